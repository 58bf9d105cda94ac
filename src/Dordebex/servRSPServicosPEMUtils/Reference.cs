namespace Dordebex.servRSPServicosPEMUtils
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
		public RegistoPrescricaoMedicamentosProcessRequestTypeCorpoReceitas Receitas { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xmlns.dmm.spms.pt/201207/RegistoPrescricaoMedicamentos")]
	public partial class RegistoPrescricaoMedicamentosProcessRequestTypeCorpoReceitas
	{
		public ReceitaType Receita { get; set; }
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
		public System.DateTime Data { get; set; }

		public SubsistemaResponsavelType SubsistemaResponsavel { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://xmlns.dmm.spms.pt/201207/EstruturaReceita")]
	public partial class SubsistemaResponsavelType
	{
		public EntidadeType Entidade { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://xmlns.dmm.spms.pt/201207/EstruturaReceita")]
	public partial class EntidadeType
	{
		public string Codigo { get; set; }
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

		public AtoUnicoType AtoUnico { get; set; }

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
	public partial class AtoUnicoType
	{
		public Codigo Justificacao { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://xmlns.dmm.spms.pt/201207/EstruturaReceita")]
	public partial class Codigo
	{
		[System.Xml.Serialization.XmlElement("Codigo")]
		public string Codigo1 { get; set; }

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
		public RegistoPrescricaoMedicamentosProcessResponseTypeCorpoReceitas Receitas { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xmlns.dmm.spms.pt/201207/RegistoPrescricaoMedicamentos")]
	public partial class RegistoPrescricaoMedicamentosProcessResponseTypeCorpoReceitas
	{
		public ReceitaOutputType Receita { get; set; }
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

		public ReceitaOutputTypeLinhasReceita LinhasReceita { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xmlns.dmm.spms.pt/201207/EstruturaReceita")]
	public partial class ReceitaOutputTypeLinhasReceita
	{
		[System.Xml.Serialization.XmlElement("LinhaReceitaOutput")]
		public LinhaReceitaOutputType[] LinhaReceitaOutput { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://xmlns.dmm.spms.pt/201207/EstruturaReceita")]
	public partial class LinhaReceitaOutputType
	{
		[System.Xml.Serialization.XmlElement(DataType="base64Binary")]
		public byte[] QRPresc { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public partial class RegistoPrescricaoMedicamentosRSPCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
	{
		private object[] results;

		internal RegistoPrescricaoMedicamentosRSPCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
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
