/*
 * Exposes every public instance property of ConnectionSettings as a case-insensitive name and text
 * pair, seeded with the defaults from ServiceFactory, so callers that can only pass strings can
 * edit settings. The constructor stores the defaults as invariant-culture text, and SetSetting
 * replaces the text only for names that already exist. BuildConnectionSettings starts again from
 * fresh defaults and writes back each non-null entry through reflection, converting the text with
 * ParseValue. Uri collections are held as comma-joined text and are split again on the way back.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;


namespace Galbemex.Digipoort.AVWin
{
  public sealed class ConnectionSettingsBuilder
  {
    
    /// <summary>
    /// Keys are ConnectionSettings property names compared ignoring case; a null value means the
    /// default was null, and that property is left at its default when building.
    /// </summary>
    private Dictionary<string, string> _settings;


    public ConnectionSettingsBuilder()
    {
      InitializeSettings();
    }


    public string[] Settings
    {
      get { return _settings.Keys.ToArray(); }
    }


    public object GetSetting(string name)
    {
      string value;
      if (_settings.TryGetValue(name, out value))
        return value;
      else
        return null;
    }


    public void SetSetting(string name, string value)
    {
      // Only names seeded by InitializeSettings are accepted, so the set of keys never grows after
      // construction.
      if (!_settings.ContainsKey(name))
        throw new ArgumentException("name is not a known setting");
      _settings[name] = value;
    }


    public object BuildConnectionSettings()
    {
      var result = ServiceFactory.GetDefaultConnectionSettings();
      foreach (var item in _settings)
      {
        // Null entries are skipped, so those properties keep the values from the fresh defaults in
        // result.
        if (item.Value != null)
        {
          var property = typeof(ConnectionSettings).GetProperty(item.Key);
          // Text that does not parse surfaces as an exception, e.g. "abc" for an int property
          // makes the invoked int.Parse throw, wrapped by reflection in TargetInvocationException.
          var value = ParseValue(property.PropertyType, item.Value);
          property.SetValue(result, value, null);
        }
      }
      return result;
    }


    private void InitializeSettings()
    {
      var defaultSettings = ServiceFactory.GetDefaultConnectionSettings();
      _settings = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
      var properties = typeof(ConnectionSettings).GetProperties(BindingFlags.Instance | BindingFlags.Public | BindingFlags.GetProperty | BindingFlags.SetProperty);
      foreach (var property in properties)
      {
        var value = property.GetValue(defaultSettings, null);
        string valueText;
        if (value != null)
        {
          // A list of two Uris becomes their two strings joined by a single comma with no spaces,
          // the form ParseValue splits back apart.
          if (typeof(IEnumerable<Uri>).IsAssignableFrom(property.PropertyType))
            valueText = string.Join(",", ((IEnumerable<Uri>)value).Select(v => Convert.ToString(v, CultureInfo.InvariantCulture)));
          else
            valueText = Convert.ToString(value, CultureInfo.InvariantCulture);
        }
        else
          valueText = null;
        _settings.Add(property.Name, valueText);
      }
    }


    private static object ParseValue(Type type, string valueText)
    {
      if (type == typeof(string))
        return valueText;
      // Lookup order is Parse(string, IFormatProvider) with invariant culture, then Parse(string),
      // then a string constructor, then the Uri-list case; a single Uri is built by its string
      // constructor.
      var method = type.GetMethod("Parse", BindingFlags.Static | BindingFlags.Public, null, new Type[] { typeof(string), typeof(IFormatProvider) }, null);
      if (method != null)
        return method.Invoke(null, new object[] { valueText, CultureInfo.InvariantCulture });
      method = type.GetMethod("Parse", BindingFlags.Static | BindingFlags.Public, null, new Type[] { typeof(string) }, null);
      if (method != null)
        return method.Invoke(null, new object[] { valueText });
      var constructor = type.GetConstructor(new Type[] { typeof(string) });
      if (constructor != null)
        return constructor.Invoke(new object[] { valueText });
      if (typeof(IEnumerable<Uri>).IsAssignableFrom(type))
      {
        // Each comma-separated piece is parsed as a Uri by recursion; empty text still yields one
        // empty piece, which goes to the Uri constructor.
        var stringList = valueText.Split(',');
        IList<Uri> valueList = new List<Uri>();
        foreach (var item in stringList)
          valueList.Add((Uri)ParseValue(typeof(Uri), item));
        return valueList;
      }
      throw new InvalidOperationException(string.Format(CultureInfo.CurrentCulture, "Type '{0}' does not support Parse(String), Parse(String, IFormatProvider) or Constructor(String).", type));
    }
  }
}
