/*
 * Wraps a DigipoortEUReport for callers that work with plain types: the report parts are exposed
 * as properties, intra-community elements are appended to TaxData, and GenerateXbrl turns the
 * report into XBRL text. Failures during generation are not thrown but recorded in ErrorData,
 * which starts as NoError and is reset on each GenerateXbrl call.
 */
using System;
using Galbemex.Digipoort.Configuration;
using Galbemex.Digipoort.Reports;

namespace Galbemex.Digipoort.AVWin
{
	public sealed class EUReport
	{
    private DigipoortEUReport _report;


		public EUReport(int returnYear, string configFilePath)
		{
      _report = new DigipoortEUReport(returnYear, new ConfigurationService(configFilePath));
			ErrorData = ErrorData.NoError;
		}

		/// <summary>
		/// The cast truncates the decimal year, e.g. 2023.9 becomes 2023.
		/// </summary>
		public EUReport(decimal returnYear, string configFilePath) : this((int)returnYear, configFilePath)
		{
		}


		public ErrorData ErrorData { get; private set; }

		public DigipoortContextElement Context { get { return _report.Context; } }

		public DigipoortContextElement ContextAdvisor { get { return _report.ContextAdvisor; } }

		public DigipoortUnitElement Unit { get { return _report.Unit; } }

    public DigipoortEUTaxDataElement TaxData { get { return _report.TaxData; } }


    public DigipoortEUIntraCommunityElement AddElement(DigipoortContextElement context)
    {
      // The new element is tied to the given context and the report's shared Unit, and is appended
      // in call order.
      var element = new DigipoortEUIntraCommunityElement(context, _report.Unit);
      _report.TaxData.IntraCommunityElements.Add(element);
      return element;
    }

    public DigipoortContextElement AddContext()
    {
      return _report.AddContext();
    }

    public DigipoortEUIntraCommunityType GetCommunityType(string intraCommunityTypeName)
    {
      if (string.IsNullOrEmpty(intraCommunityTypeName))
        throw new ArgumentException("intraCommunityTypeName is required");

      // Matching ignores case; a name that matches no member makes Enum.Parse throw
      // ArgumentException.
      return (DigipoortEUIntraCommunityType)Enum.Parse(typeof(DigipoortEUIntraCommunityType), intraCommunityTypeName, true);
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
        // Every exception is caught here, so callers must treat a null result as failure and read
        // ErrorData for the reason.
        ErrorData = ErrorData.Create(ex);
        return null;
      }
    }
	}
}
