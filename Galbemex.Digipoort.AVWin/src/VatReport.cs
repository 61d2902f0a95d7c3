/*
 * Wraps a DigipoortVatReport, optionally a correction report, for callers that work with plain
 * types: report parts are exposed as properties, the declarant, advisor and service bureau are
 * created on demand, and tax amounts are set by property name. GenerateXbrl produces the XBRL text
 * and records failures in ErrorData instead of throwing, resetting it on every call.
 */
using System;
using System.Globalization;
using Galbemex.Digipoort.Configuration;
using Galbemex.Digipoort.Reports;


namespace Galbemex.Digipoort.AVWin
{
  public sealed class VatReport
  {
    private DigipoortVatReport _report;


    public VatReport(int returnYear, bool correctionReport, string configFilePath)
    {
      _report = new DigipoortVatReport(returnYear, correctionReport, new ConfigurationService(configFilePath));
      ErrorData = ErrorData.NoError;
    }


    /// <summary>
    /// Decimal years are truncated by the cast, and the overloads without the flag create a
    /// regular, non-correction report.
    /// </summary>
    public VatReport(decimal returnYear, string configFilePath) : this((int)returnYear, false, configFilePath) { }
    public VatReport(int returnYear, string configFilePath) : this(returnYear, false, configFilePath) { }
    public VatReport(decimal returnYear, bool correctionReport, string configFilePath) : this((int)returnYear, correctionReport, configFilePath) { }


    public ErrorData ErrorData { get; private set; }
    public DigipoortContextElement Context { get { return _report.Context; } }
    public DigipoortContextElement ContextAdvisor { get { return _report.ContextAdvisor; } }
    public DigipoortUnitElement Unit { get { return _report.Unit; } }
    public DigipoortTaxDataElement TaxData { get { return _report.TaxData; } }


    public DigipoortDeclarantElement CreateDeclarant()
    {
      // Replaces any declarant already on TaxData, so a second call discards the values set on the
      // first.
      _report.TaxData.Declarant = new DigipoortDeclarantElement(_report);
      return _report.TaxData.Declarant;
    }


    public DigipoortAdvisorElement CreateAdvisor()
    {
      // Like CreateDeclarant, a repeat call replaces the existing advisor; CreateServiceBureau
      // behaves the same way.
      _report.TaxData.Advisor = new DigipoortAdvisorElement(_report);
      return _report.TaxData.Advisor;
    }


    public DigipoortServiceBureauElement CreateServiceBureau()
    {
      _report.TaxData.ServiceBureau = new DigipoortServiceBureauElement(_report);
      return _report.TaxData.ServiceBureau;
    }


    public void SetTaxDataProperty(string propertyName, decimal value)
    {
      // The lookup is case-sensitive and finds only public properties; a property that cannot take
      // a decimal makes SetValue throw.
      var pi = typeof(DigipoortTaxDataElement).GetProperty(propertyName);
      if (pi != null)
        pi.SetValue(_report.TaxData, value, null);
      else
        throw new InvalidOperationException(String.Format(CultureInfo.CurrentCulture, "Property {0} is not found", propertyName));
    }


    public string GenerateXbrl()
    {
      ErrorData = ErrorData.NoError;
      try
      {
        return _report.GetContent();
      }
      catch (Exception ex)
      {
        // Every exception is caught, so a null result means failure and ErrorData holds its
        // number, message and details.
        ErrorData = ErrorData.Create(ex);
        return null;
      }
    }
  }
}
