using System;

namespace Galbemex.Licensing.AVWin
{
  /// <summary>
  /// A fault the licensing services answered with. HandleError maps it to error number 3.
  /// </summary>
  public class LicensingException : Exception
  {
    public LicensingException(string message)
      : base(message)
    {
    }

    public LicensingException(string message, Exception innerException)
      : base(message, innerException)
    {
    }
  }
}
