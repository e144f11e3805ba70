namespace EyeSaver10.Properties {
    
    
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "14.0.0.0")]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase {
        
        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));
        
        public static Settings Default {
            get {
                return defaultInstance;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("45")]
        public int WorkMaxTime {
            get {
                return ((int)(this["WorkMaxTime"]));
            }
            set {
                this["WorkMaxTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("50")]
        public int WorkLimitTime {
            get {
                return ((int)(this["WorkLimitTime"]));
            }
            set {
                this["WorkLimitTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("15")]
        public int WorkRestTime {
            get {
                return ((int)(this["WorkRestTime"]));
            }
            set {
                this["WorkRestTime"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public double ImageSize {
            get {
                return ((double)(this["ImageSize"]));
            }
            set {
                this["ImageSize"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("3")]
        public int DetectSecSpan {
            get {
                return ((int)(this["DetectSecSpan"]));
            }
            set {
                this["DetectSecSpan"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("<?xml version=\"1.0\" encoding=\"utf-16\"?>\r\n<ArrayOfString xmlns:xsi=\"http://www.w3.org/2" +
            "001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">\r\n  <string" +
            ">目が疲れたよー。</string>\r\n  <string>目がいたいよー。</string>\r\n  <string>少し休んで" +
            "ー。</string>\r\n  <string>仕事しすぎだよー。</string>\r\n  <string>見つめないでー。</stri" +
            "ng>\r\n  <string>肩こってない？。</string>\r\n  <string>少し休憩してー。</string>\r\n  <s" +
            "tring>ほどほどにねー。</string>\r\n</ArrayOfString>")]
        public global::System.Collections.Specialized.StringCollection Messages {
            get {
                return ((global::System.Collections.Specialized.StringCollection)(this["Messages"]));
            }
            set {
                this["Messages"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("5")]
        public int KaeruClickCountMax {
            get {
                return ((int)(this["KaeruClickCountMax"]));
            }
            set {
                this["KaeruClickCountMax"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("0.8")]
        public float ReduceWorkingValue {
            get {
                return ((float)(this["ReduceWorkingValue"]));
            }
            set {
                this["ReduceWorkingValue"] = value;
            }
        }
        
        [global::System.Configuration.UserScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("えー。休憩しないの？")]
        public string ReduceKaeruMessage {
            get {
                return ((string)(this["ReduceKaeruMessage"]));
            }
            set {
                this["ReduceKaeruMessage"] = value;
            }
        }
    }
}
