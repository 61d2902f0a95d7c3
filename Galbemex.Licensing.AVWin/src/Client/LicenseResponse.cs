namespace Galbemex.Licensing.Client
{
  /// <summary>
  /// The licence server's answer to a usage report.
  /// </summary>
  public class LicenseResponse
  {
    public bool Success { get; set; }

    public string Message { get; set; }
  }
}
