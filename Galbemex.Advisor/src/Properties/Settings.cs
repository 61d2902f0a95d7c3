/*
 * Exposes the connection settings as read-only properties. Each getter looks up its entry in the
 * base settings indexer under the property's own name and casts it to the property's type, and
 * each attribute supplies the fallback text used when the configuration sets nothing.
 */
namespace Galbemex.Advisor.Properties {
    
    
    // The connection settings ServiceFactory reads; the defaults apply when no config file sets them.
    internal sealed partial class Settings {
        
        /// <summary>
        /// Because the setting is application-scoped, the property has a getter only, so its value
        /// can change through the configuration file but not at run time.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string CloseTimeout {
            get {
                // The indexer key must match the setting name exactly; renaming the property
                // without renaming the key breaks the lookup.
                return ((string)(this["CloseTimeout"]));
            }
        }
        
        /// <summary>
        /// Timeouts are kept as text rather than as TimeSpan, so a caller has to parse them and
        /// decide what an empty value means.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string OpenTimeout {
            get {
                return ((string)(this["OpenTimeout"]));
            }
        }
        
        /// <summary>
        /// Like the other timeouts, it is stored as text and parsed by whoever reads it.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string SendTimeout {
            get {
                return ((string)(this["SendTimeout"]));
            }
        }
        
        /// <summary>
        /// The default is True, so the system's web proxy applies unless the configuration turns it
        /// off.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("True")]
        public bool UseDefaultWebProxy {
            get {
                return ((bool)(this["UseDefaultWebProxy"]));
            }
        }
        
        /// <summary>
        /// The default is False, so local addresses also go through the proxy unless the
        /// configuration says otherwise.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("False")]
        public bool BypassProxyOnLocal {
            get {
                return ((bool)(this["BypassProxyOnLocal"]));
            }
        }
        
        /// <summary>
        /// A proxy address is stored as text; it is empty by default.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string ProxyAddress {
            get {
                return ((string)(this["ProxyAddress"]));
            }
        }
        
        /// <summary>
        /// The default 2147483647 is int.MaxValue, so unless it is configured lower, no practical
        /// cap is set on the size of a received message.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2147483647")]
        public int MaxReceivedMessageSize {
            get {
                return ((int)(this["MaxReceivedMessageSize"]));
            }
        }
        
        /// <summary>
        /// Like the message size, this defaults to int.MaxValue.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("2147483647")]
        public int MaxBufferSize {
            get {
                return ((int)(this["MaxBufferSize"]));
            }
        }
        
        /// <summary>
        /// The DNS identity is plain text and is empty by default.
        /// </summary>
        [global::System.Configuration.ApplicationScopedSettingAttribute()]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.Configuration.DefaultSettingValueAttribute("")]
        public string DnsIdentity {
            get {
                return ((string)(this["DnsIdentity"]));
            }
        }
    }
}
