namespace Galbemex.Licensing.Client
{
  /// <summary>
  /// A company whose usage AVWin reports to the licence server. Its members are unknown: the code
  /// reads and sets none.
  /// </summary>
  public class UsageCompanyData
  {
  }
}
