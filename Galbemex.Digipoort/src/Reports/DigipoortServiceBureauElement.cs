/*
 * Builds the service bureau tuple of a VAT report under the report's year-dependent namespaces.
 * Each child fact carries the report's main context id. The identification element is always
 * written, while the name and telephone elements are added only when their values contain
 * non-whitespace text, in the order shown.
 */
using System;
using System.Xml.Linq;

namespace Galbemex.Digipoort.Reports;

public sealed class DigipoortServiceBureauElement : DigipoortReportElement
{
	private DigipoortVatReport _report;

	public string? NameContactSupplier { get; set; }

	public string? TelephoneNumberContactSupplier { get; set; }

	public string? IdentificationNumber { get; set; }

	public DigipoortServiceBureauElement(DigipoortVatReport report)
	{
		if (report == null)
		{
			throw new ArgumentNullException("report");
		}
		// Kept so that ConvertToXml reads namespaces and ContextRef from the report at conversion
		// time rather than at construction.
		_report = report;
	}

	protected override XElement ConvertToXml()
	{
		// A null IdentificationNumber still yields the element, with only its contextRef attribute
		// and no text content.
		XElement xElement = new XElement(_report.NamespaceBdalgtuple + "CorrespondentServicebureau", new XElement(_report.NamespaceBdalg + "IdentificationServicebureau", DigipoortReportElement.CreateAttribute("contextRef", _report.ContextRef), IdentificationNumber));
		// Whitespace-only values are treated as absent, so no empty optional elements are emitted.
		if (!StringHelper.IsNullOrWhiteSpace(NameContactSupplier))
		{
			xElement.Add(new XElement(_report.NamespaceBdalg + "NameContactSupplier", DigipoortReportElement.CreateAttribute("contextRef", _report.ContextRef), NameContactSupplier));
		}
		if (!StringHelper.IsNullOrWhiteSpace(TelephoneNumberContactSupplier))
		{
			xElement.Add(new XElement(_report.NamespaceBdalg + "TelephoneNumberContactSupplier", DigipoortReportElement.CreateAttribute("contextRef", _report.ContextRef), TelephoneNumberContactSupplier));
		}
		return xElement;
	}
}
