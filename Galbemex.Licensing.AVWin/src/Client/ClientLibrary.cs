using System;
using System.Collections.Generic;

namespace Galbemex.Licensing.Client
{
  /// <summary>
  /// Reports usage to the licence server. The licence server is not part of this back end, so every
  /// report is refused.
  /// </summary>
  public class ClientLibrary
  {
    public LicenseResponse ImportOrUpdateUsageCompanies(List<UsageCompanyData> companies)
    {
      if (companies == null) throw new ArgumentNullException(nameof(companies));

      return new LicenseResponse { Success = false, Message = "Refused: no licence server is available." };
    }
  }
}
