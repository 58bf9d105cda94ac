namespace Dordebex.servConsultaNotasTerapeuticasPEM
{
	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void ConsultaNotasTerapeuticasCompletedEventHandler(object sender, ConsultaNotasTerapeuticasCompletedEventArgs e);

	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xmlns.dmm.spms.pt/201610/PEM/ConsultaNotasTerapeuticas")]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	public enum NotaTerapeuticaTypeLinhaAnulada
	{
		S,
		N,
	}
}

namespace Dordebex.servRCPServicosPEMUtils
{
	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void AnulacaoPrescricaoMedicamentosOnlineCompletedEventHandler(object sender, AnulacaoPrescricaoMedicamentosOnlineCompletedEventArgs e);

	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xmlns.dmm.spms.pt/201207/EstruturaReceita")]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	public enum AnulacaoTypeAnulado
	{
		S,
		N,
	}

	[System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	public enum Anulado
	{
		S,
		N,
	}

	[System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	public enum Descanso
	{
		S,
		N,
	}

	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xmlns.dmm.spms.pt/201207/EstruturaReceita")]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	public enum PosologiaTypeDescanso
	{
		S,
		N,
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void RegistoPrescricaoMedicamentosOnlineCompletedEventHandler(object sender, RegistoPrescricaoMedicamentosOnlineCompletedEventArgs e);

	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void UpdateEstadoByIDCompletedEventHandler(object sender, UpdateEstadoByIDCompletedEventArgs e);
}

namespace Dordebex.servRNUServicosPEM
{
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xmlnssns.min-saude.pt/ConsultaUtenteWS")]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	public enum ConsultaUtente_OutputUtenteIdentificacaoDuplicado
	{

		S,

		N,
	}

	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xmlnssns.min-saude.pt/ConsultaUtenteWS")]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	public enum ConsultaUtente_OutputUtenteIdentificacaoObito
	{

		S,

		N,
	}

	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xmlnssns.min-saude.pt/ConsultaUtenteWS")]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	public enum ConsultaUtente_OutputUtenteIdentificacaoSexo
	{

		F,

		M,
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void GetPatientsRNUCompletedEventHandler(object sender, GetPatientsRNUCompletedEventArgs e);
	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void GetUrlRNUCompletedEventHandler(object sender, GetUrlRNUCompletedEventArgs e);
}

namespace Dordebex.servRSPServicosPEMUtils
{
	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void RegistoPrescricaoMedicamentosRSPCompletedEventHandler(object sender, RegistoPrescricaoMedicamentosRSPCompletedEventArgs e);

	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xmlns.dmm.spms.pt/201207/EstruturaReceita")]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	public enum AnulacaoTypeAnulado
	{
		S,
		N,
	}

	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xmlns.dmm.spms.pt/201207/RegistoPrescricaoMedicamentos")]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	public enum MetodoNotificacaoTypeImpressao
	{
		S,
		N,
	}

	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xmlns.dmm.spms.pt/201207/EstruturaReceita")]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	public enum PosologiaTypeDescanso
	{
		S,
		N,
	}

	[System.Xml.Serialization.XmlType(Namespace="http://www.w3.org/2000/09/xmldsig#", IncludeInSchema=false)]
	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	public enum ItemsChoiceType2 {

		[System.Xml.Serialization.XmlEnum("##any:")]
		Item,

		KeyName,

		KeyValue,

		MgmtData,

		PGPData,

		RetrievalMethod,

		SPKIData,

		X509Data,
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void UpdateEstadoByIDCompletedEventHandler(object sender, UpdateEstadoByIDCompletedEventArgs e);
}

namespace Dordebex.servRegistoNotasTerapeuticasPEM
{
	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void RegistoNotasTerapeuticasCompletedEventHandler(object sender, RegistoNotasTerapeuticasCompletedEventArgs e);
}

namespace Dordebex.servServicosInfarmed
{
	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void FilterMedicamentosCompletedEventHandler(object sender, FilterMedicamentosCompletedEventArgs e);
	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void FilterMedicamentosEspeciaisCompletedEventHandler(object sender, FilterMedicamentosEspeciaisCompletedEventArgs e);
	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void GetDiplomasCompletedEventHandler(object sender, GetDiplomasCompletedEventArgs e);
	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void GetFinancialEntitiesCompletedEventHandler(object sender, GetFinancialEntitiesCompletedEventArgs e);
	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void GetMedPriceCompletedEventHandler(object sender, GetMedPriceCompletedEventArgs e);
	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void GetPEMCPHACompletedEventHandler(object sender, GetPEMCPHACompletedEventArgs e);
	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void GetPEMCPHASUGESTOESCompletedEventHandler(object sender, GetPEMCPHASUGESTOESCompletedEventArgs e);
	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void GetPEMCPUPFCompletedEventHandler(object sender, GetPEMCPUPFCompletedEventArgs e);
	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void GetPEMFFUPFCompletedEventHandler(object sender, GetPEMFFUPFCompletedEventArgs e);
	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	public delegate void ValidarUtenteDiplomasCompletedEventHandler(object sender, ValidarUtenteDiplomasCompletedEventArgs e);
}
