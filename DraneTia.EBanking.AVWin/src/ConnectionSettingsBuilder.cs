using DraneTia.EBanking.ServiceClient;
using DraneTia.Shared.Logging;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;

namespace DraneTia.EBanking.AVWin
{
    public sealed class ConnectionSettingsBuilder
    {
        private Dictionary<string, string?> _settings;

        public ConnectionSettingsBuilder()
        {
            try
            {
                InitializeSettings();
            }
            catch (Exception ex)
            {
                MessageLogger.LogError(ex);

                // Rethrows with the original stack trace after logging.
                throw;
            }
        }

        /// <summary>
        /// Gets a list of all settings names that are supported by <see cref="ConnectionSettings"/>.
        /// </summary>
        public string[] Settings
        {
            // Returns a copy, so later SetSetting calls do not change this array.
            get { return _settings.Keys.ToArray(); }
        }

        /// <summary>
        /// Gets the default value for the specified setting.
        /// </summary>
        /// <param name="name">The name of the setting to query.</param>
        /// <returns>
        /// Returns the default value of the specified setting when it exists; otherwise - if no default
        /// value has been specified; or if the named setting is not supported, then <c>null</c> is  
        /// returned instead.
        /// </returns>
        public object? GetSetting(string name)
        {
            if (_settings.TryGetValue(name, out string? value) == false)
            {
                return null;
            }
            // Returns the text form, not a typed value. It is also null when the setting's default
            // was null.
            return value;
        }

        /// <summary>
        /// Sets a new value for the specified setting.
        /// </summary>
        /// <param name="name">The name of the setting for which to set the value.</param>
        /// <param name="value">The value to set on that setting.</param>
        public void SetSetting(string name, string? value)
        {
            if (!_settings.ContainsKey(name))
            {
                throw new ArgumentException("name is not a known setting");
            }

            _settings[name] = value;
        }

        /// <summary>
        /// Builds a <see cref="ConnectionSettings"/> using the values already set in using <see cref="SetSetting(string,string)"/>.
        /// </summary>
        /// <returns>
        /// Returns a valid <see cref="ConnectionSettings"/> object.
        /// </returns>
        public object BuildConnectionSettings()
        {
            try
            {
                // Values from _settings are laid over the service defaults fetched here.
                ConnectionSettings connectionSettings = ServiceFactoryBase.GetDefaultConnectionSettings();

                // apply non-default values onto the configuration settings.
                foreach(var keyValue in _settings)
                {
                    // Null entries are skipped, so a setting set to null keeps the service default
                    // instead of clearing it. Every non-null entry is written, including ones that
                    // still hold their default text.
                    if(keyValue.Value != null)
                    {
                        System.Reflection.PropertyInfo? propertyInfo = typeof(ConnectionSettings).GetProperty(keyValue.Key);
                        object? value = ParseValue(propertyInfo.PropertyType, keyValue.Value);
                        propertyInfo.SetValue(connectionSettings, value);
                    }
                }

                return connectionSettings;
            }
            catch (Exception ex)
            {
                MessageLogger.LogError(ex);

                throw;
            }
        }

        private void InitializeSettings()
        {
            ConnectionSettings defaultSettings = ServiceFactoryBase.GetDefaultConnectionSettings();

            // Names match case-insensitively. A name that differs only in case replaces the
            // existing entry, and the key keeps the property's own spelling for the exact-case
            // GetProperty lookup when building.
            _settings = new Dictionary<string, string?>(StringComparer.OrdinalIgnoreCase);

            var properties = typeof(ConnectionSettings).GetProperties(
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance |
                System.Reflection.BindingFlags.GetProperty | System.Reflection.BindingFlags.SetProperty);

            foreach(var property in properties)
            {
                object? value = property.GetValue(defaultSettings);
                // Values are stored as invariant-culture text so that ParseValue, which parses
                // with the invariant culture, can read them back. For example, 1.5 is kept as
                // "1.5", never "1,5".
                string? valueText = (value != null) ? Convert.ToString(value, CultureInfo.InvariantCulture) : null;
                _settings.Add(property.Name, valueText);
            }
        }

        /// <summary>
        /// Conversion is tried in this order: a string is returned as is, then Parse(string,
        /// IFormatProvider), then Parse(string), then a string constructor. Any other type throws.
        /// </summary>
        private static object? ParseValue(Type type, string valueText)
        {
            // check if type is text.
            if (type == typeof(string))
            {
                return valueText;
            }

            // check if type supports Parse methods

            // check if type has "T.Parse(string, IFormatProvider)" static method.
            System.Reflection.MethodInfo? method = type.GetMethod("Parse",
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static,
                null, new Type[] { typeof(string), typeof(IFormatProvider) }, null);
            if (method != null)
            {
                return method.Invoke(null, new object[] { valueText, CultureInfo.InvariantCulture });
            }

            // check if type has "T.Parse(string)" static method.
            method = type.GetMethod("Parse",
                System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static,
                null, new Type[] { typeof(string) }, null);
            if (method != null)
            {
                return method.Invoke(null, new object[] { valueText });
            }

            // check if type has T(string) constructor.
            System.Reflection.ConstructorInfo? constructor = type.GetConstructor(new Type[] { typeof(string) });
            if (constructor != null)
            {
                return constructor.Invoke(new object[] { valueText });
            }

            throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture,
                "Type '{0}' does not support Parse(String), Parse(String, IFormatProvider) or Constructor(String).", type));
        }
    }
}
