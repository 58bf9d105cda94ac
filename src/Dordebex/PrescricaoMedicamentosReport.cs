/*
 * Report model made of seven nested section classes, each held by one property of the root, plus a
 * static ToXML that turns the whole graph into an XML string. XmlSerializer writes every public
 * read-write property as an element named after it, nesting each section's fields beneath it in
 * declaration order. A report holds one MedicamentoReport, since Medicamento is a single reference
 * rather than a collection.
 */
using System.Xml.Serialization;
using System;

namespace Dordebex
{
        /// <summary>
        /// Every nested class relies on its implicit parameterless constructor, which XmlSerializer
        /// requires; adding a constructor with parameters without keeping a parameterless one
        /// breaks ToXML.
        /// </summary>
        public class PrescricaoMedicamentosReport
        {
            public PrescricaoReport Prescricao { get; set; }

            public UtenteReport Utente { get; set; }

            public SubsistemaResponsavelReport SubsistemaResponsavel { get; set; }

            public RegimeComparticipacaoReport RegimeComparticipacao { get; set; }

            public ProfissionalReport Profissional { get; set; }

            public LocalPrescricaoReport LocalPrescricao { get; set; }

            public MedicamentoReport Medicamento { get; set; }

            public class PrescricaoReport
            {
                /// <summary>
                /// Value-type fields such as PatientID are always written, as 0 when unset, while
                /// null strings and null section references are left out of the output.
                /// </summary>
                public long PatientID { get; set; }           
                public string NumeroReceita { get; set; }
                public string NumeroReceitaLocal { get; set; }
                public string CodigoAcessoDispensa { get; set; }
                public string CodigoOpcao { get; set; }
                public string TipoReceita { get; set; }
                public string Email { get; set; }
                public string Contacto { get; set; }
                /// <summary>
                /// Enum members serialize by name, so this element holds S or N; renaming a member
                /// changes the XML.
                /// </summary>
                public MetodoNotificacaoRSP MetodoNotificacao { get; set; }

            }

            public class UtenteReport
            {
                public decimal NumeroSNS { get; set; }

                public string NomeUtente { get; set; }

                /// <summary>
                /// DateTime fields are written in xs:dateTime form; an unset one appears as
                /// 0001-01-01T00:00:00.
                /// </summary>
                public System.DateTime DataNascimento { get; set; }

                public string Sexo { get; set; }

                public string PaisNaturalidade { get; set; }

                public string Contacto { get; set; }

                public decimal NumeroISS { get; set; }

                public string NumeroEpisodio { get; set; }

                public string ModuloEpisodio { get; set; }

                public string OutraIndicacao { get; set; }

                public string NIF { get; set; }
            }

            public class SubsistemaResponsavelReport
            {
                public string Codigo { get; set; }

                public string Designacao { get; set; }

                public string DominioEntidade { get; set; }

                public string PaisEntidade { get; set; }

                public System.DateTime DataEmissao { get; set; }

                public System.DateTime DataValidade { get; set; }

                public System.DateTime DataInicio { get; set; }
            }

            public class RegimeComparticipacaoReport
            {
                public string Tipo { get; set; }

                public string Codigo { get; set; }
            }

            public class ProfissionalReport
            {
                public decimal NumCedula { get; set; }

                public string Ordem { get; set; }

                public string Nome { get; set; }

                public string Contacto { get; set; }

                public string Codigo { get; set; }

                public string Descricao { get; set; }
            }

            public class LocalPrescricaoReport
            {
                public string Codigo { get; set; }
                public string Nome { get; set; }
                public string Designacao { get; set; }
                public string DominioEntidade { get; set; }
                public string PaisEntidade { get; set; }
                public string Morada { get; set; }
                public string CodPostal { get; set; }
                public string Region { get; set; }
                public string City { get; set; }
                public string Pais { get; set; }
            }

            public class MedicamentoReport
            {
                public int NumeroLinha { get; set; }

                /// <summary>
                /// NumeroLinha, CN_PEM and TipoCamaraExpansora are ints, so a missing value cannot
                /// be told apart from 0 in the XML.
                /// </summary>
                public int CN_PEM { get; set; }

                public int TipoCamaraExpansora { get; set; }

                public string DCI { get; set; }

                public string NomeComercial { get; set; }

                public string SubstanciaActiva { get; set; }

                public string FormaFarmaceutica { get; set; }

                public string Embalagem { get; set; }

                public string Dosagem { get; set; }

                /// <summary>
                /// Quantidade, ValorMax and Valor are strings and are written exactly as set, with
                /// no numeric formatting.
                /// </summary>
                public string Quantidade { get; set; }

                public string QuantidadeExtenso { get; set; }

                public string LinhaRenovavel { get; set; }

                public string TipoLinhaMedicamento { get; set; }

                public System.DateTime Validade { get; set; }

                public string ValorMax { get; set; }

                public string DescricaoPosologia { get; set; }

                public string DuracaoProlongada { get; set; }

                public string Valor { get; set; }

                public string Unidade { get; set; }

                /// <summary>
                /// The byte array becomes base64 text inside the QRCode element; a null array omits
                /// the element.
                /// </summary>
                public byte[] QRCode { get; set; }

            }

            public enum MetodoNotificacaoRSP
            {
                S,

                N,
            }


            /// <summary>
            /// The text is written through a StringWriter, whose UTF-16 encoding makes the XML
            /// declaration read encoding="utf-16" wherever the string is saved later; the root
            /// element is PrescricaoMedicamentosReport, with xsi and xsd namespace declarations
            /// added by default.
            /// </summary>
            public static string ToXML(PrescricaoMedicamentosReport request)
            {
                using (var stringwriter = new System.IO.StringWriter())
                {
                    // The Type-only constructor caches its generated serializer per type, so
                    // creating one on each call pays for code generation only once.
                    var serializer = new XmlSerializer(typeof(PrescricaoMedicamentosReport));
                    serializer.Serialize(stringwriter, request);
                    return stringwriter.ToString();
                }
            }

        }
}
