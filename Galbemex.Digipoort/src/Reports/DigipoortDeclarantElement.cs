using System;
using System.Xml.Linq;

namespace Galbemex.Digipoort.Reports;

/// <summary>
/// Contact details of the declarant who files the return himself. All facts refer to the
/// report's primary context; blank values are left out.
/// </summary>
public class DigipoortDeclarantElement : DigipoortReportElement
{
	public DigipoortDeclarantElement(DigipoortVatReport report)
	{
		if (report == null)
		{
			throw new ArgumentNullException("report");
		}
		Report = report;
	}

	public string? ContactInitials { get; set; }

	public string? ContactPrefix { get; set; }

	public string? NameContactSupplier { get; set; }

	public string? TelephoneNumberContactSupplier { get; set; }

	internal DigipoortVatReport Report { get; private set; }

	/// <summary>
	/// The contact type written from 2014: BPL for the declarant, INT for an intermediary.
	/// </summary>
	protected virtual string ContactType => "BPL";

	/// <summary>
	/// The tuple name up to 2013; from 2014 the wrapper is not written.
	/// </summary>
	protected virtual string TupleName => "Declarant";

	/// <summary>
	/// Up to 2013 the contact is a tuple inside the declaration. From 2014 only the children are
	/// used, as flat facts.
	/// </summary>
	protected override XElement ConvertToXml()
	{
		XElement xElement = new XElement(Report.NamespaceBdalgtuple + TupleName);
		if (Report.ReturnYear <= 2013)
		{
			AddFact(xElement, "NameContactSupplier", NameContactSupplier);
			AddFact(xElement, "TelephoneNumberContactSupplier", TelephoneNumberContactSupplier);
		}
		else
		{
			AddFact(xElement, "ContactInitials", ContactInitials);
			AddFact(xElement, "ContactPrefix", ContactPrefix);
			AddFact(xElement, "ContactSurname", NameContactSupplier);
			AddFact(xElement, "ContactTelephoneNumber", TelephoneNumberContactSupplier);
			AddFact(xElement, "ContactType", ContactType);
		}
		return xElement;
	}

	protected void AddFact(XElement parent, string name, string? value, string? contextRef = null)
	{
		if (!StringHelper.IsNullOrWhiteSpace(value))
		{
			parent.Add(new XElement(Report.NamespaceBdalg + name, CreateAttribute("contextRef", contextRef ?? Report.ContextRef), value));
		}
	}
}
