namespace Dordebex.servServicosInfarmed
{
	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	[System.Web.Services.WebServiceBinding(Name="infarmedServicosPEMSoap", Namespace="http://tempuri.org/")]
	public partial class infarmedServicosPEM : System.Web.Services.Protocols.SoapHttpClientProtocol
	{
		public infarmedServicosPEM()
		{
			this.Url = "http://127.0.0.1:5501/pem/infarmedServicosPEM.asmx";
		}

		public AutenticationSoapHeader AutenticationSoapHeaderValue { get; set; }

		[System.Web.Services.Protocols.SoapHeader("AutenticationSoapHeaderValue")]
		[System.Web.Services.Protocols.SoapDocumentMethod("http://tempuri.org/FilterMedicamentosEspeciais", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
		public FilterMedicamentosResponse[] FilterMedicamentosEspeciais(InfarmedFilterRequest request)
		{
			object[] results = this.Invoke("FilterMedicamentosEspeciais", new object[] {
						request});
			return ((FilterMedicamentosResponse[])(results[0]));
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
	[System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
	public partial class InfarmedFilterRequest
	{
		public int Type { get; set; }

		public string MED { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
	public partial class FilterMedicamentosResponse
	{
		public int NR_REGISTO { get; set; }

		public string NOME { get; set; }

		public string EMBALAGEM { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
	public partial class GetPEMCPUPFResponse
	{
		public string Code_SNOMED_CT { get; set; }

		public string Synonym_1 { get; set; }

		public string PT_PT { get; set; }

		public string PT_EN { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
	public partial class GetPEMFFUPFResponse
	{
		public int FORM_FARM_ID { get; set; }

		public string Code_CPUPF { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
	public partial class GetPEMCPHAResponse
	{
		public string Code_SNOMED_CT { get; set; }

		public string Synonym_1 { get; set; }

		public string Grupo_Horario { get; set; }

		public string PT_PT { get; set; }

		public string PT_EN { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Xml", "4.8.9032.0")]
	[System.Serializable]
	[System.Xml.Serialization.XmlType(Namespace="http://tempuri.org/")]
	public partial class GetPEMCPHASUGESTOESResponse
	{
		public string Code_SNOMED_CT { get; set; }

		public int N_Tomas_Intervalo { get; set; }

		public int Intervalo_Dias { get; set; }
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public partial class FilterMedicamentosCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
	{
		private object[] results;

		internal FilterMedicamentosCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public FilterMedicamentosResponse[] Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return ((FilterMedicamentosResponse[])(this.results[0]));
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public partial class FilterMedicamentosEspeciaisCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
	{
		private object[] results;

		internal FilterMedicamentosEspeciaisCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public FilterMedicamentosResponse[] Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return ((FilterMedicamentosResponse[])(this.results[0]));
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public partial class GetDiplomasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
	{
		private object[] results;

		internal GetDiplomasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public partial class GetFinancialEntitiesCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
	{
		private object[] results;

		internal GetFinancialEntitiesCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public partial class GetMedPriceCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
	{
		private object[] results;

		internal GetMedPriceCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public partial class GetPEMCPHACompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
	{
		private object[] results;

		internal GetPEMCPHACompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public GetPEMCPHAResponse[] Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return ((GetPEMCPHAResponse[])(this.results[0]));
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public partial class GetPEMCPHASUGESTOESCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
	{
		private object[] results;

		internal GetPEMCPHASUGESTOESCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public GetPEMCPHASUGESTOESResponse[] Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return ((GetPEMCPHASUGESTOESResponse[])(this.results[0]));
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public partial class GetPEMCPUPFCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
	{
		private object[] results;

		internal GetPEMCPUPFCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public GetPEMCPUPFResponse[] Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return ((GetPEMCPUPFResponse[])(this.results[0]));
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public partial class GetPEMFFUPFCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
	{
		private object[] results;

		internal GetPEMFFUPFCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}

		public GetPEMFFUPFResponse[] Result
		{
			get
			{
				this.RaiseExceptionIfNecessary();
				return ((GetPEMFFUPFResponse[])(this.results[0]));
			}
		}
	}

	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public partial class ValidarUtenteDiplomasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
	{
		private object[] results;

		internal ValidarUtenteDiplomasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}
}
