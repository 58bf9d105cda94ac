using System.Data;
using System.IO;
using System.IO.Compression;

namespace Slice.BelneMex
{
    /// <summary>
    /// Packs a DataSet as gzip-compressed XML with its schema, and unpacks it back.
    /// </summary>
    public class CompressaoDataSets
    {
        /// <summary>
        /// Converte um dataSet em um array de bytes comprimindo o conteudo do 
        /// dataset
        /// </summary>
        /// <param name="dsDados">Dataset a ser comprimido para um array de bytes</param>
        /// <returns>Dataset em byte[] comprimido</returns>
        public static byte[] ComprimeDataSetParaByteArray(DataSet dsDados)
        {
            MemoryStream ms = new MemoryStream();
            GZipStream ds = new GZipStream(ms, CompressionMode.Compress);

            // The schema is written so the reader can rebuild column types with ReadSchema.
            dsDados.WriteXml(ds, XmlWriteMode.WriteSchema);            

            // The gzip stream must be closed before ToArray, or the final compressed block is not
            // yet in the memory stream.
            ds.Close();
            byte[] dados = ms.ToArray();

            ms.Close();
            // The caller's DataSet is disposed here, so it should not be relied on after this
            // call.
            dsDados.Dispose();

            return dados;
        }

        /// <summary>
        /// Descomprime um byte[] e converte para dataset
        /// </summary>
        /// <param name="dados">Stream do dataset</param>
        /// <returns>Dataset descomprimido</returns>
        public static DataSet DescomprimeByteArrayParaDataSet(byte[] dados)
        {
            MemoryStream ms = new MemoryStream(dados);
            GZipStream ds = new GZipStream(ms, CompressionMode.Decompress);

            DataSet dsDados = new DataSet();
            dsDados.ReadXml(ds, XmlReadMode.ReadSchema);
            
            ms.Close();
            ds.Close();

            // Rows loaded from XML are marked unchanged so they are not seen as pending inserts.
            dsDados.AcceptChanges();

            return dsDados;
        }
    }
}
