/*
 * Exposes read-only, application-scoped values for the client: its identity and server location,
 * report web-service addresses and outgoing mail settings. Each property looks its value up by
 * name through the settings indexer and casts it to the declared type. When the configuration file
 * has no entry, the value given in DefaultSettingValueAttribute is used instead. No property here
 * has a setter, so these values change only through configuration.
 */
namespace Dordebex.Properties {
    
    
    // The client's own settings: its client id and server (LogIn fills logInfo from them), the reports'
    // service and the e-mail account that XtraSendEmail sends with.
    internal sealed partial class Settings {
        
        /// <summary>
        /// Application scope makes the value common to every user of the application; the default
        /// is written as text and converted to the property type when the setting is loaded.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("10000001")]
        public string clientId {
            get {
                // The indexer key must match the property name exactly, since a key that names no
                // setting property fails at lookup rather than falling back to a default.
                return ((string)(this["clientId"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool IsWebService {
            get {
                // The cast unboxes the stored object, so a configured value must convert to a bool
                // such as "True" or "False"; the default gives false.
                return ((bool)(this["IsWebService"]));
            }
        }
        
        /// <summary>
        /// Holds only scheme, host and port; serverPath is a separate entry, and the service
        /// addresses below are full URLs of their own, so moving the server in configuration means
        /// updating each of them.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5501")]
        public string serverUrl {
            get {
                return ((string)(this["serverUrl"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(".")]
        public string serverPath {
            get {
                return ((string)(this["serverPath"]));
            }
        }
        
        /// <summary>
        /// SpecialSetting.WebServiceUrl marks the value as a web-service address; its default uses
        /// the same host and port as the serverUrl default, but the two are read independently.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:5501/WebServices/ServiceCommon.asmx")]
        public string Dordebex_Print_ServiceCommon_ServiceCommon {
            get {
                return ((string)(this["Dordebex_Print_ServiceCommon_ServiceCommon"]));
            }
        }
        
        /// <summary>
        /// The default host differs from the other endpoints here, so this service stays on its own
        /// address whatever serverUrl is set to.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://services.example/WebServicesProducao/ServiceDocuments_OBSOLETO.asmx")]
        public string Dordebex_ServiceDocuments_ServiceDocuments {
            get {
                return ((string)(this["Dordebex_ServiceDocuments_ServiceDocuments"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("127.0.0.1")]
        public string EmailSmtp {
            get {
                return ((string)(this["EmailSmtp"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2525")]
        public string EmailPort {
            get {
                // Kept as text, so any numeric use needs a parse; the default "2525" parses to
                // port 2525, and a non-numeric configured value would fail at that parse rather
                // than here.
                return ((string)(this["EmailPort"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("clinica@localhost")]
        public string EmailFrom {
            get {
                return ((string)(this["EmailFrom"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string EmailUsername {
            get {
                return ((string)(this["EmailUsername"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string EmailPassword {
            get {
                return ((string)(this["EmailPassword"]));
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool EmailSsl {
            get {
                // Unboxed like IsWebService, so the configured text must convert to a bool; the
                // default leaves it false.
                return ((bool)(this["EmailSsl"]));
            }
        }
    }
}
