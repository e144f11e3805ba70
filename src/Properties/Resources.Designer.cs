namespace EyeSaver10.Properties {
    
    
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class Resources {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        internal Resources() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("EyeSaver10.Properties.Resources", typeof(Resources).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AbouBox_Version {
            get {
                return ResourceManager.GetString("AbouBox_Version", resourceCulture);
            }
        }
        
        public static string AboutBox_buttonOK {
            get {
                return ResourceManager.GetString("AboutBox_buttonOK", resourceCulture);
            }
        }
        
        public static string AboutBox_Copyright {
            get {
                return ResourceManager.GetString("AboutBox_Copyright", resourceCulture);
            }
        }
        
        public static string AboutBox_ProductName {
            get {
                return ResourceManager.GetString("AboutBox_ProductName", resourceCulture);
            }
        }
        
        public static string AboutBox_Title {
            get {
                return ResourceManager.GetString("AboutBox_Title", resourceCulture);
            }
        }
        
        public static string ConditionWindow_textBlockWorkConditionLabel {
            get {
                return ResourceManager.GetString("ConditionWindow_textBlockWorkConditionLabel", resourceCulture);
            }
        }
        
        public static string ConditionWindow_Title {
            get {
                return ResourceManager.GetString("ConditionWindow_Title", resourceCulture);
            }
        }
        
        public static string ConfirmExit_Message {
            get {
                return ResourceManager.GetString("ConfirmExit_Message", resourceCulture);
            }
        }
        
        public static string ConfirmExit_Title {
            get {
                return ResourceManager.GetString("ConfirmExit_Title", resourceCulture);
            }
        }
        
        public static string ConfirmReset_Message {
            get {
                return ResourceManager.GetString("ConfirmReset_Message", resourceCulture);
            }
        }
        
        public static string ConfirmReset_Title {
            get {
                return ResourceManager.GetString("ConfirmReset_Title", resourceCulture);
            }
        }
        
        public static global::System.Drawing.Icon KaeruIconL {
            get {
                return ((global::System.Drawing.Icon)(ResourceManager.GetObject("KaeruIconL", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Icon KaeruIconMain {
            get {
                return ((global::System.Drawing.Icon)(ResourceManager.GetObject("KaeruIconMain", resourceCulture)));
            }
        }
        
        public static global::System.Drawing.Icon KaeruIconR {
            get {
                return ((global::System.Drawing.Icon)(ResourceManager.GetObject("KaeruIconR", resourceCulture)));
            }
        }
        
        public static string NotifyIconView_Title {
            get {
                return ResourceManager.GetString("NotifyIconView_Title", resourceCulture);
            }
        }
        
        public static string NotifyIconView_toolStripMenuItem_About {
            get {
                return ResourceManager.GetString("NotifyIconView_toolStripMenuItem_About", resourceCulture);
            }
        }
        
        public static string NotifyIconView_toolStripMenuItem_Exit {
            get {
                return ResourceManager.GetString("NotifyIconView_toolStripMenuItem_Exit", resourceCulture);
            }
        }
        
        public static string NotifyIconView_toolStripMenuItem_Kaeru {
            get {
                return ResourceManager.GetString("NotifyIconView_toolStripMenuItem_Kaeru", resourceCulture);
            }
        }
        
        public static string NotifyIconView_toolStripMenuItem_ResetCondition {
            get {
                return ResourceManager.GetString("NotifyIconView_toolStripMenuItem_ResetCondition", resourceCulture);
            }
        }
        
        public static string NotifyIconView_toolStripMenuItem_Setting {
            get {
                return ResourceManager.GetString("NotifyIconView_toolStripMenuItem_Setting", resourceCulture);
            }
        }
        
        public static string NotifyIconView_toolStripMenuItem_WorkCondition {
            get {
                return ResourceManager.GetString("NotifyIconView_toolStripMenuItem_WorkCondition", resourceCulture);
            }
        }
        
        public static string SettingWindow_buttonCancel {
            get {
                return ResourceManager.GetString("SettingWindow_buttonCancel", resourceCulture);
            }
        }
        
        public static string SettingWindow_buttonOK {
            get {
                return ResourceManager.GetString("SettingWindow_buttonOK", resourceCulture);
            }
        }
        
        public static string SettingWindow_textBlockImageSizeLabel {
            get {
                return ResourceManager.GetString("SettingWindow_textBlockImageSizeLabel", resourceCulture);
            }
        }
        
        public static string SettingWindow_textBlockLimitTime {
            get {
                return ResourceManager.GetString("SettingWindow_textBlockLimitTime", resourceCulture);
            }
        }
        
        public static string SettingWindow_textBlockRestTime {
            get {
                return ResourceManager.GetString("SettingWindow_textBlockRestTime", resourceCulture);
            }
        }
        
        public static string SettingWindow_textBlockWorkTime {
            get {
                return ResourceManager.GetString("SettingWindow_textBlockWorkTime", resourceCulture);
            }
        }
        
        public static string SettingWindow_Title {
            get {
                return ResourceManager.GetString("SettingWindow_Title", resourceCulture);
            }
        }
        
        public static string SHELL_TRAYYEND {
            get {
                return ResourceManager.GetString("SHELL_TRAYYEND", resourceCulture);
            }
        }
    }
}
