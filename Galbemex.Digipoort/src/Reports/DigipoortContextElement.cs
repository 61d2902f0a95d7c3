using System;
using System.Globalization;
using System.Text;
using System.Xml.Linq;

namespace Galbemex.Digipoort.Reports;

/// <summary>
/// One XBRL context: the reporting entity and the period the facts refer to. A context other than
/// the primary one that has no identifier of its own takes entity and period from the primary
/// context. From 2026 a context that carries a country code or VAT number writes them as typed
/// dimensions (the partner of an intra-community line).
/// </summary>
public class DigipoortContextElement : DigipoortReportElement
{
	private static readonly DateTime MinimumDate = new DateTime(1901, 1, 1);

	private static readonly DateTime MaximumDate = new DateTime(2100, 1, 1);

	public DigipoortContextElement(DigipoortReportBase report)
	{
		if (report == null)
		{
			throw new ArgumentNullException("report");
		}
		Report = report;
		Scheme = "www.belastingdienst.nl/omzetbelastingnummer";
	}

	public string Id { get; set; }

	public string? Identifier { get; set; }

	public string Scheme { get; set; }

	public DateTime StartDate { get; set; }

	public DateTime EndDate { get; set; }

	public string? CountryCode { get; set; }

	public string? VatNumber { get; set; }

	internal DigipoortReportBase Report { get; private set; }

	internal string ContextRef => Id;

	/// <summary>
	/// The context whose entity and period this one writes.
	/// </summary>
	private DigipoortContextElement Source
	{
		get
		{
			if (StringHelper.IsNullOrWhiteSpace(Identifier) && Report.Context != this)
			{
				return Report.Context;
			}
			return this;
		}
	}

	public override void Validate()
	{
		StringBuilder errors = new StringBuilder();
		DigipoortContextElement source = Source;
		if (StringHelper.IsNullOrWhiteSpace(Id) || StringHelper.IsNullOrWhiteSpace(source.Identifier))
		{
			errors.Append(Properties.Resources.ExContextIdMissing);
		}
		if (source.StartDate <= MinimumDate || source.StartDate >= MaximumDate || source.EndDate <= MinimumDate || source.EndDate >= MaximumDate)
		{
			errors.Append(Properties.Resources.ExInvalidReportingPeriodPeriodSmallerOrGreater);
		}
		else if (source.StartDate > source.EndDate)
		{
			errors.Append(Properties.Resources.ExRepStartDateGreaterThanEndDate);
		}
		if (errors.Length > 0)
		{
			throw new DigipoortReportNotValidException(errors.ToString());
		}
	}

	protected override XElement ConvertToXml()
	{
		DigipoortContextElement source = Source;
		XElement xElement = new XElement(Report.NamespaceXbrli + "context", CreateAttribute("id", Id),
			new XElement(Report.NamespaceXbrli + "entity",
				new XElement(Report.NamespaceXbrli + "identifier", CreateAttribute("scheme", source.Scheme), source.Identifier)),
			new XElement(Report.NamespaceXbrli + "period",
				new XElement(Report.NamespaceXbrli + "startDate", source.StartDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture)),
				new XElement(Report.NamespaceXbrli + "endDate", source.EndDate.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture))));
		XElement scenario = CreateScenario();
		if (scenario != null)
		{
			xElement.Add(scenario);
		}
		return xElement;
	}

	protected virtual XElement? CreateScenario()
	{
		if (Report.ReturnYear < 2026 || (StringHelper.IsNullOrWhiteSpace(VatNumber) && StringHelper.IsNullOrWhiteSpace(CountryCode)))
		{
			return null;
		}
		return new XElement(Report.NamespaceXbrli + "scenario",
			CreateTypedMember("VATNumber", VatNumber),
			CreateTypedMember("CountryCodeEU", CountryCode));
	}

	/// <summary>
	/// A typed dimension member. The dimension is named through the bd-dim-dim prefix, which the
	/// report's root declares.
	/// </summary>
	protected XElement CreateTypedMember(string name, string? value)
	{
		return new XElement(Report.NamespaceXbrldi + "typedMember", CreateAttribute("dimension", "bd-dim-dim:" + name + "Dimension"),
			new XElement(Report.NamespaceBddimdom + (name + "Domain"), value));
	}
}
