namespace Dordebex.servRegistoNotasTerapeuticasPEM
{
	[System.CodeDom.Compiler.GeneratedCode("System.Web.Services", "4.8.9032.0")]
	[System.Diagnostics.DebuggerStepThrough]
	[System.ComponentModel.DesignerCategory("code")]
	public partial class RegistoNotasTerapeuticasCompletedEventArgs : System.ComponentModel.AsyncCompletedEventArgs
	{
		private object[] results;

		internal RegistoNotasTerapeuticasCompletedEventArgs(object[] results, System.Exception exception, bool cancelled, object userState) :
				base(exception, cancelled, userState)
		{
			this.results = results;
		}
	}
}
