using System.Diagnostics;

namespace Galbemex.Core.v2.Diagnostics.Log
{
  /// <summary>
  /// Writes messages at or above its SeverityLevel to the trace listeners.
  /// </summary>
  public class DefaultLoggerImpl : Logger
  {
    public DefaultLoggerImpl(string name)
      : base(name)
    {
      SeverityLevel = Level.Info;
    }

    public Level SeverityLevel { get; set; }

    public override bool IsEnabled(Level level)
    {
      return level >= SeverityLevel;
    }

    public override void Log(Level level, string message)
    {
      if (IsEnabled(level))
      {
        Trace.WriteLine(message, Name + " " + level);
      }
    }
  }
}
