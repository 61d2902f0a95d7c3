/*
 * Exposes a settings object as a case-insensitive table of string values keyed by property name,
 * and rebuilds a typed object from that table. The constructor reads the public instance
 * properties of a defaults object and stores each value as invariant-culture text, or null.
 * Callers change entries through SetSetting, and BuildSettings asks for a fresh defaults object
 * and parses each non-null entry back into its property's type.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace DraneTia.AVWin.Shared.WebService
{
  public abstract class SettingsBuilder
  {
    private Dictionary<string, string?>? _settings;

    /// <summary>
    /// Gets an array of all settings.
    /// </summary>
    public string[] Settings
    {
      get { return _settings!.Keys.ToArray(); }
    }

    /// <summary>
    /// Gets the value of the specified setting.
    /// </summary>
    public object? GetSetting(string name)
    {
      // An unknown name and a stored null both return null, so callers cannot tell them apart.
      return !_settings!.TryGetValue(name, out string? value) ? null : value;
    }

    /// <summary>
    /// Sets the value of the specified setting.
    /// </summary>
    public void SetSetting(string name, string? value)
    {
      // Keys are case-insensitive, so "Timeout" and "timeout" name the same setting. A name that
      // is not a property of the defaults is refused, so BuildSettings finds every stored name.
      if (!_settings!.ContainsKey(name))
      {
        throw new ArgumentException("name is not a known setting");
      }

      _settings[name] = value;
    }

    public abstract object? GetDefaultSettings();

    protected SettingsBuilder()
    {
      InitializeSettings();
    }

    /// <summary>
    /// Entries holding null are skipped, so those properties keep the values the fresh defaults
    /// object gives them.
    /// </summary>
    public object? BuildSettings()
    {
      var  result = GetDefaultSettings();

      foreach (var pair in _settings!)
      {
        if (pair.Value != null)
        {
          // GetProperty matches case-sensitively, but the dictionary keeps the key as first added
          // from the property's own name, even after SetSetting with other casing, so the lookup
          // finds it.
          PropertyInfo property = result!.GetType().GetProperty(pair.Key)!;
          var val  = ParseValue(property.PropertyType, pair.Value);
          property.SetValue(result, val, null);
        }
      }

      return result;
    }

    private void InitializeSettings()
    {
      var settings = GetDefaultSettings();

      if (settings != null)
      {
        _settings = new Dictionary<string, string?>(StringComparer.OrdinalIgnoreCase);

        PropertyInfo[] properties = settings.GetType().GetProperties(BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.SetProperty | BindingFlags.Instance);

        foreach (PropertyInfo property in properties)
        {
          object? value = property.GetValue(settings, null);
          // Invariant culture lets the text round-trip through ParseValue; e.g. 1.5 is stored as
          // "1.5" whatever the machine's decimal separator.
          string? valueText = value == null
            ? null
            : Convert.ToString(value, CultureInfo.InvariantCulture);

          _settings.Add(property.Name, valueText);
        }
      }
    }

    /// <summary>
    /// Tries, in order, Parse(string, IFormatProvider) with the invariant culture, then
    /// Parse(string), then a constructor taking one string; e.g. an int property finds the first
    /// and turns "30" into 30.
    /// </summary>
    private static object ParseValue(Type type, string valueText)
    {
      if (type == typeof(string))
      {
        return valueText;
      }

      MethodInfo? method = type.GetMethod(
        "Parse",
        BindingFlags.Public | BindingFlags.Static,
        null,
        new Type[] { typeof(string), typeof(IFormatProvider) },
        null);

      if (method != null)
      {
        // A parse failure surfaces from Invoke as TargetInvocationException wrapping the parser's
        // own exception, such as FormatException.
        return method.Invoke(null, new object[] { valueText, CultureInfo.InvariantCulture })!;
      }

      method = type.GetMethod(
        "Parse",
        BindingFlags.Public | BindingFlags.Static,
        null,
        new Type[] { typeof(string) },
        null);

      if (method != null)
      {
        return method.Invoke(null, new object[] { valueText })!;
      }

      ConstructorInfo? constructor = type.GetConstructor(
        new Type[] { typeof(string) });

      if (constructor != null)
      {
        return constructor.Invoke(new object[] { valueText });
      }

      throw new InvalidOperationException(
      string.Format(CultureInfo.CurrentCulture, "Type '{0}' does not " +
      "support Parse(String), Parse(String, IFormatProvider) or " +
      "Constructor(String).", type));
    }
  }
}
