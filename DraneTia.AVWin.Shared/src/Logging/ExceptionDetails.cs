using System;

namespace DraneTia.Shared.Logging
{
  /// <summary>
  /// What <see cref="ExceptionFormatter"/> adds to an exception's type and message.
  /// </summary>
  [Flags]
  public enum ExceptionDetails
  {
    None = 0,
    StackTrace = 1,
    AddSensitiveInfo = 2
  }
}
