namespace Galbemex.AutoReport.Properties
{
    [global::System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Editors.SettingsDesigner.SettingsSingleFileGenerator", "12.0.0.0")]
    internal sealed class Settings : global::System.Configuration.ApplicationSettingsBase
    {

        private static Settings defaultInstance = ((Settings)(global::System.Configuration.ApplicationSettingsBase.Synchronized(new Settings())));

        public static Settings Default
        {
            get
            {
                return defaultInstance;
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute(@"<?xml version=""1.0"" encoding=""utf-16""?>
<ArrayOfString xmlns:xsi=""http://www.w3.org/2001/XMLSchema-instance"" xmlns:xsd=""http://www.w3.org/2001/XMLSchema"">
  <string>Galbemex.AutoReport</string>
</ArrayOfString>")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public global::System.Collections.Specialized.StringCollection ServiceAssemblies
        {
            get
            {
                return ((global::System.Collections.Specialized.StringCollection)(this["ServiceAssemblies"]));
            }
        }

        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("100")]
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        public int RegisterBatchSize
        {
            get
            {
                return ((int)(this["RegisterBatchSize"]));
            }
        }
    }
}
