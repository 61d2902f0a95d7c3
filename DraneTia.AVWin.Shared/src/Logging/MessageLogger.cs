using System;

namespace DraneTia.Shared.Logging
{
  /// <summary>
  /// Writes log entries to the standard error stream.
  /// </summary>
  public static class MessageLogger
  {
    public static void LogError(Exception exception)
    {
      try
      {
        Console.Error.WriteLine("{0:O} ERROR {1}", DateTime.Now,
          exception == null ? "(null)" : ExceptionFormatter.FormatException(exception, ExceptionDetails.StackTrace));
      }
      catch
      {
        // Logging never throws.
      }
    }
  }
}
