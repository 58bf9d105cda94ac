namespace Slice.servLogsETraces {
    using System.Diagnostics;
    using System.Xml.Serialization;
    using System.Web.Services.Protocols;
    using System.ComponentModel;
    
    
    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.ComponentModel.DesignerCategoryAttribute("code")]
    [System.Web.Services.WebServiceBindingAttribute(Name="ServicoLogsETracesSoap", Namespace="http://www.w3.org/1999/XMLSchema")]
    public partial class ServicoLogsETraces : System.Web.Services.Protocols.SoapHttpClientProtocol {
        
        private System.Threading.SendOrPostCallback ApagaErrosOperationCompleted;
        
        private System.Threading.SendOrPostCallback ApagaTracesPorDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaNumeroProcessosAbertosPorUtilizadorOperationCompleted;

        private System.Threading.SendOrPostCallback BuscaPrimeiroRegistoTraceOperationCompleted;
        
        private System.Threading.SendOrPostCallback BuscaTracesPorDataOperationCompleted;
        
        private System.Threading.SendOrPostCallback busca_data_do_servidorOperationCompleted;
        
        private System.Threading.SendOrPostCallback DevolveNumProcessoOperationCompleted;
        
        private System.Threading.SendOrPostCallback EnviaErrosOperationCompleted;
        
        private System.Threading.SendOrPostCallback InsereTraceOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogOperationCompleted;
        
        private System.Threading.SendOrPostCallback LogOffOperationCompleted;
        
        private System.Threading.SendOrPostCallback TracesPorDataSetOperationCompleted;
        
        private System.Threading.SendOrPostCallback TracesPrimeiroLoginDataSetOperationCompleted;
        
        /// <remarks/>
        public ServicoLogsETraces() {
            this.Url = global::Slice.BelneMex.Properties.Settings.Default.Slice_BelneMex_servLogsETraces_ServicoLogsETraces;
        }

        /// <remarks/>
        public event ApagaErrosCompletedEventHandler ApagaErrosCompleted;

        /// <remarks/>
        public event ApagaTracesPorDataCompletedEventHandler ApagaTracesPorDataCompleted;

        /// <remarks/>
        public event BuscaNumeroProcessosAbertosPorUtilizadorCompletedEventHandler BuscaNumeroProcessosAbertosPorUtilizadorCompleted;

        /// <remarks/>
        public event BuscaPrimeiroRegistoTraceCompletedEventHandler BuscaPrimeiroRegistoTraceCompleted;

        /// <remarks/>
        public event BuscaTracesPorDataCompletedEventHandler BuscaTracesPorDataCompleted;

        /// <remarks/>
        public event Busca_data_do_servidorCompletedEventHandler busca_data_do_servidorCompleted;

        /// <remarks/>
        public event DevolveNumProcessoCompletedEventHandler DevolveNumProcessoCompleted;

        /// <remarks/>
        public event EnviaErrosCompletedEventHandler EnviaErrosCompleted;

        /// <remarks/>
        public event InsereTraceCompletedEventHandler InsereTraceCompleted;

        /// <remarks/>
        public event LogCompletedEventHandler LogCompleted;

        /// <remarks/>
        public event LogOffCompletedEventHandler LogOffCompleted;

        /// <remarks/>
        public event TracesPorDataSetCompletedEventHandler TracesPorDataSetCompleted;

        /// <remarks/>
        public event TracesPrimeiroLoginDataSetCompletedEventHandler TracesPrimeiroLoginDataSetCompleted;
    }

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void ApagaErrosCompletedEventHandler(object sender, ApagaErrosCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void ApagaTracesPorDataCompletedEventHandler(object sender, ApagaTracesPorDataCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void BuscaNumeroProcessosAbertosPorUtilizadorCompletedEventHandler(object sender, BuscaNumeroProcessosAbertosPorUtilizadorCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void BuscaPrimeiroRegistoTraceCompletedEventHandler(object sender, BuscaPrimeiroRegistoTraceCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void BuscaTracesPorDataCompletedEventHandler(object sender, BuscaTracesPorDataCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void Busca_data_do_servidorCompletedEventHandler(object sender, Busca_data_do_servidorCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void DevolveNumProcessoCompletedEventHandler(object sender, DevolveNumProcessoCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void EnviaErrosCompletedEventHandler(object sender, EnviaErrosCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void InsereTraceCompletedEventHandler(object sender, InsereTraceCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void LogCompletedEventHandler(object sender, LogCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void LogOffCompletedEventHandler(object sender, LogOffCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void TracesPorDataSetCompletedEventHandler(object sender, TracesPorDataSetCompletedEventArgs e);

    /// <remarks/>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Web.Services", "4.0.30319.1")]
    public delegate void TracesPrimeiroLoginDataSetCompletedEventHandler(object sender, TracesPrimeiroLoginDataSetCompletedEventArgs e);
}
