/*
 * Declares the database connection strings and two more web-service addresses as read-only
 * application settings, each fetched by name from the settings indexer and cast to string. Four
 * entries carry SpecialSetting.ConnectionString, so the settings provider treats them as
 * connection strings, and two carry SpecialSetting.WebServiceUrl. A default applies only when the
 * configuration supplies no value of its own.
 */
namespace Dordebex.Properties {
    
    
    internal sealed partial class Settings {
        
        /// <summary>
        /// |DataDirectory| is a placeholder that the ADO.NET data provider replaces with the
        /// application's data directory, so dbTITANIUM.sqlite is looked up there rather than
        /// relative to the working directory.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("Data Source=|DataDirectory|/dbTITANIUM.sqlite")]
        public string dbTITANIUMConnectionString {
            get {
                return ((string)(this["dbTITANIUMConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string MdDataConnectionString {
            get {
                // The key text and the property name are identical; renaming one without the other
                // breaks the lookup.
                return ((string)(this["MdDataConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string PDATA_SQLEXPRESSConnectionString {
            get {
                return ((string)(this["PDATA_SQLEXPRESSConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.ConnectionString)]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TSFDConnectionString {
            get {
                return ((string)(this["TSFDConnectionString"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5501/Processos.asmx")]
        public string PosUtils_CyveTro_Processos_Processos {
            get {
                return ((string)(this["PosUtils_CyveTro_Processos_Processos"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5501/ResultadosCyveTro.asmx")]
        public string PosUtils_CyveTro_Resultados_ResultadosCyveTro {
            get {
                return ((string)(this["PosUtils_CyveTro_Resultados_ResultadosCyveTro"]));
            }
        }
    }
}
