namespace Dordebex.servRCPServicosPEMUtils
{
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://xmlns.dmm.spms.pt/201207/RegistoPrescricaoMedicamentos")]
	public partial class RegistoPrescricaoMedicamentosProcessRequestType
	{
		public RegistoPrescricaoMedicamentosProcessRequestTypeCorpo Corpo { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xmlns.dmm.spms.pt/201207/RegistoPrescricaoMedicamentos")]
	public partial class RegistoPrescricaoMedicamentosProcessRequestTypeCorpo
	{
		[System.Xml.Serialization.XmlArrayItem("Receita", IsNullable=false)]
		public ReceitaType[] Receitas { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://xmlns.dmm.spms.pt/201207/EstruturaReceita")]
	public partial class ReceitaType
	{
		public CabecalhoReceitaType CabecalhoReceita { get; set; }

		[System.Xml.Serialization.XmlArrayItem("LinhaReceita", IsNullable=false)]
		public LinhaReceitaType[] ListaLinhasReceita { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://xmlns.dmm.spms.pt/201207/EstruturaReceita")]
	public partial class CabecalhoReceitaType
	{
		public UtenteType Utente { get; set; }

		public SubsistemaResponsavelType SubsistemaResponsavel { get; set; }

		public ProfissionalType Profissional { get; set; }

		public LocalPrescricaoType LocalPrescricao { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://xmlns.dmm.spms.pt/201207/EstruturaReceita")]
	public partial class UtenteType
	{
		public string Contacto { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://xmlns.dmm.spms.pt/201207/EstruturaReceita")]
	public partial class SubsistemaResponsavelType
	{
		public EntidadeType Entidade { get; set; }

		public string NumeroBeneficiario { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://xmlns.dmm.spms.pt/201207/EstruturaReceita")]
	public partial class EntidadeType
	{
		public string Codigo { get; set; }

		public string PaisEntidade { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://xmlns.dmm.spms.pt/201207/EstruturaReceita")]
	public partial class ProfissionalType
	{
		public EspecialidadeType Especialidade { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://xmlns.dmm.spms.pt/201207/EstruturaReceita")]
	public partial class EspecialidadeType
	{
		public string Codigo { get; set; }

		public string Descricao { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://xmlns.dmm.spms.pt/201207/EstruturaReceita")]
	public partial class LocalPrescricaoType
	{
		public string Contacto { get; set; }

		public EnderecoType EnderecoLocalPrescricao { get; set; }

		public string EnderecoElectronico { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://xmlns.dmm.spms.pt/201207/EstruturaReceita")]
	public partial class EnderecoType
	{
		public string Endereco { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://xmlns.dmm.spms.pt/201207/EstruturaReceita")]
	public partial class LinhaReceitaType
	{
		public int NumeroLinha { get; set; }

		public MedicamentoType Medicamento { get; set; }

		public int Quantidade { get; set; }

		public string TipoLinhaMedicamento { get; set; }

		public ListaPosologiasType ListaPosologias { get; set; }

		public ExcecaoType Excecao { get; set; }

		[System.Xml.Serialization.XmlArrayItem(IsNullable=false)]
		public Diploma[] Diplomas { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://xmlns.dmm.spms.pt/201207/EstruturaReceita")]
	public partial class MedicamentoType
	{
		public string CN_PEM { get; set; }

		public string NumRegisto { get; set; }

		public string Descricao { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://xmlns.dmm.spms.pt/201207/EstruturaReceita")]
	public partial class ListaPosologiasType
	{
		[System.Xml.Serialization.XmlElement("Posologia")]
		public PosologiaType[] Posologia { get; set; }

		public string Instrucoes { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://xmlns.dmm.spms.pt/201207/EstruturaReceita")]
	public partial class PosologiaType
	{
		[System.Xml.Serialization.XmlArrayItem("Toma", IsNullable=false)]
		public TomaType[] Tomas { get; set; }

		public EstruturaPosologiaType Duracao { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://xmlns.dmm.spms.pt/201207/EstruturaReceita")]
	public partial class TomaType
	{
		public EstruturaPosologiaType Quantidade { get; set; }

		public EstruturaPosologiaType Frequencia { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://xmlns.dmm.spms.pt/201207/EstruturaReceita")]
	public partial class EstruturaPosologiaType
	{
		public string Valor { get; set; }

		public string Unidade { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://xmlns.dmm.spms.pt/201207/EstruturaReceita")]
	public partial class ExcecaoType
	{
		public string CodigoExcecao { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
	public partial class Diploma
	{
		[System.Xml.Serialization.XmlElement("Diploma")]
		public string Diploma1 { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://xmlns.dmm.spms.pt/201207/RegistoPrescricaoMedicamentos")]
	public partial class RegistoPrescricaoMedicamentosProcessResponseType
	{
		public RegistoPrescricaoMedicamentosProcessResponseTypeCorpo Corpo { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xmlns.dmm.spms.pt/201207/RegistoPrescricaoMedicamentos")]
	public partial class RegistoPrescricaoMedicamentosProcessResponseTypeCorpo
	{
		[System.Xml.Serialization.XmlArrayItem("Receita", IsNullable=false)]
		public ReceitaOutputType[] Receitas { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://xmlns.dmm.spms.pt/201207/EstruturaReceita")]
	public partial class ReceitaOutputType
	{
		public string NumeroReceita { get; set; }

		public string NumeroReceitaLocal { get; set; }

		public string PinReceita { get; set; }

		public string PinDireitoOpcao { get; set; }

		public System.DateTime DataReceita { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public partial class AnulacaoPrescricaoMedicamentosOnlineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
	{
		private object[] results;

		internal AnulacaoPrescricaoMedicamentosOnlineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public partial class RegistoPrescricaoMedicamentosOnlineCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
	{
		private object[] results;

		internal RegistoPrescricaoMedicamentosOnlineCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public partial class UpdateEstadoByIDCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
	{
		private object[] results;

		internal UpdateEstadoByIDCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}
}
