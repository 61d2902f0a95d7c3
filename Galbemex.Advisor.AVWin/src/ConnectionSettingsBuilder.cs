namespace Galbemex.Advisor.AVWin
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;

    /// <summary>
    /// This type offers a way to get, set and create the connection settings needed in calls to services
    /// </summary>
    public sealed class ConnectionSettingsBuilder
    {
        /// <summary>
        /// Keys are the public property names of ConnectionSettings, matched without regard to
        /// case; a null value means the default had no value and the property is left as is when
        /// building.
        /// </summary>
        private Dictionary<string, string> _settings;

        /// <summary>
        /// Initializes a new instance of the <see cref="ConnectionSettingsBuilder"/> class.
        /// </summary>
        public ConnectionSettingsBuilder()
        {
            InitializeSettings();
        }

        /// <summary>
        /// Gets all the names for available settings.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "Need to return an array to enable parameter passing in ASAM.")]
        public string[] Settings
        {
            // Returns a copy of the names, so changing the array does not change the settings.
            get { return _settings.Keys.ToArray(); }
        }

        /// <summary>
        /// Gets the value of a named setting.
        /// </summary>
        /// <param name="name">The name of the setting.</param>
        /// <returns>The value.</returns>
        public object GetSetting(string name)
        {
            // An unknown name yields null rather than an exception, the same as a known setting
            // whose default was null.
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("name is mandatory");
            }

            string value;
            if (!_settings.TryGetValue(name, out value))
            {
                return null;
            }

            return value;
        }

        /// <summary>
        /// Sets the value of a named setting.
        /// </summary>
        /// <param name="name">The name of the setting.</param>
        /// <param name="value">The value.</param>
        public void SetSetting(string name, string value)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("name is mandatory");
            }

            // A value can never be cleared back to null through this method, so once set a setting
            // is always applied by BuildConnectionSettings.
            if (string.IsNullOrEmpty(value))
            {
                throw new ArgumentException("value is mandatory");
            }

            // Only names that are properties of ConnectionSettings are accepted, so that
            // BuildConnectionSettings always finds a property for every stored name.
            if (!_settings.ContainsKey(name))
            {
                throw new ArgumentException("name is not a known setting");
            }

            _settings[name] = value;
        }

        /// <summary>
        /// Creates a ConnectionSettings objects with the defined settings.
        /// </summary>
        /// <returns>A ConnectionSettings object.</returns>
        public object BuildConnectionSettings()
        {
            // Starts from a fresh default object each time, so settings never set keep their
            // default values and every build returns a new instance.
            ConnectionSettings connectionSettings = ServiceFactory.GetDefaultConnectionSettings();

            foreach (KeyValuePair<string, string> keyValuePair in _settings)
            {
                if (keyValuePair.Value != null)
                {
                    // The lookup is case-sensitive while the dictionary is not; it works because
                    // the keys are stored with the exact property names taken in
                    // InitializeSettings.
                    PropertyInfo propertyInfo = typeof(ConnectionSettings).GetProperty(keyValuePair.Key);
                    // Text is parsed into the property's type; a value that cannot be parsed
                    // surfaces as the exception thrown by the Parse method or constructor.
                    object parsedValue = ParseValue(propertyInfo.PropertyType, keyValuePair.Value);
                    propertyInfo.SetValue(connectionSettings, parsedValue, null);
                }
            }

            return connectionSettings;
        }

        private void InitializeSettings()
        {
            // Initialize dictionary with all properties in the default ConnectionSettings class.
            ConnectionSettings connectionSettings = ServiceFactory.GetDefaultConnectionSettings();
            // Ignoring case lets callers write "timeout" or "Timeout" for the same setting.
            _settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

            foreach (PropertyInfo propertyInfo in
                typeof(ConnectionSettings).GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.SetProperty))
            {
                object value = propertyInfo.GetValue(connectionSettings, null);
                string valueText;
                if (value != null)
                {
                    // Invariant culture makes the stored text round-trip through ParseValue, which
                    // also parses with the invariant culture; for example 1.5 is stored as "1.5",
                    // not "1,5".
                    valueText = Convert.ToString(value, CultureInfo.InvariantCulture);
                }
                else
                {
                    valueText = null;
                }

                _settings.Add(propertyInfo.Name, valueText);
            }
        }

        /// <summary>
        /// Tries, in order, Parse(string, IFormatProvider), Parse(string) and a string constructor,
        /// so culture-aware parsing wins when a type offers both forms.
        /// </summary>
        private static object ParseValue(Type type, string valueText)
        {
            if (type == typeof(string))
            {
                return valueText;
            }

            // The culture-aware overload is preferred so that numbers and dates read the same on
            // every machine.
            MethodInfo methodInfo = type.GetMethod("Parse", BindingFlags.Static | BindingFlags.Public, null, new Type[] { typeof(string), typeof(IFormatProvider) }, null);
            if (methodInfo != null)
            {
                object ret = methodInfo.Invoke(null, new object[] { valueText, CultureInfo.InvariantCulture });
                return ret;
            }

            methodInfo = type.GetMethod("Parse", BindingFlags.Static | BindingFlags.Public, null, new Type[] { typeof(string) }, null);
            if (methodInfo != null)
            {
                object ret = methodInfo.Invoke(null, new object[] { valueText });
                return ret;
            }

            ConstructorInfo ctor = type.GetConstructor(new Type[] { typeof(string) });
            if (ctor != null)
            {
                object ret = ctor.Invoke(new object[] { valueText });
                return ret;
            }

            throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, "Type '{0}' does not support Parse(String), Parse(String, IFormatProvider) or Constructor(String).", type));
        }
    }
}
