/*
 * Builds and checks the EU intra-community report document for a given return year. The
 * constructor rejects years up to 2012, and Initialize creates the tax data element bound to this
 * report. Validate runs the checks of every context, unit and the tax data, gathers their messages
 * and throws a single exception. ConvertToXml first creates the xbrl root with namespace
 * declarations chosen by year. It then appends a schemaRef, which is fixed for some years and read
 * from configuration for others, followed by the contexts, units and tax data. AddNamespaces must
 * run before anything is added, because it is what creates the root.
 */
namespace Galbemex.Digipoort.Reports
{
	using System.Collections.Generic;
	using System.Text;
    using System.Xml.Linq;
    using Galbemex.Digipoort.Configuration;

    public sealed class DigipoortEUReport : DigipoortReportBase
    {
        /// <summary>
        /// Created by AddNamespaces during ConvertToXml, and it stays null until the first
        /// conversion.
        /// </summary>
        private XElement _root;
        /// <summary>
        /// Kept so that AddSchemaRef can look up the entry point for years that have no fixed
        /// schemaRef.
        /// </summary>
        ConfigurationService _configurationService;

        /// <summary>
        /// The base constructor runs first, and the year check follows it. Years up to 2012 throw
        /// NotSupportedException, so the earliest accepted year is 2013.
        /// </summary>
        public DigipoortEUReport(int returnYear, ConfigurationService configuration)
            : base(returnYear, configuration)
        {
            _configurationService = configuration;
            if (returnYear <= 2012)
            {
                throw new System.NotSupportedException();
            }
        }

        /// <summary>
        /// Assigned by Initialize and read-only from outside.
        /// </summary>
        public DigipoortEUTaxDataElement TaxData { get; private set; }

        /// <summary>
        /// Every element is checked even after one fails, so the final message lists all problems
        /// in order: contexts, then units, then tax data.
        /// </summary>
        public override void Validate()
        {
            var errorMessageBuilder = new StringBuilder();

            foreach (var item in this.Contexts)
            {
                ValidateElement(item, errorMessageBuilder);
            }

            foreach (var item in this.Units)
            {
                ValidateElement(item, errorMessageBuilder);
            }

            ValidateElement(this.TaxData, errorMessageBuilder);

            var errorMessage = errorMessageBuilder.ToString();
            if (!StringHelper.IsNullOrWhiteSpace(errorMessage))
            {
                throw new DigipoortReportNotValidException(errorMessage);
            }
        }

        /// <summary>
        /// Passes this report, so the tax data element can reach the report's contexts, units and
        /// year.
        /// </summary>
        protected override void Initialize()
        {
            this.TaxData = new DigipoortEUTaxDataElement(this);
        }

        protected override XElement ConvertToXml()
        {
            // AddNamespaces must come first because it assigns _root. AddSchemaRef then makes
            // schemaRef the first child, ahead of the contexts.
            this.AddNamespaces();
            this.AddSchemaRef();

            foreach (var context in this.Contexts)
            {
                // An advisor context is left out when the tax data has no professional association
                // name, meaning null, empty or whitespace.
                if (context is DigipoortContextAdvisorElement && string.IsNullOrWhiteSpace(this.TaxData.ProfessionalAssociationForTaxServiceProvidersName))
                    continue;

                this._root.Add(context.Xml);
            }

            foreach (var unit in this.Units)
            {
                this._root.Add(unit.Xml);
            }

            // Only 2013 reaches this branch, because the constructor rejects earlier years, and
            // for it the tax data element is added whole.
            if (this.ReturnYear <= 2013)
            {
                this._root.Add(this.TaxData.Xml);
            }
            else
            {
                // NB: this.TaxData.Xml is a Document Fragment which
                // is not valid (or an actual document). So add its children.
                this._root.Add(this.TaxData.Xml.Nodes());
            }

            return this._root;
        }

        /// <summary>
        /// Turns a validation failure into appended text so that the caller can go on checking
        /// other elements. Only DigipoortReportNotValidException is caught, and any other exception
        /// propagates.
        /// </summary>
        private static void ValidateElement(DigipoortReportElement element, StringBuilder errorMessageBuilder)
        {
            try
            {
                element.Validate();
            }
            catch (DigipoortReportNotValidException exception)
            {
                errorMessageBuilder.Append(exception.Message);
            }
        }

        private void AddNamespaces()
        {
            // Repeats the constructor's check, so years up to 2012 cannot reach the branches
            // below.
            if (this.ReturnYear <= 2012)
            {
                throw new System.NotSupportedException();
            }
            else if (this.ReturnYear == 2013)
            {
                // The 2013 layout declares xsi with a schemaLocation for the dimension schema,
                // plus the dimension and tuple prefixes.
                this._root = new XElement(
                    this.NamespaceXbrli + "xbrl",
                    CreateNamespaceAttribute("xsi", this.NamespaceXsi),
                    CreateAttribute(this.NamespaceXsi, "schemaLocation", "http://xbrl.org/2006/xbrldi http://www.xbrl.org/2006/xbrldi-2006.xsd"),
                    CreateAttribute(XNamespace.Xml, "lang", "nl"),
                    CreateNamespaceAttribute("bd-dim-dom", this.NamespaceBddimdom),
                    CreateNamespaceAttribute("link", this.NamespaceLink),
                    CreateNamespaceAttribute("nl-cd", this.NamespaceNlcd),
                    CreateNamespaceAttribute("bd-ob", this.NamespaceBdob),
                    CreateNamespaceAttribute("bd-alg", this.NamespaceBdalg),
                    CreateNamespaceAttribute("xbrldi", this.NamespaceXbrldi),
                    CreateNamespaceAttribute("xbrli", this.NamespaceXbrli),
                    CreateNamespaceAttribute("iso4217", this.Namespaceiso4217),
                    CreateNamespaceAttribute("bd-dim-dim", this.NamespaceBddimdim),
                    CreateNamespaceAttribute("bd-ob-tuple", this.NamespaceBdobtuple),
                    CreateNamespaceAttribute("xlink", this.NamespaceXlink));
            }
            else if (this.ReturnYear < 2018)
            {
                // Covers 2014 through 2017, with a smaller set of prefixes and no xsi declaration.
                this._root = new XElement(
                    this.NamespaceXbrli + "xbrl",
                    CreateAttribute(XNamespace.Xml, "lang", "nl"),
                    CreateNamespaceAttribute("bd-ob", this.NamespaceBdob),
                    CreateNamespaceAttribute("bd-ob-tuple", this.NamespaceBdobtuple),
                    CreateNamespaceAttribute("link", this.NamespaceLink),
                    CreateNamespaceAttribute("bd-alg", this.NamespaceBdalg),
                    CreateNamespaceAttribute("iso4217", this.Namespaceiso4217),
                    CreateNamespaceAttribute("xbrli", this.NamespaceXbrli),
                    CreateNamespaceAttribute("xlink", this.NamespaceXlink),
                    CreateNamespaceAttribute("bd-alg-tuple", this.NamespaceBdalgtuple));

            }
            else if (this.ReturnYear < 2020)
            {
                // Covers 2018 and 2019, and binds the tuple namespace under the prefix bd-t
                // instead of bd-alg-tuple.
                this._root = new XElement(
                    this.NamespaceXbrli + "xbrl",
                    CreateAttribute(XNamespace.Xml, "lang", "nl"),
                    CreateNamespaceAttribute("bd-ob", this.NamespaceBdob),
                    CreateNamespaceAttribute("bd-ob-tuple", this.NamespaceBdobtuple),
                    CreateNamespaceAttribute("link", this.NamespaceLink),
                    CreateNamespaceAttribute("iso4217", this.Namespaceiso4217),
                    CreateNamespaceAttribute("xbrli", this.NamespaceXbrli),
                    CreateNamespaceAttribute("xlink", this.NamespaceXlink),
                    CreateNamespaceAttribute("bd-t", this.NamespaceBdalgtuple));
            }
            else
            {
                // From 2020 on, each optional namespace is declared only when the base report
                // supplies a non-null value for it.
                List<XAttribute> namespaceAttributes = new List<XAttribute>();

                if (this.NamespaceBdobtuple != null) namespaceAttributes.Add(CreateNamespaceAttribute("bd-ob-tuple", this.NamespaceBdobtuple));
                if (this.NamespaceSbr != null) namespaceAttributes.Add(CreateNamespaceAttribute("sbr", this.NamespaceSbr));
                if (this.NamespaceBdob != null) namespaceAttributes.Add(CreateNamespaceAttribute("bd-ob", this.NamespaceBdob));
                if (this.NamespaceBdalg != null) namespaceAttributes.Add(CreateNamespaceAttribute("bd-alg", this.NamespaceBdalg));
                if (this.NamespaceBdalgtuple != null) namespaceAttributes.Add(CreateNamespaceAttribute("bd-alg-tuple", this.NamespaceBdalgtuple));
                if (this.NamespaceBddimdom != null) namespaceAttributes.Add(CreateNamespaceAttribute("bd-dim-dom", this.NamespaceBddimdom));
                if (this.NamespaceBddimdim != null) namespaceAttributes.Add(CreateNamespaceAttribute("bd-dim-dim", this.NamespaceBddimdim));
                if (this.NamespaceBddimmem != null) namespaceAttributes.Add(CreateNamespaceAttribute("bd-dim-mem", this.NamespaceBddimmem));

                // When none of the optional namespaces is set, _root is not reassigned here and
                // keeps whatever value it had before.
                if (namespaceAttributes.Count > 0)
                {
                    this._root = new XElement(
                        this.NamespaceXbrli + "xbrl",
                        CreateAttribute(XNamespace.Xml, "lang", "nl"),
                        CreateNamespaceAttribute("link", this.NamespaceLink),
                        CreateNamespaceAttribute("iso4217", this.Namespaceiso4217),
                        CreateNamespaceAttribute("xbrli", this.NamespaceXbrli),
                        CreateNamespaceAttribute("xbrldi", this.NamespaceXbrldi),
                        CreateNamespaceAttribute("xlink", this.NamespaceXlink),
                        namespaceAttributes.ToArray()
                        );
                }
            }
        }

        /// <summary>
        /// Adds the schemaRef entry point that matches the return year. Years up to 2013, 2014 to
        /// 2019 and 2026 use fixed hrefs, and every other year reads its href from configuration.
        /// </summary>
        private void AddSchemaRef()
        {
            // Only this branch adds an arcrole attribute to schemaRef.
            if (this.ReturnYear <= 2013)
            {
                this._root.Add(
                    new XElement(
                        this.NamespaceLink + "schemaRef",
                        CreateAttribute(this.NamespaceXlink, "type", "simple"),
                        CreateAttribute(this.NamespaceXlink, "arcrole", "http://www.w3.org/1999/xlink/properties/linkbase"),
                        CreateAttribute(this.NamespaceXlink, "href", "http://www.nltaxonomie.nl/7.0/report/bd/entrypoints/rpt-bd-intra-communautaire-prestaties-2013.xsd")));
            }
            else if (this.ReturnYear == 2014)
            {
                this._root.Add(
                    new XElement(
                        this.NamespaceLink + "schemaRef",
                        CreateAttribute(this.NamespaceXlink, "type", "simple"),
                        CreateAttribute(this.NamespaceXlink, "href", "http://www.nltaxonomie.nl/8.0/report/bd/entrypoints/bd-rpt-icp-opgaaf-2014.xsd")));
            }
            else if (this.ReturnYear == 2015)
            {
                this._root.Add(
                    new XElement(
                        this.NamespaceLink + "schemaRef",
                        CreateAttribute(this.NamespaceXlink, "type", "simple"),
                        CreateAttribute(this.NamespaceXlink, "href", "http://www.nltaxonomie.nl/9.0/report/bd/entrypoints/bd-rpt-icp-opgaaf-2015.xsd")));
            }
            else if (this.ReturnYear == 2016)
            {
                this._root.Add(
                    new XElement(
                        this.NamespaceLink + "schemaRef",
                        CreateAttribute(this.NamespaceXlink, "type", "simple"),
                        CreateAttribute(this.NamespaceXlink, "href", "http://www.nltaxonomie.nl/10.0/report/bd/entrypoints/bd-rpt-icp-opgaaf-2016.xsd")));
            }
            else if (this.ReturnYear == 2017)
            {
                this._root.Add(
                    new XElement(
                        this.NamespaceLink + "schemaRef",
                        CreateAttribute(this.NamespaceXlink, "type", "simple"),
                        CreateAttribute(this.NamespaceXlink, "href", "http://www.nltaxonomie.nl/nt11/bd/20161207/entrypoints/bd-rpt-icp-opgaaf-2017.xsd")));
            }
            else if (this.ReturnYear == 2018)
            {
                this._root.Add(
                    new XElement(
                        this.NamespaceLink + "schemaRef",
                        CreateAttribute(this.NamespaceXlink, "type", "simple"),
                        CreateAttribute(this.NamespaceXlink, "href", "http://www.nltaxonomie.nl/nt12/bd/20171213/entrypoints/bd-rpt-icp-opgaaf-2018.xsd")));
            }
            else if (this.ReturnYear == 2019)
            {
                this._root.Add(
                    new XElement(
                        this.NamespaceLink + "schemaRef",
                        CreateAttribute(this.NamespaceXlink, "type", "simple"),
                        CreateAttribute(this.NamespaceXlink, "href", "http://www.nltaxonomie.nl/nt13/bd/20181212/entrypoints/bd-rpt-icp-opgaaf-2019.xsd")));
            }
            else if (this.ReturnYear == 2026)
            {
                this._root.Add(
                    new XElement(
                        this.NamespaceLink + "schemaRef",
                        CreateAttribute(this.NamespaceXlink, "type", "simple"),
                        CreateAttribute(this.NamespaceXlink, "href", "http://www.nltaxonomie.nl/nt20/bd/20251210/entrypoints/bd-rpt-icp-opgaaf-2026.xsd")));
            }
            else
            {
                // Covers 2020 to 2025 and years after 2026. The IcpOpgaaf value of that year's
                // configuration becomes the href.
                VatReportingConfigurations yearConfigs = this._configurationService.GetYearConfiguration(this.ReturnYear);

                this._root.Add(
                    new XElement(
                        this.NamespaceLink + "schemaRef",
                        CreateAttribute(this.NamespaceXlink, "type", "simple"),
                        CreateAttribute(this.NamespaceXlink, "href", yearConfigs.IcpOpgaaf)));
            }
        }
    }
}
