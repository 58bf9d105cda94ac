namespace Slice.servUtilitarios {

[System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Web.Services.WebServiceBindingAttribute(Name="ServicoUtilitariosSoap", Namespace="http://tempuri.org/")]
public class ServicoUtilitarios : System.Web.Services.Protocols.SoapHttpClientProtocol {
    
    private System.Threading.SendOrPostCallback ObtemReport1OperationCompleted;
    
    private System.Threading.SendOrPostCallback ObtemReportActualizadoOperationCompleted;
    
    private System.Threading.SendOrPostCallback ObtemReportOperationCompleted;
    
    private System.Threading.SendOrPostCallback ObtemListaReportsParaActualizarOperationCompleted;
    
    private System.Threading.SendOrPostCallback ObtemListaFicheirosAparelhosOperationCompleted;
    
    private System.Threading.SendOrPostCallback ObtemFicheiroAparelhosOperationCompleted;
    
    private System.Threading.SendOrPostCallback VerificaSeReportImpressaoExisteServidorOperationCompleted;
    
    private System.Threading.SendOrPostCallback InsereParametroSetupOperationCompleted;
    
    private System.Threading.SendOrPostCallback ActualizaParametroSetupOperationCompleted;
    
    private System.Threading.SendOrPostCallback ActualizaSetupOperationCompleted;
    
    private System.Threading.SendOrPostCallback BuscaSetupOperationCompleted;
    
    private System.Threading.SendOrPostCallback BuscaParametroSetupOperationCompleted;
    
    private System.Threading.SendOrPostCallback BuscaSistemasSaudeLoginOperationCompleted;
    
    private System.Threading.SendOrPostCallback ActualizarSistemasSaudeLoginOperationCompleted;
    
    private System.Threading.SendOrPostCallback InserirSistemasSaudeLoginOperationCompleted;
    
    private System.Threading.SendOrPostCallback ApagarSistemaSaudeLoginOperationCompleted;
    
    private System.Threading.SendOrPostCallback BuscaLabelsDeUmProgramaOperationCompleted;
    
    private System.Threading.SendOrPostCallback BuscaLabelsDeUmProgramaCompressedOperationCompleted;
    
    private System.Threading.SendOrPostCallback LimpaRegistosBaseDadosOperationCompleted;
    
    private System.Threading.SendOrPostCallback BuscaDadosEmpresasPDSOperationCompleted;
    
    private System.Threading.SendOrPostCallback GravaDadosEmpresaPDSOperationCompleted;
    
    private System.Threading.SendOrPostCallback ObtemTodasLinhasAnalisesMaisFontesOperationCompleted;
    
    private System.Threading.SendOrPostCallback ActualizaTiposLetraAnalisesOperationCompleted;
    
    private System.Threading.SendOrPostCallback ActualizaTiposLetraAnalisesCompressedOperationCompleted;
    
    private System.Threading.SendOrPostCallback ObtemVersaoSQLOperationCompleted;
    
    private System.Threading.SendOrPostCallback ObtemBaseDeDadosActualOperationCompleted;
    
    private System.Threading.SendOrPostCallback InsereDebugOperationCompleted;
    
    private bool useDefaultCredentialsSetExplicitly;
    
    /// <remarks/>
    public ServicoUtilitarios() {
        this.Url = "http://appserver.example/app/Servicos/ServicoUtilitarios.asmx";
        if ((this.IsLocalFileSystemWebService(this.Url) == true)) {
            this.UseDefaultCredentials = true;
            this.useDefaultCredentialsSetExplicitly = false;
        }
        else {
            this.useDefaultCredentialsSetExplicitly = true;
        }
    }
    
    public new string Url {
        get {
            return base.Url;
        }
        set {
            if ((((this.IsLocalFileSystemWebService(base.Url) == true) 
                        && (this.useDefaultCredentialsSetExplicitly == false)) 
                        && (this.IsLocalFileSystemWebService(value) == false))) {
                base.UseDefaultCredentials = false;
            }
            base.Url = value;
        }
    }
    
    public new bool UseDefaultCredentials {
        get {
            return base.UseDefaultCredentials;
        }
        set {
            base.UseDefaultCredentials = value;
            this.useDefaultCredentialsSetExplicitly = true;
        }
    }
    
    /// <remarks/>
    public event ObtemReport1CompletedEventHandler ObtemReport1Completed;
    
    /// <remarks/>
    public event ObtemReportActualizadoCompletedEventHandler ObtemReportActualizadoCompleted;
    
    /// <remarks/>
    public event ObtemReportCompletedEventHandler ObtemReportCompleted;
    
    /// <remarks/>
    public event ObtemListaReportsParaActualizarCompletedEventHandler ObtemListaReportsParaActualizarCompleted;
    
    /// <remarks/>
    public event ObtemListaFicheirosAparelhosCompletedEventHandler ObtemListaFicheirosAparelhosCompleted;
    
    /// <remarks/>
    public event ObtemFicheiroAparelhosCompletedEventHandler ObtemFicheiroAparelhosCompleted;
    
    /// <remarks/>
    public event VerificaSeReportImpressaoExisteServidorCompletedEventHandler VerificaSeReportImpressaoExisteServidorCompleted;
    
    /// <remarks/>
    public event InsereParametroSetupCompletedEventHandler InsereParametroSetupCompleted;
    
    /// <remarks/>
    public event ActualizaParametroSetupCompletedEventHandler ActualizaParametroSetupCompleted;
    
    /// <remarks/>
    public event ActualizaSetupCompletedEventHandler ActualizaSetupCompleted;
    
    /// <remarks/>
    public event BuscaSetupCompletedEventHandler BuscaSetupCompleted;
    
    /// <remarks/>
    public event BuscaParametroSetupCompletedEventHandler BuscaParametroSetupCompleted;
    
    /// <remarks/>
    public event BuscaSistemasSaudeLoginCompletedEventHandler BuscaSistemasSaudeLoginCompleted;
    
    /// <remarks/>
    public event ActualizarSistemasSaudeLoginCompletedEventHandler ActualizarSistemasSaudeLoginCompleted;
    
    /// <remarks/>
    public event InserirSistemasSaudeLoginCompletedEventHandler InserirSistemasSaudeLoginCompleted;
    
    /// <remarks/>
    public event ApagarSistemaSaudeLoginCompletedEventHandler ApagarSistemaSaudeLoginCompleted;
    
    /// <remarks/>
    public event BuscaLabelsDeUmProgramaCompletedEventHandler BuscaLabelsDeUmProgramaCompleted;
    
    /// <remarks/>
    public event BuscaLabelsDeUmProgramaCompressedCompletedEventHandler BuscaLabelsDeUmProgramaCompressedCompleted;
    
    /// <remarks/>
    public event LimpaRegistosBaseDadosCompletedEventHandler LimpaRegistosBaseDadosCompleted;
    
    /// <remarks/>
    public event BuscaDadosEmpresasPDSCompletedEventHandler BuscaDadosEmpresasPDSCompleted;
    
    /// <remarks/>
    public event GravaDadosEmpresaPDSCompletedEventHandler GravaDadosEmpresaPDSCompleted;
    
    /// <remarks/>
    public event ObtemTodasLinhasAnalisesMaisFontesCompletedEventHandler ObtemTodasLinhasAnalisesMaisFontesCompleted;
    
    /// <remarks/>
    public event ActualizaTiposLetraAnalisesCompletedEventHandler ActualizaTiposLetraAnalisesCompleted;
    
    /// <remarks/>
    public event ActualizaTiposLetraAnalisesCompressedCompletedEventHandler ActualizaTiposLetraAnalisesCompressedCompleted;
    
    /// <remarks/>
    public event ObtemVersaoSQLCompletedEventHandler ObtemVersaoSQLCompleted;
    
    /// <remarks/>
    public event ObtemBaseDeDadosActualCompletedEventHandler ObtemBaseDeDadosActualCompleted;
    
    /// <remarks/>
    public event InsereDebugCompletedEventHandler InsereDebugCompleted;
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObtemReport1", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string ObtemReport1(string frase, string programa, string nome_fich, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] ref byte[] fich, bool emite_erro) {
        object[] results = this.Invoke("ObtemReport1", new object[] {
                    frase,
                    programa,
                    nome_fich,
                    fich,
                    emite_erro});
        fich = ((byte[])(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginObtemReport1(string frase, string programa, string nome_fich, byte[] fich, bool emite_erro, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("ObtemReport1", new object[] {
                    frase,
                    programa,
                    nome_fich,
                    fich,
                    emite_erro}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndObtemReport1(System.IAsyncResult asyncResult, out byte[] fich) {
        object[] results = this.EndInvoke(asyncResult);
        fich = ((byte[])(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void ObtemReport1Async(string frase, string programa, string nome_fich, byte[] fich, bool emite_erro) {
        this.ObtemReport1Async(frase, programa, nome_fich, fich, emite_erro, null);
    }
    
    /// <remarks/>
    public void ObtemReport1Async(string frase, string programa, string nome_fich, byte[] fich, bool emite_erro, object userState) {
        if ((this.ObtemReport1OperationCompleted == null)) {
            this.ObtemReport1OperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemReport1OperationCompleted);
        }
        this.InvokeAsync("ObtemReport1", new object[] {
                    frase,
                    programa,
                    nome_fich,
                    fich,
                    emite_erro}, this.ObtemReport1OperationCompleted, userState);
    }
    
    private void OnObtemReport1OperationCompleted(object arg) {
        if ((this.ObtemReport1Completed != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ObtemReport1Completed(this, new ObtemReport1CompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObtemReportActualizado", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string ObtemReportActualizado(string frase, string programa, string nomeFich, System.DateTime dataFich, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] ref byte[] fich) {
        object[] results = this.Invoke("ObtemReportActualizado", new object[] {
                    frase,
                    programa,
                    nomeFich,
                    dataFich,
                    fich});
        fich = ((byte[])(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginObtemReportActualizado(string frase, string programa, string nomeFich, System.DateTime dataFich, byte[] fich, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("ObtemReportActualizado", new object[] {
                    frase,
                    programa,
                    nomeFich,
                    dataFich,
                    fich}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndObtemReportActualizado(System.IAsyncResult asyncResult, out byte[] fich) {
        object[] results = this.EndInvoke(asyncResult);
        fich = ((byte[])(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void ObtemReportActualizadoAsync(string frase, string programa, string nomeFich, System.DateTime dataFich, byte[] fich) {
        this.ObtemReportActualizadoAsync(frase, programa, nomeFich, dataFich, fich, null);
    }
    
    /// <remarks/>
    public void ObtemReportActualizadoAsync(string frase, string programa, string nomeFich, System.DateTime dataFich, byte[] fich, object userState) {
        if ((this.ObtemReportActualizadoOperationCompleted == null)) {
            this.ObtemReportActualizadoOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemReportActualizadoOperationCompleted);
        }
        this.InvokeAsync("ObtemReportActualizado", new object[] {
                    frase,
                    programa,
                    nomeFich,
                    dataFich,
                    fich}, this.ObtemReportActualizadoOperationCompleted, userState);
    }
    
    private void OnObtemReportActualizadoOperationCompleted(object arg) {
        if ((this.ObtemReportActualizadoCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ObtemReportActualizadoCompleted(this, new ObtemReportActualizadoCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObtemReport", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string ObtemReport(string frase, string programa, string nome_fich, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] ref byte[] fich) {
        object[] results = this.Invoke("ObtemReport", new object[] {
                    frase,
                    programa,
                    nome_fich,
                    fich});
        fich = ((byte[])(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginObtemReport(string frase, string programa, string nome_fich, byte[] fich, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("ObtemReport", new object[] {
                    frase,
                    programa,
                    nome_fich,
                    fich}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndObtemReport(System.IAsyncResult asyncResult, out byte[] fich) {
        object[] results = this.EndInvoke(asyncResult);
        fich = ((byte[])(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void ObtemReportAsync(string frase, string programa, string nome_fich, byte[] fich) {
        this.ObtemReportAsync(frase, programa, nome_fich, fich, null);
    }
    
    /// <remarks/>
    public void ObtemReportAsync(string frase, string programa, string nome_fich, byte[] fich, object userState) {
        if ((this.ObtemReportOperationCompleted == null)) {
            this.ObtemReportOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemReportOperationCompleted);
        }
        this.InvokeAsync("ObtemReport", new object[] {
                    frase,
                    programa,
                    nome_fich,
                    fich}, this.ObtemReportOperationCompleted, userState);
    }
    
    private void OnObtemReportOperationCompleted(object arg) {
        if ((this.ObtemReportCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ObtemReportCompleted(this, new ObtemReportCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObtemListaReportsParaActualizar", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string ObtemListaReportsParaActualizar(string frase, string programa, ref System.Data.DataSet ds_reportsActualizar) {
        object[] results = this.Invoke("ObtemListaReportsParaActualizar", new object[] {
                    frase,
                    programa,
                    ds_reportsActualizar});
        ds_reportsActualizar = ((System.Data.DataSet)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginObtemListaReportsParaActualizar(string frase, string programa, System.Data.DataSet ds_reportsActualizar, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("ObtemListaReportsParaActualizar", new object[] {
                    frase,
                    programa,
                    ds_reportsActualizar}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndObtemListaReportsParaActualizar(System.IAsyncResult asyncResult, out System.Data.DataSet ds_reportsActualizar) {
        object[] results = this.EndInvoke(asyncResult);
        ds_reportsActualizar = ((System.Data.DataSet)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void ObtemListaReportsParaActualizarAsync(string frase, string programa, System.Data.DataSet ds_reportsActualizar) {
        this.ObtemListaReportsParaActualizarAsync(frase, programa, ds_reportsActualizar, null);
    }
    
    /// <remarks/>
    public void ObtemListaReportsParaActualizarAsync(string frase, string programa, System.Data.DataSet ds_reportsActualizar, object userState) {
        if ((this.ObtemListaReportsParaActualizarOperationCompleted == null)) {
            this.ObtemListaReportsParaActualizarOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemListaReportsParaActualizarOperationCompleted);
        }
        this.InvokeAsync("ObtemListaReportsParaActualizar", new object[] {
                    frase,
                    programa,
                    ds_reportsActualizar}, this.ObtemListaReportsParaActualizarOperationCompleted, userState);
    }
    
    private void OnObtemListaReportsParaActualizarOperationCompleted(object arg) {
        if ((this.ObtemListaReportsParaActualizarCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ObtemListaReportsParaActualizarCompleted(this, new ObtemListaReportsParaActualizarCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObtemListaFicheirosAparelhos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string ObtemListaFicheirosAparelhos(string frase, string programa, out System.Data.DataSet ds_ficheirosActualizar) {
        object[] results = this.Invoke("ObtemListaFicheirosAparelhos", new object[] {
                    frase,
                    programa});
        ds_ficheirosActualizar = ((System.Data.DataSet)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginObtemListaFicheirosAparelhos(string frase, string programa, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("ObtemListaFicheirosAparelhos", new object[] {
                    frase,
                    programa}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndObtemListaFicheirosAparelhos(System.IAsyncResult asyncResult, out System.Data.DataSet ds_ficheirosActualizar) {
        object[] results = this.EndInvoke(asyncResult);
        ds_ficheirosActualizar = ((System.Data.DataSet)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void ObtemListaFicheirosAparelhosAsync(string frase, string programa) {
        this.ObtemListaFicheirosAparelhosAsync(frase, programa, null);
    }
    
    /// <remarks/>
    public void ObtemListaFicheirosAparelhosAsync(string frase, string programa, object userState) {
        if ((this.ObtemListaFicheirosAparelhosOperationCompleted == null)) {
            this.ObtemListaFicheirosAparelhosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemListaFicheirosAparelhosOperationCompleted);
        }
        this.InvokeAsync("ObtemListaFicheirosAparelhos", new object[] {
                    frase,
                    programa}, this.ObtemListaFicheirosAparelhosOperationCompleted, userState);
    }
    
    private void OnObtemListaFicheirosAparelhosOperationCompleted(object arg) {
        if ((this.ObtemListaFicheirosAparelhosCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ObtemListaFicheirosAparelhosCompleted(this, new ObtemListaFicheirosAparelhosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObtemFicheiroAparelhos", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string ObtemFicheiroAparelhos(string frase, string programa, string nome_fich, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] fich) {
        object[] results = this.Invoke("ObtemFicheiroAparelhos", new object[] {
                    frase,
                    programa,
                    nome_fich});
        fich = ((byte[])(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginObtemFicheiroAparelhos(string frase, string programa, string nome_fich, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("ObtemFicheiroAparelhos", new object[] {
                    frase,
                    programa,
                    nome_fich}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndObtemFicheiroAparelhos(System.IAsyncResult asyncResult, out byte[] fich) {
        object[] results = this.EndInvoke(asyncResult);
        fich = ((byte[])(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void ObtemFicheiroAparelhosAsync(string frase, string programa, string nome_fich) {
        this.ObtemFicheiroAparelhosAsync(frase, programa, nome_fich, null);
    }
    
    /// <remarks/>
    public void ObtemFicheiroAparelhosAsync(string frase, string programa, string nome_fich, object userState) {
        if ((this.ObtemFicheiroAparelhosOperationCompleted == null)) {
            this.ObtemFicheiroAparelhosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemFicheiroAparelhosOperationCompleted);
        }
        this.InvokeAsync("ObtemFicheiroAparelhos", new object[] {
                    frase,
                    programa,
                    nome_fich}, this.ObtemFicheiroAparelhosOperationCompleted, userState);
    }
    
    private void OnObtemFicheiroAparelhosOperationCompleted(object arg) {
        if ((this.ObtemFicheiroAparelhosCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ObtemFicheiroAparelhosCompleted(this, new ObtemFicheiroAparelhosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/VerificaSeReportImpressaoExisteServidor", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string VerificaSeReportImpressaoExisteServidor(string frase, string programa, string nome_fich, ref bool existe) {
        object[] results = this.Invoke("VerificaSeReportImpressaoExisteServidor", new object[] {
                    frase,
                    programa,
                    nome_fich,
                    existe});
        existe = ((bool)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginVerificaSeReportImpressaoExisteServidor(string frase, string programa, string nome_fich, bool existe, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("VerificaSeReportImpressaoExisteServidor", new object[] {
                    frase,
                    programa,
                    nome_fich,
                    existe}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndVerificaSeReportImpressaoExisteServidor(System.IAsyncResult asyncResult, out bool existe) {
        object[] results = this.EndInvoke(asyncResult);
        existe = ((bool)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void VerificaSeReportImpressaoExisteServidorAsync(string frase, string programa, string nome_fich, bool existe) {
        this.VerificaSeReportImpressaoExisteServidorAsync(frase, programa, nome_fich, existe, null);
    }
    
    /// <remarks/>
    public void VerificaSeReportImpressaoExisteServidorAsync(string frase, string programa, string nome_fich, bool existe, object userState) {
        if ((this.VerificaSeReportImpressaoExisteServidorOperationCompleted == null)) {
            this.VerificaSeReportImpressaoExisteServidorOperationCompleted = new System.Threading.SendOrPostCallback(this.OnVerificaSeReportImpressaoExisteServidorOperationCompleted);
        }
        this.InvokeAsync("VerificaSeReportImpressaoExisteServidor", new object[] {
                    frase,
                    programa,
                    nome_fich,
                    existe}, this.VerificaSeReportImpressaoExisteServidorOperationCompleted, userState);
    }
    
    private void OnVerificaSeReportImpressaoExisteServidorOperationCompleted(object arg) {
        if ((this.VerificaSeReportImpressaoExisteServidorCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.VerificaSeReportImpressaoExisteServidorCompleted(this, new VerificaSeReportImpressaoExisteServidorCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsereParametroSetup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string InsereParametroSetup(string frase, string programa, string parametro, string valor) {
        object[] results = this.Invoke("InsereParametroSetup", new object[] {
                    frase,
                    programa,
                    parametro,
                    valor});
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginInsereParametroSetup(string frase, string programa, string parametro, string valor, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("InsereParametroSetup", new object[] {
                    frase,
                    programa,
                    parametro,
                    valor}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndInsereParametroSetup(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void InsereParametroSetupAsync(string frase, string programa, string parametro, string valor) {
        this.InsereParametroSetupAsync(frase, programa, parametro, valor, null);
    }
    
    /// <remarks/>
    public void InsereParametroSetupAsync(string frase, string programa, string parametro, string valor, object userState) {
        if ((this.InsereParametroSetupOperationCompleted == null)) {
            this.InsereParametroSetupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsereParametroSetupOperationCompleted);
        }
        this.InvokeAsync("InsereParametroSetup", new object[] {
                    frase,
                    programa,
                    parametro,
                    valor}, this.InsereParametroSetupOperationCompleted, userState);
    }
    
    private void OnInsereParametroSetupOperationCompleted(object arg) {
        if ((this.InsereParametroSetupCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.InsereParametroSetupCompleted(this, new InsereParametroSetupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaParametroSetup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string ActualizaParametroSetup(string frase, string programa, string parametro, string valor) {
        object[] results = this.Invoke("ActualizaParametroSetup", new object[] {
                    frase,
                    programa,
                    parametro,
                    valor});
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginActualizaParametroSetup(string frase, string programa, string parametro, string valor, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("ActualizaParametroSetup", new object[] {
                    frase,
                    programa,
                    parametro,
                    valor}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndActualizaParametroSetup(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void ActualizaParametroSetupAsync(string frase, string programa, string parametro, string valor) {
        this.ActualizaParametroSetupAsync(frase, programa, parametro, valor, null);
    }
    
    /// <remarks/>
    public void ActualizaParametroSetupAsync(string frase, string programa, string parametro, string valor, object userState) {
        if ((this.ActualizaParametroSetupOperationCompleted == null)) {
            this.ActualizaParametroSetupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaParametroSetupOperationCompleted);
        }
        this.InvokeAsync("ActualizaParametroSetup", new object[] {
                    frase,
                    programa,
                    parametro,
                    valor}, this.ActualizaParametroSetupOperationCompleted, userState);
    }
    
    private void OnActualizaParametroSetupOperationCompleted(object arg) {
        if ((this.ActualizaParametroSetupCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ActualizaParametroSetupCompleted(this, new ActualizaParametroSetupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaSetup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string ActualizaSetup(string frase, string programa, ref System.Data.DataSet ds_setupGeral) {
        object[] results = this.Invoke("ActualizaSetup", new object[] {
                    frase,
                    programa,
                    ds_setupGeral});
        ds_setupGeral = ((System.Data.DataSet)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginActualizaSetup(string frase, string programa, System.Data.DataSet ds_setupGeral, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("ActualizaSetup", new object[] {
                    frase,
                    programa,
                    ds_setupGeral}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndActualizaSetup(System.IAsyncResult asyncResult, out System.Data.DataSet ds_setupGeral) {
        object[] results = this.EndInvoke(asyncResult);
        ds_setupGeral = ((System.Data.DataSet)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void ActualizaSetupAsync(string frase, string programa, System.Data.DataSet ds_setupGeral) {
        this.ActualizaSetupAsync(frase, programa, ds_setupGeral, null);
    }
    
    /// <remarks/>
    public void ActualizaSetupAsync(string frase, string programa, System.Data.DataSet ds_setupGeral, object userState) {
        if ((this.ActualizaSetupOperationCompleted == null)) {
            this.ActualizaSetupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaSetupOperationCompleted);
        }
        this.InvokeAsync("ActualizaSetup", new object[] {
                    frase,
                    programa,
                    ds_setupGeral}, this.ActualizaSetupOperationCompleted, userState);
    }
    
    private void OnActualizaSetupOperationCompleted(object arg) {
        if ((this.ActualizaSetupCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ActualizaSetupCompleted(this, new ActualizaSetupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaSetup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string BuscaSetup(string frase, string programa, ref System.Data.DataSet ds_setup) {
        object[] results = this.Invoke("BuscaSetup", new object[] {
                    frase,
                    programa,
                    ds_setup});
        ds_setup = ((System.Data.DataSet)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginBuscaSetup(string frase, string programa, System.Data.DataSet ds_setup, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("BuscaSetup", new object[] {
                    frase,
                    programa,
                    ds_setup}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndBuscaSetup(System.IAsyncResult asyncResult, out System.Data.DataSet ds_setup) {
        object[] results = this.EndInvoke(asyncResult);
        ds_setup = ((System.Data.DataSet)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void BuscaSetupAsync(string frase, string programa, System.Data.DataSet ds_setup) {
        this.BuscaSetupAsync(frase, programa, ds_setup, null);
    }
    
    /// <remarks/>
    public void BuscaSetupAsync(string frase, string programa, System.Data.DataSet ds_setup, object userState) {
        if ((this.BuscaSetupOperationCompleted == null)) {
            this.BuscaSetupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaSetupOperationCompleted);
        }
        this.InvokeAsync("BuscaSetup", new object[] {
                    frase,
                    programa,
                    ds_setup}, this.BuscaSetupOperationCompleted, userState);
    }
    
    private void OnBuscaSetupOperationCompleted(object arg) {
        if ((this.BuscaSetupCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.BuscaSetupCompleted(this, new BuscaSetupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaParametroSetup", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string BuscaParametroSetup(string frase, string programa, string param, out string valor) {
        object[] results = this.Invoke("BuscaParametroSetup", new object[] {
                    frase,
                    programa,
                    param});
        valor = ((string)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginBuscaParametroSetup(string frase, string programa, string param, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("BuscaParametroSetup", new object[] {
                    frase,
                    programa,
                    param}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndBuscaParametroSetup(System.IAsyncResult asyncResult, out string valor) {
        object[] results = this.EndInvoke(asyncResult);
        valor = ((string)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void BuscaParametroSetupAsync(string frase, string programa, string param) {
        this.BuscaParametroSetupAsync(frase, programa, param, null);
    }
    
    /// <remarks/>
    public void BuscaParametroSetupAsync(string frase, string programa, string param, object userState) {
        if ((this.BuscaParametroSetupOperationCompleted == null)) {
            this.BuscaParametroSetupOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaParametroSetupOperationCompleted);
        }
        this.InvokeAsync("BuscaParametroSetup", new object[] {
                    frase,
                    programa,
                    param}, this.BuscaParametroSetupOperationCompleted, userState);
    }
    
    private void OnBuscaParametroSetupOperationCompleted(object arg) {
        if ((this.BuscaParametroSetupCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.BuscaParametroSetupCompleted(this, new BuscaParametroSetupCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaSistemasSaudeLogin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string BuscaSistemasSaudeLogin(string frase, string programa, string nome, ref System.Data.DataSet ds_sistemasSaudeLogin) {
        object[] results = this.Invoke("BuscaSistemasSaudeLogin", new object[] {
                    frase,
                    programa,
                    nome,
                    ds_sistemasSaudeLogin});
        ds_sistemasSaudeLogin = ((System.Data.DataSet)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginBuscaSistemasSaudeLogin(string frase, string programa, string nome, System.Data.DataSet ds_sistemasSaudeLogin, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("BuscaSistemasSaudeLogin", new object[] {
                    frase,
                    programa,
                    nome,
                    ds_sistemasSaudeLogin}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndBuscaSistemasSaudeLogin(System.IAsyncResult asyncResult, out System.Data.DataSet ds_sistemasSaudeLogin) {
        object[] results = this.EndInvoke(asyncResult);
        ds_sistemasSaudeLogin = ((System.Data.DataSet)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void BuscaSistemasSaudeLoginAsync(string frase, string programa, string nome, System.Data.DataSet ds_sistemasSaudeLogin) {
        this.BuscaSistemasSaudeLoginAsync(frase, programa, nome, ds_sistemasSaudeLogin, null);
    }
    
    /// <remarks/>
    public void BuscaSistemasSaudeLoginAsync(string frase, string programa, string nome, System.Data.DataSet ds_sistemasSaudeLogin, object userState) {
        if ((this.BuscaSistemasSaudeLoginOperationCompleted == null)) {
            this.BuscaSistemasSaudeLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaSistemasSaudeLoginOperationCompleted);
        }
        this.InvokeAsync("BuscaSistemasSaudeLogin", new object[] {
                    frase,
                    programa,
                    nome,
                    ds_sistemasSaudeLogin}, this.BuscaSistemasSaudeLoginOperationCompleted, userState);
    }
    
    private void OnBuscaSistemasSaudeLoginOperationCompleted(object arg) {
        if ((this.BuscaSistemasSaudeLoginCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.BuscaSistemasSaudeLoginCompleted(this, new BuscaSistemasSaudeLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizarSistemasSaudeLogin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string ActualizarSistemasSaudeLogin(string frase, string programa, ref System.Data.DataSet ds_sistemasSaudeLogin) {
        object[] results = this.Invoke("ActualizarSistemasSaudeLogin", new object[] {
                    frase,
                    programa,
                    ds_sistemasSaudeLogin});
        ds_sistemasSaudeLogin = ((System.Data.DataSet)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginActualizarSistemasSaudeLogin(string frase, string programa, System.Data.DataSet ds_sistemasSaudeLogin, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("ActualizarSistemasSaudeLogin", new object[] {
                    frase,
                    programa,
                    ds_sistemasSaudeLogin}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndActualizarSistemasSaudeLogin(System.IAsyncResult asyncResult, out System.Data.DataSet ds_sistemasSaudeLogin) {
        object[] results = this.EndInvoke(asyncResult);
        ds_sistemasSaudeLogin = ((System.Data.DataSet)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void ActualizarSistemasSaudeLoginAsync(string frase, string programa, System.Data.DataSet ds_sistemasSaudeLogin) {
        this.ActualizarSistemasSaudeLoginAsync(frase, programa, ds_sistemasSaudeLogin, null);
    }
    
    /// <remarks/>
    public void ActualizarSistemasSaudeLoginAsync(string frase, string programa, System.Data.DataSet ds_sistemasSaudeLogin, object userState) {
        if ((this.ActualizarSistemasSaudeLoginOperationCompleted == null)) {
            this.ActualizarSistemasSaudeLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizarSistemasSaudeLoginOperationCompleted);
        }
        this.InvokeAsync("ActualizarSistemasSaudeLogin", new object[] {
                    frase,
                    programa,
                    ds_sistemasSaudeLogin}, this.ActualizarSistemasSaudeLoginOperationCompleted, userState);
    }
    
    private void OnActualizarSistemasSaudeLoginOperationCompleted(object arg) {
        if ((this.ActualizarSistemasSaudeLoginCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ActualizarSistemasSaudeLoginCompleted(this, new ActualizarSistemasSaudeLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InserirSistemasSaudeLogin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string InserirSistemasSaudeLogin(string frase, string programa, ref System.Data.DataSet ds_sistemasSaudeLogin) {
        object[] results = this.Invoke("InserirSistemasSaudeLogin", new object[] {
                    frase,
                    programa,
                    ds_sistemasSaudeLogin});
        ds_sistemasSaudeLogin = ((System.Data.DataSet)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginInserirSistemasSaudeLogin(string frase, string programa, System.Data.DataSet ds_sistemasSaudeLogin, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("InserirSistemasSaudeLogin", new object[] {
                    frase,
                    programa,
                    ds_sistemasSaudeLogin}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndInserirSistemasSaudeLogin(System.IAsyncResult asyncResult, out System.Data.DataSet ds_sistemasSaudeLogin) {
        object[] results = this.EndInvoke(asyncResult);
        ds_sistemasSaudeLogin = ((System.Data.DataSet)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void InserirSistemasSaudeLoginAsync(string frase, string programa, System.Data.DataSet ds_sistemasSaudeLogin) {
        this.InserirSistemasSaudeLoginAsync(frase, programa, ds_sistemasSaudeLogin, null);
    }
    
    /// <remarks/>
    public void InserirSistemasSaudeLoginAsync(string frase, string programa, System.Data.DataSet ds_sistemasSaudeLogin, object userState) {
        if ((this.InserirSistemasSaudeLoginOperationCompleted == null)) {
            this.InserirSistemasSaudeLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInserirSistemasSaudeLoginOperationCompleted);
        }
        this.InvokeAsync("InserirSistemasSaudeLogin", new object[] {
                    frase,
                    programa,
                    ds_sistemasSaudeLogin}, this.InserirSistemasSaudeLoginOperationCompleted, userState);
    }
    
    private void OnInserirSistemasSaudeLoginOperationCompleted(object arg) {
        if ((this.InserirSistemasSaudeLoginCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.InserirSistemasSaudeLoginCompleted(this, new InserirSistemasSaudeLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ApagarSistemaSaudeLogin", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string ApagarSistemaSaudeLogin(string frase, string programa, string nome) {
        object[] results = this.Invoke("ApagarSistemaSaudeLogin", new object[] {
                    frase,
                    programa,
                    nome});
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginApagarSistemaSaudeLogin(string frase, string programa, string nome, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("ApagarSistemaSaudeLogin", new object[] {
                    frase,
                    programa,
                    nome}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndApagarSistemaSaudeLogin(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void ApagarSistemaSaudeLoginAsync(string frase, string programa, string nome) {
        this.ApagarSistemaSaudeLoginAsync(frase, programa, nome, null);
    }
    
    /// <remarks/>
    public void ApagarSistemaSaudeLoginAsync(string frase, string programa, string nome, object userState) {
        if ((this.ApagarSistemaSaudeLoginOperationCompleted == null)) {
            this.ApagarSistemaSaudeLoginOperationCompleted = new System.Threading.SendOrPostCallback(this.OnApagarSistemaSaudeLoginOperationCompleted);
        }
        this.InvokeAsync("ApagarSistemaSaudeLogin", new object[] {
                    frase,
                    programa,
                    nome}, this.ApagarSistemaSaudeLoginOperationCompleted, userState);
    }
    
    private void OnApagarSistemaSaudeLoginOperationCompleted(object arg) {
        if ((this.ApagarSistemaSaudeLoginCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ApagarSistemaSaudeLoginCompleted(this, new ApagarSistemaSaudeLoginCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaLabelsDeUmPrograma", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string BuscaLabelsDeUmPrograma(string frase, string programa, string id_programa, ref System.Data.DataSet ds_labels) {
        object[] results = this.Invoke("BuscaLabelsDeUmPrograma", new object[] {
                    frase,
                    programa,
                    id_programa,
                    ds_labels});
        ds_labels = ((System.Data.DataSet)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginBuscaLabelsDeUmPrograma(string frase, string programa, string id_programa, System.Data.DataSet ds_labels, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("BuscaLabelsDeUmPrograma", new object[] {
                    frase,
                    programa,
                    id_programa,
                    ds_labels}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndBuscaLabelsDeUmPrograma(System.IAsyncResult asyncResult, out System.Data.DataSet ds_labels) {
        object[] results = this.EndInvoke(asyncResult);
        ds_labels = ((System.Data.DataSet)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void BuscaLabelsDeUmProgramaAsync(string frase, string programa, string id_programa, System.Data.DataSet ds_labels) {
        this.BuscaLabelsDeUmProgramaAsync(frase, programa, id_programa, ds_labels, null);
    }
    
    /// <remarks/>
    public void BuscaLabelsDeUmProgramaAsync(string frase, string programa, string id_programa, System.Data.DataSet ds_labels, object userState) {
        if ((this.BuscaLabelsDeUmProgramaOperationCompleted == null)) {
            this.BuscaLabelsDeUmProgramaOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaLabelsDeUmProgramaOperationCompleted);
        }
        this.InvokeAsync("BuscaLabelsDeUmPrograma", new object[] {
                    frase,
                    programa,
                    id_programa,
                    ds_labels}, this.BuscaLabelsDeUmProgramaOperationCompleted, userState);
    }
    
    private void OnBuscaLabelsDeUmProgramaOperationCompleted(object arg) {
        if ((this.BuscaLabelsDeUmProgramaCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.BuscaLabelsDeUmProgramaCompleted(this, new BuscaLabelsDeUmProgramaCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaLabelsDeUmProgramaCompressed", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string BuscaLabelsDeUmProgramaCompressed(string frase, string programa, string id_programa, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] out byte[] dsLabelsData) {
        object[] results = this.Invoke("BuscaLabelsDeUmProgramaCompressed", new object[] {
                    frase,
                    programa,
                    id_programa});
        dsLabelsData = ((byte[])(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginBuscaLabelsDeUmProgramaCompressed(string frase, string programa, string id_programa, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("BuscaLabelsDeUmProgramaCompressed", new object[] {
                    frase,
                    programa,
                    id_programa}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndBuscaLabelsDeUmProgramaCompressed(System.IAsyncResult asyncResult, out byte[] dsLabelsData) {
        object[] results = this.EndInvoke(asyncResult);
        dsLabelsData = ((byte[])(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void BuscaLabelsDeUmProgramaCompressedAsync(string frase, string programa, string id_programa) {
        this.BuscaLabelsDeUmProgramaCompressedAsync(frase, programa, id_programa, null);
    }
    
    /// <remarks/>
    public void BuscaLabelsDeUmProgramaCompressedAsync(string frase, string programa, string id_programa, object userState) {
        if ((this.BuscaLabelsDeUmProgramaCompressedOperationCompleted == null)) {
            this.BuscaLabelsDeUmProgramaCompressedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaLabelsDeUmProgramaCompressedOperationCompleted);
        }
        this.InvokeAsync("BuscaLabelsDeUmProgramaCompressed", new object[] {
                    frase,
                    programa,
                    id_programa}, this.BuscaLabelsDeUmProgramaCompressedOperationCompleted, userState);
    }
    
    private void OnBuscaLabelsDeUmProgramaCompressedOperationCompleted(object arg) {
        if ((this.BuscaLabelsDeUmProgramaCompressedCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.BuscaLabelsDeUmProgramaCompressedCompleted(this, new BuscaLabelsDeUmProgramaCompressedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/LimpaRegistosBaseDados", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string LimpaRegistosBaseDados(string pass, string connectionString, ref System.Data.DataSet ds_tabelas) {
        object[] results = this.Invoke("LimpaRegistosBaseDados", new object[] {
                    pass,
                    connectionString,
                    ds_tabelas});
        ds_tabelas = ((System.Data.DataSet)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginLimpaRegistosBaseDados(string pass, string connectionString, System.Data.DataSet ds_tabelas, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("LimpaRegistosBaseDados", new object[] {
                    pass,
                    connectionString,
                    ds_tabelas}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndLimpaRegistosBaseDados(System.IAsyncResult asyncResult, out System.Data.DataSet ds_tabelas) {
        object[] results = this.EndInvoke(asyncResult);
        ds_tabelas = ((System.Data.DataSet)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void LimpaRegistosBaseDadosAsync(string pass, string connectionString, System.Data.DataSet ds_tabelas) {
        this.LimpaRegistosBaseDadosAsync(pass, connectionString, ds_tabelas, null);
    }
    
    /// <remarks/>
    public void LimpaRegistosBaseDadosAsync(string pass, string connectionString, System.Data.DataSet ds_tabelas, object userState) {
        if ((this.LimpaRegistosBaseDadosOperationCompleted == null)) {
            this.LimpaRegistosBaseDadosOperationCompleted = new System.Threading.SendOrPostCallback(this.OnLimpaRegistosBaseDadosOperationCompleted);
        }
        this.InvokeAsync("LimpaRegistosBaseDados", new object[] {
                    pass,
                    connectionString,
                    ds_tabelas}, this.LimpaRegistosBaseDadosOperationCompleted, userState);
    }
    
    private void OnLimpaRegistosBaseDadosOperationCompleted(object arg) {
        if ((this.LimpaRegistosBaseDadosCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.LimpaRegistosBaseDadosCompleted(this, new LimpaRegistosBaseDadosCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/BuscaDadosEmpresasPDS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string BuscaDadosEmpresasPDS(string frase, string programa, ref System.Data.DataSet dsDados) {
        object[] results = this.Invoke("BuscaDadosEmpresasPDS", new object[] {
                    frase,
                    programa,
                    dsDados});
        dsDados = ((System.Data.DataSet)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginBuscaDadosEmpresasPDS(string frase, string programa, System.Data.DataSet dsDados, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("BuscaDadosEmpresasPDS", new object[] {
                    frase,
                    programa,
                    dsDados}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndBuscaDadosEmpresasPDS(System.IAsyncResult asyncResult, out System.Data.DataSet dsDados) {
        object[] results = this.EndInvoke(asyncResult);
        dsDados = ((System.Data.DataSet)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void BuscaDadosEmpresasPDSAsync(string frase, string programa, System.Data.DataSet dsDados) {
        this.BuscaDadosEmpresasPDSAsync(frase, programa, dsDados, null);
    }
    
    /// <remarks/>
    public void BuscaDadosEmpresasPDSAsync(string frase, string programa, System.Data.DataSet dsDados, object userState) {
        if ((this.BuscaDadosEmpresasPDSOperationCompleted == null)) {
            this.BuscaDadosEmpresasPDSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnBuscaDadosEmpresasPDSOperationCompleted);
        }
        this.InvokeAsync("BuscaDadosEmpresasPDS", new object[] {
                    frase,
                    programa,
                    dsDados}, this.BuscaDadosEmpresasPDSOperationCompleted, userState);
    }
    
    private void OnBuscaDadosEmpresasPDSOperationCompleted(object arg) {
        if ((this.BuscaDadosEmpresasPDSCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.BuscaDadosEmpresasPDSCompleted(this, new BuscaDadosEmpresasPDSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/GravaDadosEmpresaPDS", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string GravaDadosEmpresaPDS(string frase, string programa, string empresa, string chaveAPI, string login, string idInstituicao, string chaveEncriptacao, string wsAutenticacao, string wsEnvioContactos) {
        object[] results = this.Invoke("GravaDadosEmpresaPDS", new object[] {
                    frase,
                    programa,
                    empresa,
                    chaveAPI,
                    login,
                    idInstituicao,
                    chaveEncriptacao,
                    wsAutenticacao,
                    wsEnvioContactos});
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginGravaDadosEmpresaPDS(string frase, string programa, string empresa, string chaveAPI, string login, string idInstituicao, string chaveEncriptacao, string wsAutenticacao, string wsEnvioContactos, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("GravaDadosEmpresaPDS", new object[] {
                    frase,
                    programa,
                    empresa,
                    chaveAPI,
                    login,
                    idInstituicao,
                    chaveEncriptacao,
                    wsAutenticacao,
                    wsEnvioContactos}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndGravaDadosEmpresaPDS(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void GravaDadosEmpresaPDSAsync(string frase, string programa, string empresa, string chaveAPI, string login, string idInstituicao, string chaveEncriptacao, string wsAutenticacao, string wsEnvioContactos) {
        this.GravaDadosEmpresaPDSAsync(frase, programa, empresa, chaveAPI, login, idInstituicao, chaveEncriptacao, wsAutenticacao, wsEnvioContactos, null);
    }
    
    /// <remarks/>
    public void GravaDadosEmpresaPDSAsync(string frase, string programa, string empresa, string chaveAPI, string login, string idInstituicao, string chaveEncriptacao, string wsAutenticacao, string wsEnvioContactos, object userState) {
        if ((this.GravaDadosEmpresaPDSOperationCompleted == null)) {
            this.GravaDadosEmpresaPDSOperationCompleted = new System.Threading.SendOrPostCallback(this.OnGravaDadosEmpresaPDSOperationCompleted);
        }
        this.InvokeAsync("GravaDadosEmpresaPDS", new object[] {
                    frase,
                    programa,
                    empresa,
                    chaveAPI,
                    login,
                    idInstituicao,
                    chaveEncriptacao,
                    wsAutenticacao,
                    wsEnvioContactos}, this.GravaDadosEmpresaPDSOperationCompleted, userState);
    }
    
    private void OnGravaDadosEmpresaPDSOperationCompleted(object arg) {
        if ((this.GravaDadosEmpresaPDSCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.GravaDadosEmpresaPDSCompleted(this, new GravaDadosEmpresaPDSCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObtemTodasLinhasAnalisesMaisFontes", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string ObtemTodasLinhasAnalisesMaisFontes(string frase, string programa, ref System.Data.DataSet ds_dados) {
        object[] results = this.Invoke("ObtemTodasLinhasAnalisesMaisFontes", new object[] {
                    frase,
                    programa,
                    ds_dados});
        ds_dados = ((System.Data.DataSet)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginObtemTodasLinhasAnalisesMaisFontes(string frase, string programa, System.Data.DataSet ds_dados, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("ObtemTodasLinhasAnalisesMaisFontes", new object[] {
                    frase,
                    programa,
                    ds_dados}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndObtemTodasLinhasAnalisesMaisFontes(System.IAsyncResult asyncResult, out System.Data.DataSet ds_dados) {
        object[] results = this.EndInvoke(asyncResult);
        ds_dados = ((System.Data.DataSet)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void ObtemTodasLinhasAnalisesMaisFontesAsync(string frase, string programa, System.Data.DataSet ds_dados) {
        this.ObtemTodasLinhasAnalisesMaisFontesAsync(frase, programa, ds_dados, null);
    }
    
    /// <remarks/>
    public void ObtemTodasLinhasAnalisesMaisFontesAsync(string frase, string programa, System.Data.DataSet ds_dados, object userState) {
        if ((this.ObtemTodasLinhasAnalisesMaisFontesOperationCompleted == null)) {
            this.ObtemTodasLinhasAnalisesMaisFontesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemTodasLinhasAnalisesMaisFontesOperationCompleted);
        }
        this.InvokeAsync("ObtemTodasLinhasAnalisesMaisFontes", new object[] {
                    frase,
                    programa,
                    ds_dados}, this.ObtemTodasLinhasAnalisesMaisFontesOperationCompleted, userState);
    }
    
    private void OnObtemTodasLinhasAnalisesMaisFontesOperationCompleted(object arg) {
        if ((this.ObtemTodasLinhasAnalisesMaisFontesCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ObtemTodasLinhasAnalisesMaisFontesCompleted(this, new ObtemTodasLinhasAnalisesMaisFontesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaTiposLetraAnalises", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string ActualizaTiposLetraAnalises(string frase, string programa, System.Data.DataSet ds_analises) {
        object[] results = this.Invoke("ActualizaTiposLetraAnalises", new object[] {
                    frase,
                    programa,
                    ds_analises});
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginActualizaTiposLetraAnalises(string frase, string programa, System.Data.DataSet ds_analises, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("ActualizaTiposLetraAnalises", new object[] {
                    frase,
                    programa,
                    ds_analises}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndActualizaTiposLetraAnalises(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void ActualizaTiposLetraAnalisesAsync(string frase, string programa, System.Data.DataSet ds_analises) {
        this.ActualizaTiposLetraAnalisesAsync(frase, programa, ds_analises, null);
    }
    
    /// <remarks/>
    public void ActualizaTiposLetraAnalisesAsync(string frase, string programa, System.Data.DataSet ds_analises, object userState) {
        if ((this.ActualizaTiposLetraAnalisesOperationCompleted == null)) {
            this.ActualizaTiposLetraAnalisesOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaTiposLetraAnalisesOperationCompleted);
        }
        this.InvokeAsync("ActualizaTiposLetraAnalises", new object[] {
                    frase,
                    programa,
                    ds_analises}, this.ActualizaTiposLetraAnalisesOperationCompleted, userState);
    }
    
    private void OnActualizaTiposLetraAnalisesOperationCompleted(object arg) {
        if ((this.ActualizaTiposLetraAnalisesCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ActualizaTiposLetraAnalisesCompleted(this, new ActualizaTiposLetraAnalisesCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ActualizaTiposLetraAnalisesCompressed", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string ActualizaTiposLetraAnalisesCompressed(string frase, string programa, [System.Xml.Serialization.XmlElementAttribute(DataType="base64Binary")] byte[] dados) {
        object[] results = this.Invoke("ActualizaTiposLetraAnalisesCompressed", new object[] {
                    frase,
                    programa,
                    dados});
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginActualizaTiposLetraAnalisesCompressed(string frase, string programa, byte[] dados, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("ActualizaTiposLetraAnalisesCompressed", new object[] {
                    frase,
                    programa,
                    dados}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndActualizaTiposLetraAnalisesCompressed(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void ActualizaTiposLetraAnalisesCompressedAsync(string frase, string programa, byte[] dados) {
        this.ActualizaTiposLetraAnalisesCompressedAsync(frase, programa, dados, null);
    }
    
    /// <remarks/>
    public void ActualizaTiposLetraAnalisesCompressedAsync(string frase, string programa, byte[] dados, object userState) {
        if ((this.ActualizaTiposLetraAnalisesCompressedOperationCompleted == null)) {
            this.ActualizaTiposLetraAnalisesCompressedOperationCompleted = new System.Threading.SendOrPostCallback(this.OnActualizaTiposLetraAnalisesCompressedOperationCompleted);
        }
        this.InvokeAsync("ActualizaTiposLetraAnalisesCompressed", new object[] {
                    frase,
                    programa,
                    dados}, this.ActualizaTiposLetraAnalisesCompressedOperationCompleted, userState);
    }
    
    private void OnActualizaTiposLetraAnalisesCompressedOperationCompleted(object arg) {
        if ((this.ActualizaTiposLetraAnalisesCompressedCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ActualizaTiposLetraAnalisesCompressedCompleted(this, new ActualizaTiposLetraAnalisesCompressedCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObtemVersaoSQL", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string ObtemVersaoSQL(string frase, string programa, ref string versao) {
        object[] results = this.Invoke("ObtemVersaoSQL", new object[] {
                    frase,
                    programa,
                    versao});
        versao = ((string)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginObtemVersaoSQL(string frase, string programa, string versao, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("ObtemVersaoSQL", new object[] {
                    frase,
                    programa,
                    versao}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndObtemVersaoSQL(System.IAsyncResult asyncResult, out string versao) {
        object[] results = this.EndInvoke(asyncResult);
        versao = ((string)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void ObtemVersaoSQLAsync(string frase, string programa, string versao) {
        this.ObtemVersaoSQLAsync(frase, programa, versao, null);
    }
    
    /// <remarks/>
    public void ObtemVersaoSQLAsync(string frase, string programa, string versao, object userState) {
        if ((this.ObtemVersaoSQLOperationCompleted == null)) {
            this.ObtemVersaoSQLOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemVersaoSQLOperationCompleted);
        }
        this.InvokeAsync("ObtemVersaoSQL", new object[] {
                    frase,
                    programa,
                    versao}, this.ObtemVersaoSQLOperationCompleted, userState);
    }
    
    private void OnObtemVersaoSQLOperationCompleted(object arg) {
        if ((this.ObtemVersaoSQLCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ObtemVersaoSQLCompleted(this, new ObtemVersaoSQLCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/ObtemBaseDeDadosActual", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string ObtemBaseDeDadosActual(string frase, string programa, ref string bd) {
        object[] results = this.Invoke("ObtemBaseDeDadosActual", new object[] {
                    frase,
                    programa,
                    bd});
        bd = ((string)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginObtemBaseDeDadosActual(string frase, string programa, string bd, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("ObtemBaseDeDadosActual", new object[] {
                    frase,
                    programa,
                    bd}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndObtemBaseDeDadosActual(System.IAsyncResult asyncResult, out string bd) {
        object[] results = this.EndInvoke(asyncResult);
        bd = ((string)(results[1]));
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void ObtemBaseDeDadosActualAsync(string frase, string programa, string bd) {
        this.ObtemBaseDeDadosActualAsync(frase, programa, bd, null);
    }
    
    /// <remarks/>
    public void ObtemBaseDeDadosActualAsync(string frase, string programa, string bd, object userState) {
        if ((this.ObtemBaseDeDadosActualOperationCompleted == null)) {
            this.ObtemBaseDeDadosActualOperationCompleted = new System.Threading.SendOrPostCallback(this.OnObtemBaseDeDadosActualOperationCompleted);
        }
        this.InvokeAsync("ObtemBaseDeDadosActual", new object[] {
                    frase,
                    programa,
                    bd}, this.ObtemBaseDeDadosActualOperationCompleted, userState);
    }
    
    private void OnObtemBaseDeDadosActualOperationCompleted(object arg) {
        if ((this.ObtemBaseDeDadosActualCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.ObtemBaseDeDadosActualCompleted(this, new ObtemBaseDeDadosActualCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    [System.Web.Services.Protocols.SoapDocumentMethodAttribute("http://tempuri.org/InsereDebug", RequestNamespace="http://tempuri.org/", ResponseNamespace="http://tempuri.org/", Use=System.Web.Services.Description.SoapBindingUse.Literal, ParameterStyle=System.Web.Services.Protocols.SoapParameterStyle.Wrapped)]
    public string InsereDebug(string frase, string programa, string descricao, string div1, string div2, string div3, string div4, string extras1, string extras2) {
        object[] results = this.Invoke("InsereDebug", new object[] {
                    frase,
                    programa,
                    descricao,
                    div1,
                    div2,
                    div3,
                    div4,
                    extras1,
                    extras2});
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public System.IAsyncResult BeginInsereDebug(string frase, string programa, string descricao, string div1, string div2, string div3, string div4, string extras1, string extras2, System.AsyncCallback callback, object asyncState) {
        return this.BeginInvoke("InsereDebug", new object[] {
                    frase,
                    programa,
                    descricao,
                    div1,
                    div2,
                    div3,
                    div4,
                    extras1,
                    extras2}, callback, asyncState);
    }
    
    /// <remarks/>
    public string EndInsereDebug(System.IAsyncResult asyncResult) {
        object[] results = this.EndInvoke(asyncResult);
        return ((string)(results[0]));
    }
    
    /// <remarks/>
    public void InsereDebugAsync(string frase, string programa, string descricao, string div1, string div2, string div3, string div4, string extras1, string extras2) {
        this.InsereDebugAsync(frase, programa, descricao, div1, div2, div3, div4, extras1, extras2, null);
    }
    
    /// <remarks/>
    public void InsereDebugAsync(string frase, string programa, string descricao, string div1, string div2, string div3, string div4, string extras1, string extras2, object userState) {
        if ((this.InsereDebugOperationCompleted == null)) {
            this.InsereDebugOperationCompleted = new System.Threading.SendOrPostCallback(this.OnInsereDebugOperationCompleted);
        }
        this.InvokeAsync("InsereDebug", new object[] {
                    frase,
                    programa,
                    descricao,
                    div1,
                    div2,
                    div3,
                    div4,
                    extras1,
                    extras2}, this.InsereDebugOperationCompleted, userState);
    }
    
    private void OnInsereDebugOperationCompleted(object arg) {
        if ((this.InsereDebugCompleted != null)) {
            System.Web.Services.Protocols.InvokeCompletedEventArgs invokeArgs = ((System.Web.Services.Protocols.InvokeCompletedEventArgs)(arg));
            this.InsereDebugCompleted(this, new InsereDebugCompletedEventArgs(invokeArgs.Results, invokeArgs.Error, invokeArgs.Cancelled, invokeArgs.UserState));
        }
    }
    
    /// <remarks/>
    public new void CancelAsync(object userState) {
        base.CancelAsync(userState);
    }
    
    private bool IsLocalFileSystemWebService(string url) {
        if (((url == null) 
                    || (url == string.Empty))) {
            return false;
        }
        System.Uri wsUri = new System.Uri(url);
        if (((wsUri.Port >= 1024) 
                    && (string.Compare(wsUri.Host, "localHost", System.StringComparison.OrdinalIgnoreCase) == 0))) {
            return true;
        }
        return false;
    }
}

}
