using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Diagnostics.CodeAnalysis;
using Galbemex.MobileScanner.Authentication;

namespace Galbemex.MobileScanner.AVWin
{
    /// <summary>
    /// Builder class used to create a <see cref="AuthenticateSettings"/> object based on settings added to this class.
    /// </summary>
    public sealed class AuthenticateSettingsBuilder
    {
        /// <summary>
        /// Holds every public property name of AuthenticateSettings mapped to its text value; a
        /// null value means the property keeps its default in BuildSettings.
        /// </summary>
        private Dictionary<String, String> _settings;

        /// <summary>
        /// Creates a new instance of the <see cref="AuthenticateSettingsBuilder"/> class.
        /// </summary>
        public AuthenticateSettingsBuilder()
        {
            InitializeSettings();
        }

        /// <summary>
        /// Gets an array of settings that are stored in this object.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification="This class should only be used for interop against non .NET platforms, so there is no point in returning an ICollection.")]
        public String[] Settings
        {
            get
            {
                // Returns a fresh snapshot of the names, so later SetSetting calls do not change
                // an array already handed out.
                return _settings.Keys.ToArray();
            }
        }

        /// <summary>
        /// Gets the value of a setting.
        /// </summary>
        /// <param name="name">The name of the setting.</param>
        /// <returns>The value of the setting if it has been set, otherwise null.</returns>
        public Object GetSetting(String name)
        {
            String value;
            // Lookups ignore case, so "timeout" and "Timeout" name the same setting.
            if (!_settings.TryGetValue(name, out value))
            {
                return null;
            }

            return value;
        }

        /// <summary>
        /// Sets a setting in the settings store.
        /// </summary>
        /// <param name="name">The name of the setting to update.</param>
        /// <param name="value">The new value of the setting.</param>
        public void SetSetting(String name, String value)
        {
            // Only names that are properties of AuthenticateSettings are accepted, so that
            // BuildSettings always finds a property for every stored name.
            if (!_settings.ContainsKey(name))
            {
                throw new ArgumentException("name is not a known setting");
            }

            _settings[name] = value;
        }

        /// <summary>
        /// Creates a <see cref="AuthenticateSettings"/> object based on the settings in the builder.
        /// </summary>
        /// <returns>An <see cref="AuthenticateSettings"/> object.</returns>
        public Object BuildSettings()
        {
            // Starts from the defaults each time, so only settings with non-null text override
            // them and repeated builds give independent objects.
            AuthenticateSettings settings = AuthenticateProcess.GetDefaultAuthenticateSettings();

            foreach (KeyValuePair<string, string> pair in _settings)
            {
                if (pair.Value != null)
                {
                    // GetProperty matches case-sensitively here, while the dictionary does not; a
                    // name stored with different casing returns null and the next line throws
                    // NullReferenceException.
                    PropertyInfo p = typeof(AuthenticateSettings).GetProperty(pair.Key);
                    // Parse errors such as FormatException come wrapped in
                    // TargetInvocationException because ParseValue calls through reflection.
                    Object value = ParseValue(p.PropertyType, pair.Value);
                    p.SetValue(settings, value, null);
                }
            }

            return settings;
        }

        private void InitializeSettings()
        {
            AuthenticateSettings settings = AuthenticateProcess.GetDefaultAuthenticateSettings();

            // Case-insensitive keys let interop callers spell setting names in any case; two
            // properties differing only in case would make Add throw.
            _settings = new Dictionary<String, String>(StringComparer.OrdinalIgnoreCase);

            // GetProperties returns only public instance properties here; the GetProperty and
            // SetProperty flags do not narrow it to properties with a setter.
            foreach (PropertyInfo p in typeof(AuthenticateSettings).GetProperties(BindingFlags.GetProperty | BindingFlags.SetProperty | BindingFlags.Instance | BindingFlags.Public))
            {
                Object value = p.GetValue(settings, null);
                String text;

                if (value != null)
                {
                    // Invariant culture keeps round-tripping stable with ParseValue, for example
                    // 1.5 becomes "1.5" and not "1,5" under a culture that uses a decimal comma.
                    text = Convert.ToString(value, CultureInfo.InvariantCulture);
                }
                else
                {
                    // A null default is kept as null so BuildSettings skips it and leaves the
                    // default in place.
                    text = null;
                }

                _settings.Add(p.Name, text);
            }
        }

        private static Object ParseValue(Type type, String valueText)
        {
            // Strings are used as given, since String has no Parse method.
            if (type == typeof(String))
            {
                return valueText;
            }

            // Tried first so numbers and dates parse with invariant culture, matching how
            // InitializeSettings formatted them.
            MethodInfo parseMethod = type.GetMethod("Parse", BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(String), typeof(IFormatProvider) }, null);
            if (parseMethod != null)
            {
                Object value = parseMethod.Invoke(null, new Object[] { valueText, CultureInfo.InvariantCulture });
                return value;
            }

            // Fallback for types that only offer Parse(String), which then parse with the current
            // culture.
            parseMethod = type.GetMethod("Parse", BindingFlags.Public | BindingFlags.Static, null, new Type[] { typeof(String) }, null);
            if (parseMethod != null)
            {
                Object value = parseMethod.Invoke(null, new Object[] { valueText });
                return value;
            }

            // Last resort for types such as Uri that are built from a string.
            ConstructorInfo ctor = type.GetConstructor(new Type[] { typeof(String) });
            if (ctor != null)
            {
                Object value = ctor.Invoke(new Object[] { valueText });
                return value;
            }
            
            throw new InvalidOperationException(String.Format(CultureInfo.CurrentCulture, "Type '{0}' does not support Parse(String), Parse(String, IFormatProvider) or Constructor(String).", type));
        }
    }
}
