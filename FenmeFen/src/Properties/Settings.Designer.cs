//------------------------------------------------------------------------------
// Application settings of the program, written in the style of the settings code generator.
// The licence web service address points at this machine.
//------------------------------------------------------------------------------

namespace VeltaRio.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.SpecialSettingAttribute(global::System.Configuration.SpecialSetting.WebServiceUrl)]
        [global::System.Configuration.DefaultSettingValueAttribute("http://127.0.0.1:8731/GARDENIASecurity.asmx")]
        public string VeltaRio_Security_GARDENIASecurity {
            get {
                return ((string)(this["VeltaRio_Security_GARDENIASecurity"]));
            }
        }
    }
}
