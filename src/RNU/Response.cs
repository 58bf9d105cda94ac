/*
 * Defines the object graph that XmlSerializer fills when it reads a SOAP-style reply. Envelope
 * holds Body, and Body holds WC12_Output. WC12_Output carries a Header, an OutputData with an
 * array of Utente records, any Messages and an Erro flag. Each Utente groups identification,
 * registration, address, benefits and contact sections as nested objects. Every member is a public
 * read-write property on a type with an implicit parameterless constructor, which the serializer
 * needs in order to create and fill it. Elements missing from the XML leave reference properties
 * null and DateTime properties at DateTime.MinValue, so readers must check each level before going
 * deeper.
 */
using System;
using System.Collections.Generic;
using System.Xml.Schema;
using System.Xml.Serialization;
 
namespace RNU
{
    /// <summary>
    /// Declares no members of its own; every XML shape is a nested public class, so callers refer
    /// to them as Response.Envelope, Response.Utente and so on.
    /// </summary>
    public class Response
    {
        /// <summary>
        /// Each property binds to a child element with exactly the property's name. EnviadoEm and
        /// ActivadoEm are strings, so these timestamps are neither parsed nor checked on read.
        /// </summary>
        public class Header
        {
            [XmlElement()]
            public string EnviadoEm { get; set; }
            [XmlElement()]
            public string ActivadoEm { get; set; }
            [XmlElement()]
            public string ChavePedido { get; set; }
        }
        public class Message
        {
            [XmlElement()]
            public string Code { get; set; }
            /// <summary>
            /// Typed as object, so the serializer picks the runtime type from the element's
            /// content; callers must check that type rather than cast straight to string.
            /// </summary>
            [XmlElement()]
            public object Description { get; set; }
        }
 
        /// <summary>
        /// Mixed content: a child Est element maps to Est, while character data directly inside the
        /// DataAlteracao element goes to Text through XmlText.
        /// </summary>
        public class DataAlteracao
        {
            [XmlElement()]
            public string Est { get; set; }
            [XmlText()]
            public string Text { get; set; }
        }
        /// <summary>
        /// Four members, DataNascimento, DataObito, ValidadeVistoResidencia and DataAlteracao, are
        /// DateTime and must parse as dates when present. Every other field, flags such as Obito
        /// and Duplicado included, is taken as plain text.
        /// </summary>
        public class Identificacao
        {
            [XmlElement()]
            public string NumeroSNS { get; set; }
            [XmlElement()]
            public string NumeroOperacional { get; set; }
            [XmlElement()]
            public string NomeCompleto { get; set; }
            [XmlElement()]
            public string NomesProprios { get; set; }
            [XmlElement()]
            public string Apelidos { get; set; }
            /// <summary>
            /// An empty or non-date element here makes deserialization throw, unlike the string
            /// fields around it. An absent element leaves DateTime.MinValue.
            /// </summary>
            [XmlElement()]
            public DateTime DataNascimento { get; set; }
            [XmlElement()]
            public string Sexo { get; set; }
            [XmlElement()]
            public string PaisNaturalidade { get; set; }
            [XmlElement()]
            public string DescricaoPaisNaturalidade { get; set; }
            [XmlElement()]
            public string DistritoNaturalidade { get; set; }
            [XmlElement()]
            public string DescricaoDistritoNaturalidade { get; set; }
            [XmlElement()]
            public string ConcelhoNaturalidade { get; set; }
            [XmlElement()]
            public string DescricaoConcelhoNaturalidade { get; set; }
            [XmlElement()]
            public string FreguesiaNaturalidade { get; set; }
            [XmlElement()]
            public string DescricaoFreguesiaNaturalidade { get; set; }
            [XmlElement()]
            public string PaisNacionalidade { get; set; }
            [XmlElement()]
            public string DescricaoPaisNacionalidade { get; set; }
            [XmlElement()]
            public string RegiaoNaturalidade { get; set; }
            [XmlElement()]
            public string DescricaoRegiaoNaturalidade { get; set; }
            [XmlElement()]
            public string LocalidadeNaturalidade { get; set; }
            [XmlElement()]
            public string CidadeNaturalidade { get; set; }
            [XmlElement()]
            public string TipoDocumentoIdentificacao { get; set; }
            [XmlElement()]
            public string NumeroDocumentoIdentificacao { get; set; }
            [XmlElement()]
            public string NIF { get; set; }
            [XmlElement()]
            public string NISS { get; set; }
            [XmlElement()]
            public string CodigoProfissao { get; set; }
            [XmlElement()]
            public string DescricaoProfissao { get; set; }
            [XmlElement()]
            public string CodigoSituacaoProfissao { get; set; }
            [XmlElement()]
            public string DescricaoSituacaoProfissao { get; set; }
            /// <summary>
            /// The element name is taken from the property as written, underscore included, so
            /// renaming the property changes which element it binds to.
            /// </summary>
            [XmlElement()]
            public string Hab_Literarias { get; set; }
            [XmlElement()]
            public string DescricaoHabLiterarias { get; set; }
            [XmlElement()]
            public string NomesPropriosPai { get; set; }
            [XmlElement()]
            public string ApelidosPai { get; set; }
            [XmlElement()]
            public string NomesPropriosMae { get; set; }
            [XmlElement()]
            public string ApelidosMae { get; set; }
            [XmlElement()]
            public string CartaoCidadao { get; set; }
            [XmlElement()]
            public string Obito { get; set; }
            /// <summary>
            /// Follows the same parse rule as DataNascimento. When the element is missing the value
            /// stays DateTime.MinValue, which cannot be told apart from an explicit minimum date.
            /// </summary>
            [XmlElement()]
            public DateTime DataObito { get; set; }
            [XmlElement()]
            public string Duplicado { get; set; }
            [XmlElement()]
            public string InsuficienciaEconomica { get; set; }
            [XmlElement()]
            public string CodigoVistoResidencia { get; set; }
            [XmlElement()]
            public string TipoVistoResidencia { get; set; }
            [XmlElement()]
            public string VistoResidencia { get; set; }
            [XmlElement()]
            public DateTime ValidadeVistoResidencia { get; set; }
            [XmlElement()]
            public string PotDuplicado { get; set; }
            /// <summary>
            /// Here DataAlteracao is a DateTime, whereas Utente.DataAlteracao uses the nested class
            /// of the same name; the two are unrelated.
            /// </summary>
            [XmlElement()]
            public DateTime DataAlteracao { get; set; }
            [XmlElement()]
            public string Est { get; set; }
        }
        /// <summary>
        /// DataInscricao, DataInicio and DataAlteracao are DateTime and follow the same parse rules
        /// as in Identificacao; the code and description fields are strings.
        /// </summary>
        public class InscricaoUtente
        {
            [XmlElement()]
            public DateTime DataInscricao { get; set; }
            [XmlElement()]
            public DateTime DataInicio { get; set; }
            [XmlElement()]
            public string TipoInscricao { get; set; }
            [XmlElement()]
            public string DescricaoTipoInscricao { get; set; }
            [XmlElement()]
            public string TipoUtente { get; set; }
            [XmlElement()]
            public string DescricaoTipoUtente { get; set; }
            [XmlElement()]
            public string CentroSaude { get; set; }
            [XmlElement()]
            public string DescricaoCentroSaude { get; set; }
            [XmlElement()]
            public DateTime DataAlteracao { get; set; }
 
        }
        public class Inscricoes
        {
            [XmlElement()]
            public DateTime DataAlteracao { get; set; }
            /// <summary>
            /// A single InscricaoUtente object, not a collection.
            /// </summary>
            [XmlElement()]
            public InscricaoUtente InscricaoUtente { get; set; }
            [XmlElement()]
            public string Est { get; set; }
        }
        /// <summary>
        /// Every field, DataAlteracao included, is a string, so this section accepts any text with
        /// no date or number parsing.
        /// </summary>
        public class Morada
        {
            [XmlElement()]
            public string TipoRua { get; set; }
            [XmlElement()]
            public string DescricaoTipoRua { get; set; }
            [XmlElement()]
            public string Rua { get; set; }
            [XmlElement()]
            public string Porta { get; set; }
            [XmlElement()]
            public string Lugar { get; set; }
            [XmlElement()]
            public string DistritoResidencia { get; set; }
            [XmlElement()]
            public string DescricaoDistritoResidencia { get; set; }
            [XmlElement()]
            public string ConcelhoResidencia { get; set; }
            [XmlElement()]
            public string DescricaoConcelhoResidencia { get; set; }
            [XmlElement()]
            public string FreguesiaResidencia { get; set; }
            [XmlElement()]
            public string DescricaoFreguesiaResidencia { get; set; }
            [XmlElement()]
            public string CodigoPostal { get; set; }
            [XmlElement()]
            public string SequenciaPostal { get; set; }
            [XmlElement()]
            public string LocalidadePostal { get; set; }
            [XmlElement()]
            public string DataAlteracao { get; set; }
            [XmlElement()]
            public string Est { get; set; }
        }
        /// <summary>
        /// DataInicio and DataValidade are parsed as DateTime, while DataAlteracao stays a string;
        /// IsencaoTaxa below has the same mix.
        /// </summary>
        public class RECM
        {
            [XmlElement()]
            public string Codigo { get; set; }
            [XmlElement()]
            public string Descricao { get; set; }
            [XmlElement()]
            public DateTime DataInicio { get; set; }
            [XmlElement()]
            public DateTime DataValidade { get; set; }
            [XmlElement()]
            public string DataAlteracao { get; set; }
        }
        public class IsencaoTaxa
        {
            [XmlElement()]
            public string Codigo { get; set; }
            [XmlElement()]
            public string Descricao { get; set; }
            [XmlElement()]
            public DateTime DataInicio { get; set; }
            [XmlElement()]
            public DateTime DataValidade { get; set; }
            [XmlElement()]
            public string DataAlteracao { get; set; }
        }
        public class Beneficios
        {
            [XmlElement()]
            public string DataAlteracao { get; set; }
            [XmlElement()]
            public RECM RECM { get; set; }
            /// <summary>
            /// A List marked XmlElement binds to repeated IsencaoTaxa elements placed directly
            /// under Beneficios, with no wrapping element around them.
            /// </summary>
            [XmlElement()]
            public List<IsencaoTaxa> IsencaoTaxa { get; set; }
            [XmlElement()]
            public string Est { get; set; }
            [XmlElement()]
            public Outros Outros { get; set; }
        }
        /// <summary>
        /// Each of its six properties maps one child section; any section whose element is absent
        /// stays null.
        /// </summary>
        public class Utente
        {
            [XmlElement()]
            public DataAlteracao DataAlteracao { get; set; }
            [XmlElement()]
            public Identificacao Identificacao { get; set; }
            [XmlElement()]
            public Inscricoes Inscricoes { get; set; }
            [XmlElement()]
            public Morada Morada { get; set; }
            [XmlElement()]
            public Beneficios Beneficios { get; set; }
            [XmlElement()]
            public Contactos Contactos { get; set; }
        }
        public class OutputData
        {
            /// <summary>
            /// Kept as raw text; no conversion to bool or number happens here.
            /// </summary>
            [XmlElement()]
            public string MaisRegistos { get; set; }
            /// <summary>
            /// An array marked XmlElement binds to repeated Utentes elements directly inside
            /// OutputData, each one a full Utente, with no wrapper element expected.
            /// </summary>
            [XmlElement()]
            public Utente[] Utentes { get; set; }
        }
        public class WC12_Output
        {
            [XmlElement()]
            public Header Header { get; set; }
            [XmlElement()]
            public OutputData OutputData { get; set; }
            /// <summary>
            /// Like Utentes, each Message is read from its own repeated Messages element with no
            /// wrapper.
            /// </summary>
            [XmlElement()]
            public Message[] Messages { get; set; }
            /// <summary>
            /// Read from an attribute on the WC12_Output element, not from a child element. XML
            /// boolean text such as true, false, 1 or 0 is accepted, and a missing attribute leaves
            /// false.
            /// </summary>
            [XmlAttribute()]
            public bool Erro { get; set; }
        }
        public class Body
        {
            /// <summary>
            /// The empty Namespace makes the WC12_Output element match only with no namespace, even
            /// when Body itself sits in one.
            /// </summary>
            [XmlElement(Namespace = "", ElementName = "WC12_Output")]
            public WC12_Output WC12_Output { get; set; }
            /// <summary>
            /// Binds an attribute named int in the XML Schema instance namespace and keeps it as a
            /// string.
            /// </summary>
            [XmlAttribute(Namespace = "http://www.w3.org/2001/XMLSchema-instance", AttributeName = "int")]
            public string Int { get; set; }
            [XmlAttribute()]
            public string Wc1 { get; set; }
        }
        /// <summary>
        /// No XmlRoot is declared, so a serializer built for this type expects a root element named
        /// Envelope in no namespace unless the caller supplies a root override.
        /// </summary>
        public class Envelope
        {
            [XmlElement()]
            public Body Body { get; set; }
            /// <summary>
            /// Read as a child element with text content, not as a namespace declaration attribute.
            /// </summary>
            [XmlElement()]
            public string Soapenv { get; set; }
        }
        /// <summary>
        /// DataInicio, DataValidade, DataFim and DataAlteracao are all DateTime here, so each must
        /// parse when present and defaults to DateTime.MinValue when absent.
        /// </summary>
        public class Outros
        {
            [XmlElement()]
            public string Codigo { get; set; }
            [XmlElement()]
            public string Descricao { get; set; }
            [XmlElement()]
            public DateTime DataInicio { get; set; }
            [XmlElement()]
            public DateTime DataValidade { get; set; }
            [XmlElement()]
            public DateTime DataFim { get; set; }
            [XmlElement()]
            public DateTime DataAlteracao { get; set; }
        }
        /// <summary>
        /// Contact fields are plain strings; only DataAlteracao is parsed as a date.
        /// </summary>
        public class ContactoUtente
        {
            [XmlElement()]
            public string NomeContacto { get; set; }
            [XmlElement()]
            public string TelefoneContacto { get; set; }
            [XmlElement()]
            public string TelemovelContacto { get; set; }
            [XmlElement()]
            public string OutroTipoContacto { get; set; }
            [XmlElement()]
            public string NumeroOutroTipoContacto { get; set; }
            [XmlElement()]
            public string ObservacoesContacto { get; set; }
            [XmlElement()]
            public string Email { get; set; }
            [XmlElement()]
            public DateTime DataAlteracao { get; set; }
        }
        /// <summary>
        /// Holds one ContactoUtente per Contactos element, alongside its own DateTime
        /// DataAlteracao.
        /// </summary>
        public class Contactos
        {
            [XmlElement()]
            public DateTime DataAlteracao { get; set; }
            [XmlElement()]
            public ContactoUtente ContactoUtente { get; set; }
        }
    }
}
