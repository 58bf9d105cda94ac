namespace Dordebex.servRNUServicosPEM
{
	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Web.Services.WebServiceBinding(Name="ServicosPEMSoap", Namespace="http://tempuri.org/")]
	public partial class ServicosPEM : System.Web.Services.Protocols.SoapHttpClientProtocol
	{
		public ServicosPEM()
		{
			this.Url = "http://127.0.0.1:5501/pem/rnuServicosPEM.asmx";
		}

		public AutenticationSoapHeader AutenticationSoapHeaderValue { get; set; }

		[System.Web.Services.Protocols.SoapHeader("AutenticationSoapHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/GetPatientsRNU", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public ConsultaUtente_Output GetPatientsRNU(bool pesquisaNumUtente, string numeroUtente, string numeroBeneficiario)
		{
			object[] results = this.Invoke("GetPatientsRNU", new object[] {
						pesquisaNumUtente,
						numeroUtente,
						numeroBeneficiario});
			return ((ConsultaUtente_Output)(results[0]));
		}
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
	[System.Xml.Serialization.XmlRoot(Namespace="http://tempuri.org/", IsNullable=false)]
	public partial class AutenticationSoapHeader : System.Web.Services.Protocols.SoapHeader
	{
		public string Token { get; set; }

		public string Empresa { get; set; }

		public string Utilizador { get; set; }

		public string Username { get; set; }

		public long ProgramaID { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://xmlnssns.min-saude.pt/ConsultaUtenteWS")]
	public partial class ConsultaUtente_Output
	{
		public ConsultaUtente_OutputMensagem Mensagem { get; set; }

		public ConsultaUtente_OutputUtente Utente { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xmlnssns.min-saude.pt/ConsultaUtenteWS")]
	public partial class ConsultaUtente_OutputMensagem
	{
		public string Codigo { get; set; }

		public string Descricao { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xmlnssns.min-saude.pt/ConsultaUtenteWS")]
	public partial class ConsultaUtente_OutputUtente
	{
		public ConsultaUtente_OutputUtenteIdentificacao Identificacao { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(AnonymousType=true, Namespace="http://xmlnssns.min-saude.pt/ConsultaUtenteWS")]
	public partial class ConsultaUtente_OutputUtenteIdentificacao
	{
		public string NumeroSNS { get; set; }

		public string NomeCompleto { get; set; }

		[System.Xml.Serialization.XmlElement(DataType="date")]
		public System.DateTime DataNascimento { get; set; }

		public ConsultaUtente_OutputUtenteIdentificacaoSexo Sexo { get; set; }

		public ConsultaUtente_OutputUtenteIdentificacaoObito Obito { get; set; }

		public ConsultaUtente_OutputUtenteIdentificacaoDuplicado Duplicado { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public partial class GetPatientsRNUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
	{
		private object[] results;

		internal GetPatientsRNUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public ConsultaUtente_Output Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return ((ConsultaUtente_Output)(this.results[0]));
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public partial class GetUrlRNUCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
	{
		private object[] results;

		internal GetUrlRNUCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public string Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return ((string)(this.results[0]));
			}
		}
	}
}
