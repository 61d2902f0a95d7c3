/*
 * Writes the advisor's contact facts: the declarant's facts with contact type INT, a consultant
 * number, and an association name whose form depends on the return year.
 */
using System.Xml.Linq;

namespace Galbemex.Digipoort.Reports;

/// <summary>
/// Contact details of the intermediary (tax consultant) who files the return. From 2026 the
/// professional association name refers to the advisor context.
/// </summary>
public class DigipoortAdvisorElement : DigipoortDeclarantElement
{
	public DigipoortAdvisorElement(DigipoortVatReport report)
		: base(report)
	{
	}

	public string? TaxConsultantNumber { get; set; }

	public string? ProfessionalAssociationForTaxServiceProvidersName { get; set; }

	protected override string ContactType => "INT";

	protected override string TupleName => "Advisor";

	protected override XElement ConvertToXml()
	{
		XElement xElement = base.ConvertToXml();
		// AddFact skips a blank value, so no consultant number element is written when the number
		// is empty.
		AddFact(xElement, "TaxConsultantNumber", TaxConsultantNumber);
		// Before 2014 no association name is written at all, even when one is set.
		if (Report.ReturnYear >= 2014 && !StringHelper.IsNullOrWhiteSpace(ProfessionalAssociationForTaxServiceProvidersName))
		{
			// For example, return year 2025 nests the name in a specification tuple, while 2026
			// writes it flat.
			if (Report.ReturnYear <= 2025)
			{
				XElement specification = new XElement(Report.NamespaceBdalgtuple + "ProfessionalAssociationForTaxServiceProvidersSpecification");
				AddFact(specification, "ProfessionalAssociationForTaxServiceProvidersName", ProfessionalAssociationForTaxServiceProvidersName);
				xElement.Add(specification);
			}
			else
			{
				// This fact refers to the advisor context rather than the primary context that the
				// other facts use.
				AddFact(xElement, "ProfessionalAssociationForTaxServiceProvidersName", ProfessionalAssociationForTaxServiceProvidersName, Report.ContextAdvisorRef);
			}
		}
		return xElement;
	}
}
