using System;
using System.Xml;

namespace Galbemex.Core.v2.Diagnostics.Log
{
  /// <summary>
  /// Creates the loggers of the core log; a configuration element may set their level
  /// (attribute "level", a Level name).
  /// </summary>
  public class DefaultLogFactory
  {
    private XmlElement _configuration;

    public virtual Logger CreateLogger(string name)
    {
      return new DefaultLoggerImpl(name);
    }

    public virtual void SetLoggerConfiguration(XmlElement elem)
    {
      _configuration = elem;
    }

    public virtual void InitializeLogger(Logger logger)
    {
      string level = _configuration?.GetAttribute("level");
      if (!string.IsNullOrEmpty(level) && logger is DefaultLoggerImpl defaultLogger)
      {
        defaultLogger.SeverityLevel = (Level)Enum.Parse(typeof(Level), level, true);
      }
    }
  }
}
