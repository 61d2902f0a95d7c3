/*
 * Declares the single lookup for a year's VAT reporting settings.
 */
namespace Galbemex.Digipoort.Configuration
{
    interface IConfigurationService
    {
        VatReportingConfigurations GetYearConfiguration(int year);
    }
}
