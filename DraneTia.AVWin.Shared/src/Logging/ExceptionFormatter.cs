/*
 * Renders an exception and every exception in its InnerException chain, outermost first, as lines
 * of text; the flags decide whether each one's Data entries and stack trace follow its type and
 * message.
 */
using System;
using System.Collections;
using System.Text;

namespace DraneTia.Shared.Logging
{
  /// <summary>
  /// Formats an exception with its chain of inner exceptions.
  /// </summary>
  public static class ExceptionFormatter
  {
    public static string FormatException(Exception exception, ExceptionDetails details)
    {
      if (exception == null)
      {
        throw new ArgumentNullException(nameof(exception));
      }

      var text = new StringBuilder();
      for (Exception? current = exception; current != null; current = current.InnerException)
      {
        // Levels after the first get a marker line, so a wrapper around one inner exception yields
        // its type and message, the marker, then the inner type and message.
        if (current != exception)
        {
          text.AppendLine("---> Inner exception:");
        }

        text.Append(current.GetType().FullName).Append(": ").AppendLine(current.Message);
        if (details.HasFlag(ExceptionDetails.AddSensitiveInfo))
        {
          foreach (DictionaryEntry entry in current.Data)
          {
            text.Append("  ").Append(entry.Key).Append(" = ").AppendLine(Convert.ToString(entry.Value));
          }
        }

        if (details.HasFlag(ExceptionDetails.StackTrace) && current.StackTrace != null)
        {
          text.AppendLine(current.StackTrace);
        }
      }

      // Trims the line break that the last AppendLine leaves.
      return text.ToString().TrimEnd();
    }
  }
}
