using System.Globalization;
using System.Xml.Linq;

namespace Galbemex.Digipoort.Reports;

/// <summary>
/// The context of the advisor's facts (from 2026): the primary context's entity and period with
/// the professional association's serial number as a typed dimension.
/// </summary>
public class DigipoortContextAdvisorElement : DigipoortContextElement
{
	public DigipoortContextAdvisorElement(DigipoortReportBase report)
		: base(report)
	{
		SerialNumber = 1;
	}

	public int SerialNumber { get; set; }

	protected override XElement CreateScenario()
	{
		return new XElement(Report.NamespaceXbrli + "scenario",
			CreateTypedMember("ProfessionalAssociationSerialNumber", SerialNumber.ToString(CultureInfo.InvariantCulture)));
	}
}
