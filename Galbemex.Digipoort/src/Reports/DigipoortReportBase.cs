/*
 * Builds the XBRL instance for a Digipoort report and turns it into text. The constructor first
 * picks the namespace set for the return year. Fixed branches cover 2012 to 2019 and 2026, and
 * configuration covers 2020 to 2025 and every year after 2026. It then creates the main context,
 * adds an advisor context for 2026 onward, adds one default unit, and only then calls the
 * Initialize hook. Subclasses build the tree in ConvertToXml, and child elements read the
 * namespaces and the ContextRef, ContextAdvisorRef and UnitRef ids from this object. GetContent
 * calls Validate before writing, so an exception from a Validate override stops serialization.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Text;
using System.Xml;
using System.Xml.Linq;

namespace Galbemex.Digipoort.Reports;

public abstract class DigipoortReportBase : DigipoortReportElement
{
	/// <summary>
	/// Backing list for Contexts; AddContext and AddAdvisorContext append to it directly, so the
	/// constructor must create it before calling either.
	/// </summary>
	private IList<DigipoortContextElement> _contexts;

	/// <summary>
	/// These fixed namespaces are field initializers, so they are set for every return year before
	/// the constructor body runs; the year-dependent ones further down are not.
	/// </summary>
	internal readonly XNamespace NamespaceXbrli = (XNamespace)"http://www.xbrl.org/2003/instance";

	internal readonly XNamespace NamespaceLink = (XNamespace)"http://www.xbrl.org/2003/linkbase";

	internal readonly XNamespace NamespaceXlink = (XNamespace)"http://www.w3.org/1999/xlink";

	internal readonly XNamespace NamespaceXsi = (XNamespace)"http://www.w3.org/2001/XMLSchema-instance";

	internal readonly XNamespace Namespaceiso4217 = (XNamespace)"http://www.xbrl.org/2003/iso4217";

	internal readonly XNamespace NamespaceXbrldt = (XNamespace)"http://xbrl.org/2005/xbrldt";

	internal readonly XNamespace NamespaceXbrldi = (XNamespace)"http://xbrl.org/2006/xbrldi";

	public int ReturnYear { get; private set; }

	public IList<DigipoortUnitElement> Units { get; private set; }

	/// <summary>
	/// Always the unit created in the constructor; units added later through AddUnit are reachable
	/// only through Units.
	/// </summary>
	public DigipoortUnitElement Unit => Units[0];

	protected IList<DigipoortContextElement> Contexts
	{
		get
		{
			return _contexts;
		}
		private set
		{
			_contexts = value;
		}
	}

	/// <summary>
	/// The first context, created by the constructor, so its id is "CNT1".
	/// </summary>
	public DigipoortContextElement Context => Contexts[0];

	/// <summary>
	/// Index 1 is filled by the constructor only when the year is 2026 or later. For earlier years
	/// the list indexer throws unless a caller has added a second context. If that second context
	/// came from AddContext instead, the cast throws.
	/// </summary>
	public DigipoortContextAdvisorElement ContextAdvisor => (DigipoortContextAdvisorElement)Contexts[1];

	/// <summary>
	/// Year-dependent namespaces. Any that the chosen year's branch does not assign stay null, and
	/// CreateNamespaceAttribute throws ArgumentNullException for a null namespace.
	/// </summary>
	internal XNamespace NamespaceBdobtuple { get; private set; }

	internal XNamespace NamespaceSbr { get; private set; }

	internal XNamespace NamespaceBdob { get; private set; }

	internal XNamespace NamespaceBdalg { get; private set; }

	internal XNamespace NamespaceNlcd { get; private set; }

	internal XNamespace NamespaceBdalgtuple { get; private set; }

	internal XNamespace NamespaceBddimdom { get; private set; }

	internal XNamespace NamespaceBddimpi { get; private set; }

	internal XNamespace NamespaceBddimcube { get; private set; }

	internal XNamespace NamespaceBddimdim { get; private set; }

	internal XNamespace NamespaceBddimtr { get; private set; }

	internal XNamespace NamespaceBddomtr { get; private set; }

	internal XNamespace NamespaceBdhctr { get; private set; }

	internal XNamespace NamespaceBddimmem { get; private set; }

	/// <summary>
	/// The ids of the first context, the advisor context and the default unit, used as contextRef
	/// and unitRef attribute values on facts.
	/// </summary>
	internal string ContextRef => Context.Id;

	internal string ContextAdvisorRef => ContextAdvisor.Id;

	internal string UnitRef => Unit.Id;

	protected DigipoortReportBase(int returnYear, Configuration.ConfigurationService configuration)
	{
		// ReturnYear is assigned before the range check, although an unsupported year still throws
		// before the object is usable.
		ReturnYear = returnYear;
		if (returnYear < 2012)
		{
			throw new NotImplementedException();
		}
		// Each year sets its own subset. For example, 2014 to 2019 set only five namespaces and
		// leave the dimension ones null, while 2012 alone sets Bddimtr, Bddomtr and Bdhctr.
		if (returnYear == 2012)
		{
			NamespaceBdobtuple = (XNamespace)"http://www.nltaxonomie.nl/6.0/domein/bd/tuples/bd-ob-tuples";
			NamespaceSbr = (XNamespace)"http://www.nltaxonomie.nl/6.0/basis/sbr/xbrl/xbrl-syntax-extension";
			NamespaceBdob = (XNamespace)"http://www.nltaxonomie.nl/6.0/basis/bd/items/bd-omzetbelasting";
			NamespaceBdalg = (XNamespace)"http://www.nltaxonomie.nl/6.0/basis/bd/items/bd-algemeen";
			NamespaceNlcd = (XNamespace)"http://www.nltaxonomie.nl/6.0/basis/sbr/items/nl-common-data";
			NamespaceBdalgtuple = (XNamespace)"http://www.nltaxonomie.nl/6.0/domein/bd/tuples/bd-alg-tuples";
			NamespaceBddimtr = (XNamespace)"http://www.nltaxonomie.nl/6.0/domein/bd/axes/bd-dimensies";
			NamespaceBddomtr = (XNamespace)"http://www.nltaxonomie.nl/6.0/basis/bd/domains/bd-domeinleden";
			NamespaceBdhctr = (XNamespace)"http://www.nltaxonomie.nl/6.0/report/bd/tables/bd-hypercubes";
		}
		else if (returnYear == 2013)
		{
			NamespaceBdobtuple = (XNamespace)"http://www.nltaxonomie.nl/7.0/domein/bd/tuples/bd-ob-tuples";
			NamespaceSbr = (XNamespace)"http://www.nltaxonomie.nl/2011/xbrl/xbrl-syntax-extension";
			NamespaceBdob = (XNamespace)"http://www.nltaxonomie.nl/7.0/basis/bd/items/bd-omzetbelasting";
			NamespaceBdalg = (XNamespace)"http://www.nltaxonomie.nl/7.0/basis/bd/items/bd-algemeen";
			NamespaceNlcd = (XNamespace)"http://www.nltaxonomie.nl/7.0/basis/sbr/items/nl-common-data";
			NamespaceBdalgtuple = (XNamespace)"http://www.nltaxonomie.nl/7.0/domein/bd/tuples/bd-alg-tuples";
			NamespaceBddimdom = (XNamespace)"http://www.nltaxonomie.nl/7.0/basis/bd/domains/bd-domains";
			NamespaceBddimpi = (XNamespace)"http://www.nltaxonomie.nl/7.0/report/bd/lineitems/bd-primary-domains";
			NamespaceBddimcube = (XNamespace)"http://www.nltaxonomie.nl/7.0/report/bd/tables/bd-tables";
			NamespaceBddimdim = (XNamespace)"http://www.nltaxonomie.nl/7.0/domein/bd/axes/bd-axes";
		}
		else if (returnYear == 2014)
		{
			NamespaceBdobtuple = (XNamespace)"http://www.nltaxonomie.nl/8.0/domein/bd/tuples/bd-ob-tuples";
			NamespaceSbr = (XNamespace)"http://www.nltaxonomie.nl/2011/xbrl/xbrl-syntax-extension";
			NamespaceBdob = (XNamespace)"http://www.nltaxonomie.nl/8.0/basis/bd/items/bd-omzetbelasting";
			NamespaceBdalg = (XNamespace)"http://www.nltaxonomie.nl/8.0/basis/bd/items/bd-algemeen";
			NamespaceBdalgtuple = (XNamespace)"http://www.nltaxonomie.nl/8.0/domein/bd/tuples/bd-alg-tuples";
		}
		else if (returnYear == 2015)
		{
			NamespaceBdobtuple = (XNamespace)"http://www.nltaxonomie.nl/9.0/domein/bd/tuples/bd-ob-tuples";
			NamespaceSbr = (XNamespace)"http://www.nltaxonomie.nl/2011/xbrl/xbrl-syntax-extension";
			NamespaceBdob = (XNamespace)"http://www.nltaxonomie.nl/9.0/basis/bd/items/bd-omzetbelasting";
			NamespaceBdalg = (XNamespace)"http://www.nltaxonomie.nl/9.0/basis/bd/items/bd-algemeen";
			NamespaceBdalgtuple = (XNamespace)"http://www.nltaxonomie.nl/9.0/domein/bd/tuples/bd-alg-tuples";
		}
		else if (returnYear == 2016)
		{
			NamespaceBdobtuple = (XNamespace)"http://www.nltaxonomie.nl/10.0/domein/bd/tuples/bd-ob-tuples";
			NamespaceSbr = (XNamespace)"http://www.nltaxonomie.nl/2011/xbrl/xbrl-syntax-extension";
			NamespaceBdob = (XNamespace)"http://www.nltaxonomie.nl/10.0/basis/bd/items/bd-omzetbelasting";
			NamespaceBdalg = (XNamespace)"http://www.nltaxonomie.nl/10.0/basis/bd/items/bd-algemeen";
			NamespaceBdalgtuple = (XNamespace)"http://www.nltaxonomie.nl/10.0/domein/bd/tuples/bd-alg-tuples";
		}
		else if (returnYear == 2017)
		{
			NamespaceBdobtuple = (XNamespace)"http://www.nltaxonomie.nl/nt11/bd/20161207/dictionary/bd-ob-tuples";
			NamespaceSbr = (XNamespace)"http://www.nltaxonomie.nl/2011/xbrl/xbrl-syntax-extension";
			NamespaceBdob = (XNamespace)"http://www.nltaxonomie.nl/nt11/bd/20161207/dictionary/bd-omzetbelasting";
			NamespaceBdalg = (XNamespace)"http://www.nltaxonomie.nl/nt11/bd/20161207/dictionary/bd-algemeen";
			NamespaceBdalgtuple = (XNamespace)"http://www.nltaxonomie.nl/nt11/bd/20161207/dictionary/bd-alg-tuples";
		}
		else if (returnYear == 2018)
		{
			NamespaceBdobtuple = (XNamespace)"http://www.nltaxonomie.nl/nt12/bd/20171213/dictionary/bd-tuples";
			NamespaceSbr = (XNamespace)"http://www.nltaxonomie.nl/2011/xbrl/xbrl-syntax-extension";
			NamespaceBdob = (XNamespace)"http://www.nltaxonomie.nl/nt12/bd/20171213/dictionary/bd-data";
			// From 2018, Bdob and Bdalg share one namespace, and so do Bdobtuple and Bdalgtuple,
			// so elements from either group land in the same namespace.
			NamespaceBdalg = (XNamespace)"http://www.nltaxonomie.nl/nt12/bd/20171213/dictionary/bd-data";
			NamespaceBdalgtuple = (XNamespace)"http://www.nltaxonomie.nl/nt12/bd/20171213/dictionary/bd-tuples";
		}
		else if (returnYear == 2019)
		{
			NamespaceBdobtuple = (XNamespace)"http://www.nltaxonomie.nl/nt13/bd/20181212/dictionary/bd-tuples";
			NamespaceSbr = (XNamespace)"http://www.nltaxonomie.nl/2011/xbrl/xbrl-syntax-extension";
			NamespaceBdob = (XNamespace)"http://www.nltaxonomie.nl/nt13/bd/20181212/dictionary/bd-data";
			NamespaceBdalg = (XNamespace)"http://www.nltaxonomie.nl/nt13/bd/20181212/dictionary/bd-data";
			NamespaceBdalgtuple = (XNamespace)"http://www.nltaxonomie.nl/nt13/bd/20181212/dictionary/bd-tuples";
		}
		else if (returnYear == 2026)
		{
			NamespaceBdobtuple = (XNamespace)"http://www.nltaxonomie.nl/nt20/bd/20251210/dictionary/bd-tuples";
			NamespaceSbr = (XNamespace)"http://www.nltaxonomie.nl/2011/xbrl/xbrl-syntax-extension";
			NamespaceBdob = (XNamespace)"http://www.nltaxonomie.nl/nt20/bd/20251210/dictionary/bd-data";
			NamespaceBdalg = (XNamespace)"http://www.nltaxonomie.nl/nt20/bd/20251210/dictionary/bd-data";
			NamespaceBdalgtuple = (XNamespace)"http://www.nltaxonomie.nl/nt20/bd/20251210/dictionary/bd-tuples";
			NamespaceBddimdom = (XNamespace)"http://www.nltaxonomie.nl/nt20/bd/20251210/validation/bd-domains";
			NamespaceBddimdim = (XNamespace)"http://www.nltaxonomie.nl/nt20/bd/20251210/validation/bd-axes";
			NamespaceBddimmem = (XNamespace)"http://www.nltaxonomie.nl/nt20/bd/20251210/dictionary/bd-domain-members";
		}
		else
		{
			// Covers 2020 to 2025 and any year after 2026. Only eight namespaces can come from
			// configuration, and a null or empty entry leaves that namespace null. Nlcd, Bddimpi,
			// Bddimcube, Bddimtr, Bddomtr and Bdhctr are never set on this path.
			Configuration.VatReportingConfigurations yearConfiguration = configuration.GetYearConfiguration(returnYear);
			if (!string.IsNullOrEmpty(yearConfiguration.BdObTuple))
			{
				NamespaceBdobtuple = (XNamespace)yearConfiguration.BdObTuple;
			}
			if (!string.IsNullOrEmpty(yearConfiguration.Sbr))
			{
				NamespaceSbr = (XNamespace)yearConfiguration.Sbr;
			}
			if (!string.IsNullOrEmpty(yearConfiguration.BdOb))
			{
				NamespaceBdob = (XNamespace)yearConfiguration.BdOb;
			}
			if (!string.IsNullOrEmpty(yearConfiguration.BdAlg))
			{
				NamespaceBdalg = (XNamespace)yearConfiguration.BdAlg;
			}
			if (!string.IsNullOrEmpty(yearConfiguration.BdAlgTuple))
			{
				NamespaceBdalgtuple = (XNamespace)yearConfiguration.BdAlgTuple;
			}
			if (!string.IsNullOrEmpty(yearConfiguration.Bddimdom))
			{
				NamespaceBddimdom = (XNamespace)yearConfiguration.Bddimdom;
			}
			if (!string.IsNullOrEmpty(yearConfiguration.Bddimdim))
			{
				NamespaceBddimdim = (XNamespace)yearConfiguration.Bddimdim;
			}
			if (!string.IsNullOrEmpty(yearConfiguration.Bddimmem))
			{
				NamespaceBddimmem = (XNamespace)yearConfiguration.Bddimmem;
			}
		}
		Contexts = new List<DigipoortContextElement>();
		// The list is empty here, so this context becomes Contexts[0] with id "CNT1".
		AddContext();
		// This also applies to configured years after 2026. The advisor context gets id "CNT2" and
		// becomes Contexts[1], which ContextAdvisor expects.
		if (returnYear >= 2026)
		{
			AddAdvisorContext();
		}
		Units = new List<DigipoortUnitElement>();
		// The default unit is created without setting Currency, unlike AddUnit, which requires
		// one.
		Units.Add(new DigipoortUnitElement(this));
		// Called from the base constructor after namespaces, contexts and the unit exist. It runs
		// before any derived constructor body, so values that body assigns are not yet set.
		Initialize();
	}

	public string GetContent()
	{
		// UTF-8 without a byte order mark and with no XML declaration, so the returned string
		// starts directly with the root element.
		return GetContent(new UTF8Encoding(encoderShouldEmitUTF8Identifier: false), omitXmlDeclaration: true);
	}

	public DigipoortContextElement AddContext()
	{
		DigipoortContextElement digipoortContextElement = new DigipoortContextElement(this);
		_contexts.Add(digipoortContextElement);
		// The id comes from the count after adding, so the n-th context in the list gets "CNTn".
		// For example, a third context gets "CNT3", and AddAdvisorContext shares the same
		// numbering.
		digipoortContextElement.Id = "CNT" + _contexts.Count.ToString(CultureInfo.InvariantCulture);
		return digipoortContextElement;
	}

	public DigipoortContextAdvisorElement AddAdvisorContext()
	{
		DigipoortContextAdvisorElement digipoortContextAdvisorElement = new DigipoortContextAdvisorElement(this);
		_contexts.Add(digipoortContextAdvisorElement);
		digipoortContextAdvisorElement.Id = "CNT" + _contexts.Count.ToString(CultureInfo.InvariantCulture);
		return digipoortContextAdvisorElement;
	}

	public DigipoortUnitElement AddUnit(string? currency)
	{
		// Null, empty or whitespace currency is rejected before anything is added to Units.
		if (StringHelper.IsNullOrWhiteSpace(currency))
		{
			throw new ArgumentException("currency is required");
		}
		DigipoortUnitElement digipoortUnitElement = new DigipoortUnitElement(this);
		digipoortUnitElement.Currency = currency;
		Units.Add(digipoortUnitElement);
		return digipoortUnitElement;
	}

	protected virtual void Initialize()
	{
	}

	/// <summary>
	/// True only when an advisor is given and its professional association name has non-whitespace
	/// text; no other advisor field is checked.
	/// </summary>
	protected static bool HasAdvisorData(DigipoortAdvisorElement? advisor)
	{
		if (advisor == null)
		{
			return false;
		}
		return !string.IsNullOrWhiteSpace(advisor.ProfessionalAssociationForTaxServiceProvidersName);
	}

	private string GetContent(Encoding encoding, bool omitXmlDeclaration)
	{
		// Runs before any XML is built, so an exception from a Validate override leaves nothing
		// written.
		Validate();
		byte[] buffer = null;
		using (MemoryStream memoryStream = new MemoryStream())
		{
			// CloseOutput is false so that disposing the writer does not close memoryStream; the
			// stream is owned by the outer using block.
			XmlWriterSettings settings = new XmlWriterSettings
			{
				Encoding = encoding,
				Indent = true,
				OmitXmlDeclaration = omitXmlDeclaration,
				CloseOutput = false
			};
			using XmlWriter writer = XmlWriter.Create(memoryStream, settings);
			// Reading Xml calls ConvertToXml, so each call builds a fresh tree from the current
			// state.
			Xml.WriteTo(writer);
			// The writer buffers output; without Flush, ToArray could return a truncated or empty
			// buffer.
			writer.Flush();
			buffer = memoryStream.ToArray();
		}
		// Decodes with the same encoding used for writing; with no byte order mark emitted, the
		// string has no leading marker character.
		return encoding.GetString(buffer);
	}
}
