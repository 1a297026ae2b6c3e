namespace elDiag.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "10.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DataPath {
            get {
                return ((string)(this["DataPath"]));
            }
            set {
                this["DataPath"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        [global::System.Configuration.SettingsDescriptionAttribute("Balken anzeigen")]
        public bool CpuUsage {
            get {
                return ((bool)(this["CpuUsage"]));
            }
            set {
                this["CpuUsage"] = value;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        [global::System.Configuration.SettingsDescriptionAttribute("Abfrageinterval in sec. 0=aus")]
        public decimal IntervalSusv
        {
            get
            {
                return ((decimal)(this["IntervalSusv"]));
            }
            set
            {
                this["IntervalSusv"] = value;
            }
        }
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("1")]
        [global::System.Configuration.SettingsDescriptionAttribute("Abfrageinterval in sec. 0=aus")]
        public decimal IntervalSensor
        {
            get
            {
                return ((decimal)(this["IntervalSensor"]));
            }
            set
            {
                this["IntervalSensor"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SusvSupport {
            get {
                return ((bool)(this["SusvSupport"]));
            }
            set {
                this["SusvSupport"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool SensorSupport {
            get {
                return ((bool)(this["SensorSupport"]));
            }
            set {
                this["SensorSupport"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool AutoReportEnable {
            get {
                return ((bool)(this["AutoReportEnable"]));
            }
            set {
                this["AutoReportEnable"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("sec")]
        public string AutoReportIntervalType {
            get {
                return ((string)(this["AutoReportIntervalType"]));
            }
            set {
                this["AutoReportIntervalType"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("30")]
        public int AutoReportInterval {
            get {
                return ((int)(this["AutoReportInterval"]));
            }
            set {
                this["AutoReportInterval"] = value;
            }
        }

        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("elDiag")]
        public string Title {
            get {
                return ((string)(this["Title"]));
            }
            set {
                this["Title"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("privalix")]
        public string logo {
            get {
                return ((string)(this["logo"]));
            }
            set {
                this["logo"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string boardid {
            get {
                return ((string)(this["boardid"]));
            }
            set {
                this["boardid"] = value;
            }
        }

        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("sec")]
        public string TemperatureLoggingIntervalType {
            get {
                return ((string)(this["TemperatureLoggingIntervalType"]));
            }
            set {
                this["TemperatureLoggingIntervalType"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int TemperatureLoggingInterval {
            get {
                return ((int)(this["TemperatureLoggingInterval"]));
            }
            set {
                this["TemperatureLoggingInterval"] = value;
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string TemperatureLoggingIntervalPath {
            get {
                return ((string)(this["TemperatureLoggingIntervalPath"]));
            }
            set {
                this["TemperatureLoggingIntervalPath"] = value;
            }
        }
    }
}
