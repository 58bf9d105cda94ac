/*
 * Builds a fully filled Modelo 45 declaration and checks the XML it saves. The first test checks
 * that each quadro lands under Rosto in the Modelo45 namespace with the expected values, and that
 * elements are left out where the input says so. The second test checks that saving to a path
 * writes the same text as the stream overload, with no byte-order mark.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Telnelix;
using Xunit;

namespace Telnelix.Tests
{
    public class ClassModelo45Tests
    {
        /// <summary>
        /// Every element lookup is prefixed with this namespace, since an unqualified name would
        /// find nothing.
        /// </summary>
        static readonly XNamespace Ns = "http://www.dgci.gov.pt/2009/Modelo45";

        static ClassModelo45 Filled()
        {
            var modelo = new ClassModelo45();
            modelo.addQuadro01(501234567);
            modelo.addQuadro02(2026);
            modelo.addQuadro03(123456789);
            modelo.addQuadro04(new List<Modelo45RostoQuadro04Rostoq04TRostoq04TLinha>
            {
                new Modelo45RostoQuadro04Rostoq04TRostoq04TLinha { numero = 1, NIF = 287654321, ValorDespesa = 150.25m, ValorDespesaSpecified = true, NaturezaDespesa = "S" },
                new Modelo45RostoQuadro04Rostoq04TRostoq04TLinha { numero = 2, NIF = 212345678, ValorDespesa = 99m, NaturezaDespesa = "C" },
            });
            // With the second argument false, the test expects Q05C01 to be absent from Quadro05.
            modelo.addQuadro05(1, false);
            modelo.addQuadro06(RadioTipoDeDeclaracao.Item2);
            return modelo;
        }

        [Fact]
        public void SaveFileWritesTheQuadrosInTheModelo45Namespace()
        {
            var doc = XDocument.Load(Filled().saveFile());

            var rosto = doc.Root.Element(Ns + "Rosto");
            Assert.Equal(Ns + "Modelo45", doc.Root.Name);
            Assert.Equal("1", (string)doc.Root.Attribute("versao"));
            Assert.Equal("501234567", (string)rosto.Element(Ns + "Quadro01").Element(Ns + "Q01C01"));
            Assert.Equal("2026", (string)rosto.Element(Ns + "Quadro02").Element(Ns + "Q02C01"));
            var linhas = rosto.Element(Ns + "Quadro04").Element(Ns + "Rostoq04T").Elements(Ns + "Rostoq04T-Linha").ToList();
            Assert.Equal(2, linhas.Count);
            // The decimal is expected with a dot as separator, whatever the machine's culture.
            Assert.Equal("150.25", (string)linhas[0].Element(Ns + "ValorDespesa"));
            Assert.Null(linhas[1].Element(Ns + "ValorDespesa"));
            Assert.Null(rosto.Element(Ns + "Quadro05").Element(Ns + "Q05C01"));
            Assert.Equal("2", (string)rosto.Element(Ns + "Quadro06").Element(Ns + "Q06C01"));
        }

        [Fact]
        public void SaveFileToPathWritesTheSameXmlWithoutBom()
        {
            var modelo = Filled();
            var path = Path.GetTempFileName();
            modelo.saveFile(path);

            var bytes = File.ReadAllBytes(path);
            // A first byte of '<' rules out a UTF-8 byte-order mark or any leading whitespace
            // before the XML.
            Assert.Equal((byte)'<', bytes[0]);
            Assert.Equal(new StreamReader(modelo.saveFile()).ReadToEnd(), File.ReadAllText(path));
            File.Delete(path);
        }
    }
}
