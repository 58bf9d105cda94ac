/*
 * Collects up to six form sections through the addQuadroNN calls and serializes them with
 * XmlSerializer as one Modelo45 XML document, written either to a file path or to a new
 * MemoryStream. Each add call builds a fresh section object and replaces whatever that slot held
 * before, so the last call for a section wins. The add calls must come before saveFile for their
 * data to be written. createModelo45 assembles whatever the six fields hold at save time, and any
 * section never added stays null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO;
using System.Xml;
using System.Xml.Xsl;
using System.Xml.Serialization;
using System.Security.Cryptography;

namespace Telnelix
{
    public class ClassModelo45
    {
        /// <summary>
        /// Each section field stays null until its add method runs. The fields are kept after
        /// saving, so a later save writes the same data again.
        /// </summary>
        private Modelo45RostoQuadro01 quadro1 = null;
        private Modelo45RostoQuadro02 quadro2 = null;
        private Modelo45RostoQuadro03 quadro3 = null;
        private Modelo45RostoQuadro04 quadro4 = null;
        private Modelo45RostoQuadro05 quadro5 = null;
        private Modelo45RostoQuadro06 quadro6 = null;

        /// <summary>
        /// Tells saveModelo45File whether its object argument is a path string or a MemoryStream.
        /// </summary>
        enum typeDestination : int
        {
            File,
            MemoryStream
        }

        public void addQuadro01(Int64 Q01C01)
        {
            try
            {
                quadro1 = new Modelo45RostoQuadro01();
                quadro1.Q01C01 = Q01C01;
            }
            catch { throw; }
        }

        public void addQuadro02(Int64 Q02C01)
        {
            try
            {
                quadro2 = new Modelo45RostoQuadro02();
                quadro2.Q02C01 = Q02C01;
            }
            catch { throw; }
        }

        public void addQuadro03(Int64 Q03C01)
        {
            try
            {
                quadro3 = new Modelo45RostoQuadro03();
                quadro3.Q03C01 = Q03C01;
            }
            catch { throw; }
        }

        /// <summary>
        /// The list is copied with ToArray, so later changes to the caller's list do not reach the
        /// saved document. A null list makes ToArray throw.
        /// </summary>
        public void addQuadro04(List<Modelo45RostoQuadro04Rostoq04TRostoq04TLinha> listLinhas)
        {
            try
            {
                quadro4 = new Modelo45RostoQuadro04();
                quadro4.Rostoq04T = new Modelo45RostoQuadro04Rostoq04T();
                quadro4.Rostoq04T = new Modelo45RostoQuadro04Rostoq04T();
                quadro4.Rostoq04T.Rostoq04TLinha = listLinhas.ToArray();
            }
            catch { throw; }
        }

        /// <summary>
        /// When Q05C01Specified is false, XmlSerializer leaves the Q05C01 element out, even if a
        /// value was passed.
        /// </summary>
        public void addQuadro05(Int64 Q05C01, Boolean Q05C01Specified)
        {
            try
            {
                quadro5 = new Modelo45RostoQuadro05();
                quadro5.Q05C01 = Q05C01;
                quadro5.Q05C01Specified = Q05C01Specified;
            }
            catch { throw; }
        }

        public void addQuadro06(RadioTipoDeDeclaracao Q06C01)
        {
            try
            {
                quadro6 = new Modelo45RostoQuadro06();
                quadro6.Q06C01 = Q06C01;
            }
            catch { throw; }
        }

        /// <summary>
        /// The position is reset to 0 before the stream is returned, so the caller reads the XML
        /// from the beginning.
        /// </summary>
        public MemoryStream saveFile()
        {
            MemoryStream ret = new MemoryStream();
            saveModelo45File(ret, typeDestination.MemoryStream);
            return ret;
        }

        public void saveFile(string destinationPath)
        {
            saveModelo45File(destinationPath, typeDestination.File);
        }

        //-------------- internal functions

        private void saveModelo45File(object file, typeDestination type)
        {
            try
            {
                Modelo45 model = createModelo45();

                XmlSerializer serializer = new XmlSerializer(typeof(Modelo45));

                XmlTextWriter xmlWrt = null;
                // Passing false means no UTF-8 byte order mark is written at the start of the
                // output.
                UTF8Encoding m_Encoding = new UTF8Encoding(false);

                switch (type)
                {
                    case typeDestination.File:
                        xmlWrt = new XmlTextWriter((string)file, m_Encoding);
                        serializer.Serialize(xmlWrt, model);
                        xmlWrt.Close();
                        break;

                    case typeDestination.MemoryStream:
                        // The writer is not closed here, because closing an XmlTextWriter also
                        // closes the stream that is handed back to the caller.
                        xmlWrt = new XmlTextWriter((MemoryStream)file, m_Encoding);
                        serializer.Serialize(xmlWrt, model);
                        ((MemoryStream)file).Position = 0;
                        break;
                }
            }
            catch { throw; }
        }

        private Modelo45 createModelo45()
        {
            try
            {
                // The Modelo45 constructor sets the versao attribute to 1.
                Modelo45 ret = new Modelo45();
                ret.Rosto = new Modelo45Rosto();
                ret.Rosto.Quadro01 = quadro1;
                ret.Rosto.Quadro02 = quadro2;
                ret.Rosto.Quadro03 = quadro3;
                ret.Rosto.Quadro04 = quadro4;
                ret.Rosto.Quadro05 = quadro5;
                ret.Rosto.Quadro06 = quadro6;
                return ret;
            }
            catch { throw; }
        }
    }
}
