namespace Slice.servUtilitarios {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.Web.Services;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServicoUtilitariosSoap", Namespace="http://www.w3.org/1999/XMLSchema")]
    public partial class ServicoUtilitarios : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ActualizaParametroSetupOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaSetupOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaTiposLetraAnalisesOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizaTiposLetraAnalisesCompressedOperationCompleted;
        
        private System.Threading.SendOrPostCallback ActualizarSistemasSaudeLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagarSistemaSaudeLoginOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaDadosEmpresasPDSOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaLabelsDeUmProgramaOperationCompleted;
        
        /// <remarks/>
        public ServicoUtilitarios() {
            this.Url = global::Slice.BdPerifericas.Saude.Properties.Settings.Default.Slice_BdPerifericas_Saude_servUtilitarios_ServicoUtilitarios;
        }

        /// <remarks/>
        public event ActualizaParametroSetupCompletedEventHandler ActualizaParametroSetupCompleted;

        /// <remarks/>
        public event ActualizaSetupCompletedEventHandler ActualizaSetupCompleted;

        /// <remarks/>
        public event ActualizaTiposLetraAnalisesCompletedEventHandler ActualizaTiposLetraAnalisesCompleted;

        /// <remarks/>
        public event ActualizaTiposLetraAnalisesCompressedCompletedEventHandler ActualizaTiposLetraAnalisesCompressedCompleted;

        /// <remarks/>
        public event ActualizarSistemasSaudeLoginCompletedEventHandler ActualizarSistemasSaudeLoginCompleted;

        /// <remarks/>
        public event ApagarSistemaSaudeLoginCompletedEventHandler ApagarSistemaSaudeLoginCompleted;

        /// <remarks/>
        public event BuscaDadosEmpresasPDSCompletedEventHandler BuscaDadosEmpresasPDSCompleted;

        /// <remarks/>
        public event BuscaLabelsDeUmProgramaCompletedEventHandler BuscaLabelsDeUmProgramaCompleted;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void ActualizaParametroSetupCompletedEventHandler(object sender, ActualizaParametroSetupCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void ActualizaSetupCompletedEventHandler(object sender, ActualizaSetupCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void ActualizaTiposLetraAnalisesCompletedEventHandler(object sender, ActualizaTiposLetraAnalisesCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void ActualizaTiposLetraAnalisesCompressedCompletedEventHandler(object sender, ActualizaTiposLetraAnalisesCompressedCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void ActualizarSistemasSaudeLoginCompletedEventHandler(object sender, ActualizarSistemasSaudeLoginCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void ApagarSistemaSaudeLoginCompletedEventHandler(object sender, ApagarSistemaSaudeLoginCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void BuscaDadosEmpresasPDSCompletedEventHandler(object sender, BuscaDadosEmpresasPDSCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.7.2046.0")]
    public delegate void BuscaLabelsDeUmProgramaCompletedEventHandler(object sender, BuscaLabelsDeUmProgramaCompletedEventArgs e);
}
