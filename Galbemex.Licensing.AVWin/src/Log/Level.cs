namespace Galbemex.Core.v2.Diagnostics.Log
{
  /// <summary>
  /// The severity of a log message; a logger writes a message only at or above its SeverityLevel.
  /// </summary>
  public enum Level
  {
    Debug,
    Info,
    Warning,
    Error,
    Fatal
  }
}
