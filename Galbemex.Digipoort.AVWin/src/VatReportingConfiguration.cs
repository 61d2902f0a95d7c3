/*
 * Reads the configuration file at the given path and returns the year configuration it gives for
 * year 0.
 */
using Galbemex.Digipoort.Configuration;


namespace Galbemex.Digipoort.AVWin
{
  public class VatReportingConfiguration
  {
    public VatReportingConfigurations GetLatestYearConfiguration(string configFilePath)
    {
      return new ConfigurationService(configFilePath).GetYearConfiguration(0);
    }
  }
}
