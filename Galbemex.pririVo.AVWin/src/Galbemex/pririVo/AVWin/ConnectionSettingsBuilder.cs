/*
 * Edits ConnectionSettings by property name as text. The constructor snapshots every public
 * instance property of the defaults from PririVoServiceClient into a case-insensitive dictionary
 * of invariant-culture strings. SetSetting only replaces values of names already there.
 * BuildConnectionSettings takes fresh defaults and writes back each non-null entry, converting the
 * text to the property's type by reflection. Failures while constructing or building are logged
 * and rethrown.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.Contracts;
using System.Globalization;
using System.Linq;
using System.Reflection;

using DraneTia.Shared.Logging;

namespace Galbemex.pririVo.AVWin
{
    public sealed class ConnectionSettingsBuilder
    {
        /// <summary>
        /// Keys are ConnectionSettings property names compared ignoring case, so "baseaddress"
        /// finds BaseAddress. A null value leaves that property at its default when building.
        /// </summary>
        private Dictionary<String, String> _settings;

        public ConnectionSettingsBuilder()
        {
            try
            {
                InitializeSettings();
            }
            catch (Exception ex)
            {
                MessageLogger.LogError(ex);
                throw;
            }
        }

        public String[] Settings
        {
            get
            {
                return _settings.Keys.ToArray();
            }
        }

        /// <summary>
        /// Returns null both for an unknown name and for a known setting whose value is null. A
        /// null name makes the dictionary throw.
        /// </summary>
        public Object GetSetting(String name)
        {
            var value = default(String);
            if (!_settings.TryGetValue(name, out value))
            {
                return null;
            }
            return value;
        }

        /// <summary>
        /// Only names found by InitializeSettings are accepted, so every key still matches a
        /// property when building. Passing null as the value makes that property keep its default.
        /// </summary>
        public void SetSetting(String name, String value)
        {
            if (!_settings.ContainsKey(name))
            {
                throw new ArgumentException("name is not a known setting");
            }

            _settings[name] = value;
        }

        public Object BuildConnectionSettings()
        {
            try
            {
                // Fresh defaults are the starting point, so entries left null keep their default
                // values.
                var connectionSettings = PririVoServiceClient.GetDefaultConnectionSettings();

                foreach (var setting in _settings)
                {
                    if (setting.Value != null)
                    {
                        // The key is the exact property name stored at construction, so this
                        // case-sensitive lookup finds the property even if the caller used other
                        // casing.
                        var property = typeof(ConnectionSettings).GetProperty(setting.Key);
                        // For example, a BaseAddress text goes through ParseValue to the
                        // Uri(String) constructor. Text the type cannot parse throws here and is
                        // logged and rethrown.
                        var value = ParseValue(property.PropertyType, setting.Value);
                        property.SetValue(connectionSettings, value, null);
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
            var defaultConnectionSettings = PririVoServiceClient.GetDefaultConnectionSettings();
            _settings = new Dictionary<String, String>(StringComparer.OrdinalIgnoreCase);
            // Every public instance property becomes a key, so a property added to
            // ConnectionSettings becomes a setting without further code.
            var properties = typeof(ConnectionSettings).GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.SetProperty);
            foreach (var property in properties)
            {
                var value = default(String);
                var propertyValue = property.GetValue(defaultConnectionSettings, null);
                if (propertyValue != null)
                {
                    // Invariant culture matches the culture ParseValue uses, so an unchanged value
                    // converts back to the same value.
                    value = Convert.ToString(propertyValue, CultureInfo.InvariantCulture);
                }
                _settings.Add(property.Name, value);
            }
        }

        /// <summary>
        /// Tries in order: String as is, static Parse(String, IFormatProvider) with invariant
        /// culture, static Parse(String), then a public constructor taking String. Any other type
        /// throws InvalidOperationException.
        /// </summary>
        private static Object ParseValue(Type type, String valueText)
        {
            if (type == typeof(String))
            {
                return valueText;
            }

            {
                var methodInfo = type.GetMethod("Parse", BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(String), typeof(IFormatProvider) }, null);
                if (methodInfo != null)
                {
                    return methodInfo.Invoke(null, new Object[] { valueText, CultureInfo.InvariantCulture });
                }
            }
            {
                var methodInfo = type.GetMethod("Parse", BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(String) }, null);
                if (methodInfo != null)
                {
                    return methodInfo.Invoke(null, new Object[] { valueText });
                }
            }
            {
                var ctor = type.GetConstructor(new Type[] { typeof(String) });
                if (ctor != null)
                {
                    return ctor.Invoke(new Object[] { valueText });
                }
            }

            throw new InvalidOperationException(String.Format(CultureInfo.CurrentCulture, "Type '{0}' does not support Parse(String), Parse(String, IFormatProvider) or Constructor(String).", type));
        }
    }
}
