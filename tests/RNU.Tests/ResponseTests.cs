/*
 * Feeds SOAP replies to XmlSerializer and checks the Response.Envelope object tree it fills. The
 * inputs are a full WC12 reply from a sample file and a minimal one carrying only the Erro
 * attribute.
 */
using System.IO;
using System.Xml.Serialization;
using Xunit;

namespace RNU.Tests
{
    public class ResponseTests
    {
        const string Soap = "http://schemas.xmlsoap.org/soap/envelope/";

        static Response.Envelope Parse(string xml)
        {
            // The default namespace is the SOAP 1.1 envelope namespace, which the Envelope and
            // Body elements of both inputs carry.
            var serializer = new XmlSerializer(typeof(Response.Envelope), Soap);
            using (var reader = new StringReader(xml))
                return (Response.Envelope)serializer.Deserialize(reader);
        }

        [Fact]
        public void Wc12ReplyDeserialisesIntoTheObjectTree()
        {
            // wc12.xml is read relative to the working directory.
            var envelope = Parse(File.ReadAllText("wc12.xml"));

            var output = envelope.Body.WC12_Output;
            Assert.False(output.Erro);
            Assert.Equal("2026-12-01T10:00:00", output.Header.EnviadoEm);
            Assert.Equal("PED-42", output.Header.ChavePedido);
            Assert.Equal("N", output.OutputData.MaisRegistos);
            var utente = Assert.Single(output.OutputData.Utentes);
            Assert.Equal("123456789", utente.Identificacao.NumeroSNS);
            Assert.Equal("Maria Alves Costa", utente.Identificacao.NomeCompleto);
            Assert.Equal("2026-11-30", utente.DataAlteracao.Text);
            Assert.Equal("USF Tejo", utente.Inscricoes.InscricaoUtente.DescricaoCentroSaude);
            Assert.Equal("Lisboa", utente.Morada.LocalidadePostal);
            Assert.Equal(2, utente.Beneficios.IsencaoTaxa.Count);
            Assert.Equal("912345678", utente.Contactos.ContactoUtente.TelemovelContacto);
            Assert.Equal("0", Assert.Single(output.Messages).Code);
        }

        [Fact]
        public void ErroAttributeAndMissingPatientsAreRead()
        {
            // xmlns='' takes WC12_Output out of the SOAP namespace. Erro='1' is the xs:boolean
            // form of true, and no child elements are given.
            var envelope = Parse("<Envelope xmlns='" + Soap + "'><Body><WC12_Output xmlns='' Erro='1' /></Body></Envelope>");

            Assert.True(envelope.Body.WC12_Output.Erro);
            // Absent elements leave OutputData and Messages null, not empty.
            Assert.Null(envelope.Body.WC12_Output.OutputData);
            Assert.Null(envelope.Body.WC12_Output.Messages);
        }
    }
}
