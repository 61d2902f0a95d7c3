using System.Collections.Generic;

namespace Galbemex.Core.v2.Diagnostics.Log
{
  /// <summary>
  /// Hands out the core log's loggers, one per name, made by LogFactory.
  /// </summary>
  public static class LogManager
  {
    private static readonly Dictionary<string, Logger> _loggers = new Dictionary<string, Logger>();

    public static DefaultLogFactory LogFactory { get; set; } = new DefaultLogFactory();

    public static Logger GetLogger(string name)
    {
      lock (_loggers)
      {
        if (!_loggers.TryGetValue(name, out Logger logger))
        {
          logger = LogFactory.CreateLogger(name);
          LogFactory.InitializeLogger(logger);
          _loggers.Add(name, logger);
        }

        return logger;
      }
    }

    /// <summary>
    /// Drops the loggers made so far, so the next GetLogger asks the current LogFactory.
    /// </summary>
    public static void Clear()
    {
      lock (_loggers)
      {
        _loggers.Clear();
      }
    }
  }
}
