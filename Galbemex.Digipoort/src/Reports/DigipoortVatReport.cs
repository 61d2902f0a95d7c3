/*
 * Builds and validates an XBRL report document for a given return year on top of
 * DigipoortReportBase. Validate runs the own Validate of each context, unit and the TaxData
 * element, and throws one DigipoortReportNotValidException carrying all collected messages.
 * ConvertToXml first creates the xbrl root in AddNamespaces, whose namespace declarations depend
 * on the year. It then adds a schemaRef whose href is fixed per year up to 2019 and for 2026, and
 * otherwise comes from the ConfigurationService, and finally appends contexts, units and tax data.
 * The _root field is shared by these steps, so AddNamespaces must run before AddSchemaRef and the
 * appends.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.Xml.Linq;
using Galbemex.Digipoort.Configuration;

namespace Galbemex.Digipoort.Reports
{
    public sealed class DigipoortVatReport : DigipoortReportBase
    {
        /// <summary>
        /// Keeps the configuration service for AddSchemaRef, which reads per-year schema addresses
        /// from it for years without a fixed href; the base class receives the same year and
        /// configuration.
        /// </summary>
        public DigipoortVatReport(int returnYear, ConfigurationService configuration)
            : base(returnYear, configuration)
        {
            _configurationService = configuration;
        }

        /// <summary>
        /// Chains to the other constructor so the configuration is stored before CorrectionReport
        /// is set; CorrectionReport switches the schemaRef between ObSuppletie-style and
        /// ObAangifte-style entry points, and only for return years from 2015 on.
        /// </summary>
        public DigipoortVatReport(int returnYear, bool correctionReport, ConfigurationService configuration)
            : this(returnYear, configuration)
        {
            CorrectionReport = correctionReport;
        }

        /// <summary>
        /// Assigned in Initialize, so it stays null until that runs; Validate and ConvertToXml both
        /// dereference it.
        /// </summary>
        public DigipoortTaxDataElement TaxData { get; private set; }
        /// <summary>
        /// False when the year-only constructor is used; read only by AddSchemaRef.
        /// </summary>
        public bool CorrectionReport { get; private set; }
        /// <summary>
        /// Replaced with a new element by AddNamespaces on each ConvertToXml call; AddSchemaRef and
        /// the later appends write into whatever AddNamespaces last assigned.
        /// </summary>
        private XElement _root;
        private ConfigurationService _configurationService;

        /// <summary>
        /// Collects messages from all elements before failing, so one exception lists every problem
        /// rather than only the first. The messages are joined with no separator, so any separation
        /// between them comes from the messages themselves. An empty builder means the report
        /// passes and the method returns normally.
        /// </summary>
        public override void Validate()
        {
            StringBuilder errorMessageBuilder = new StringBuilder();

            foreach (DigipoortContextElement element in Contexts)
            {
                ValidateElement(element, errorMessageBuilder);
            }

            foreach (DigipoortUnitElement element in Units)
            {
                ValidateElement(element, errorMessageBuilder);
            }

            // TaxData is checked after contexts and units, so its messages come last in the
            // combined text.
            ValidateElement(TaxData, errorMessageBuilder);

            string errors = errorMessageBuilder.ToString();
            // Only non-empty text counts as failure: an element that throws
            // DigipoortReportNotValidException with an empty message adds nothing, and the report
            // still passes.
            if (!string.IsNullOrEmpty(errors))
            {
                throw new DigipoortReportNotValidException(errors);
            }
        }

        /// <summary>
        /// Creates the tax data element with this report as its owner, which makes TaxData non-null
        /// for Validate and ConvertToXml.
        /// </summary>
        protected override void Initialize()
        {
            TaxData = new DigipoortTaxDataElement(this);
        }

        /// <summary>
        /// Order matters: AddNamespaces creates _root, and AddSchemaRef then puts schemaRef in as
        /// its first child. Contexts, units and tax data follow in that order. For return years
        /// below 2012, AddNamespaces throws NotSupportedException before anything is appended.
        /// </summary>
        protected override XElement ConvertToXml()
        {
            AddNamespaces();
            AddSchemaRef();

            foreach (DigipoortContextElement element in Contexts)
            {
                // Advisor contexts are written only when HasAdvisorData finds data on
                // TaxData.Advisor; every other context is always written.
                if (element is DigipoortContextAdvisorElement && !HasAdvisorData(TaxData.Advisor))
                {
                    continue;
                }

                _root.Add(element.Xml);
            }

            foreach (DigipoortUnitElement element in Units)
            {
                _root.Add(element.Xml);
            }

            // Up to 2013 the tax data element is nested whole under the root. From 2014 only its
            // child nodes are added, so the facts sit directly under xbrl and the wrapper element
            // itself is not written. Example: in a 2015 report the wrapper's children become
            // siblings of the contexts and units.
            if (ReturnYear <= 2013)
            {
                _root.Add(TaxData.Xml);
            }
            else
            {
                _root.Add(TaxData.Xml.Nodes());
            }

            return _root;
        }

        /// <summary>
        /// Turns a DigipoortReportNotValidException from one element into appended text, so the
        /// loop in Validate goes on to the next element; any other exception type is not caught and
        /// leaves Validate at once.
        /// </summary>
        private static void ValidateElement(DigipoortReportElement element, StringBuilder errorMessageBuilder)
        {
            try
            {
                element.Validate();
            }
            catch (DigipoortReportNotValidException ex)
            {
                errorMessageBuilder.Append(ex.Message);
                return;
            }
        }

        /// <summary>
        /// Builds _root in three passes keyed on ReturnYear. The first pass picks the base
        /// declarations. Up to 2013 these are xbrli, link, xlink, xsi and iso4217. From 2014 to
        /// 2017 they are xml:lang, link, iso4217, xbrli and xlink, plus bd-ob, bd-alg and
        /// bd-alg-tuple when those are non-null. From 2018 they are the same five without the
        /// optional ones. The second pass adds the fixed sets for 2012 and 2013, or xbrldi from
        /// 2026, and it throws for years below 2012.
        /// </summary>
        private void AddNamespaces()
        {
            if (ReturnYear <= 2013)
            {
                _root = new XElement(NamespaceXbrli + "xbrl",
                    DigipoortReportElement.CreateNamespaceAttribute("xbrli", NamespaceXbrli),
                    DigipoortReportElement.CreateNamespaceAttribute("link", NamespaceLink),
                    DigipoortReportElement.CreateNamespaceAttribute("xlink", NamespaceXlink),
                    DigipoortReportElement.CreateNamespaceAttribute("xsi", NamespaceXsi),
                    DigipoortReportElement.CreateNamespaceAttribute("iso4217", Namespaceiso4217)
                    );
            }
            else if (ReturnYear < 2018)
            {
                List<XAttribute> attributes = new List<XAttribute>
                {
                    DigipoortReportElement.CreateAttribute(XNamespace.Xml, "lang", "nl"),
                    DigipoortReportElement.CreateNamespaceAttribute("link", NamespaceLink),
                    DigipoortReportElement.CreateNamespaceAttribute("iso4217", Namespaceiso4217),
                    DigipoortReportElement.CreateNamespaceAttribute("xbrli", NamespaceXbrli),
                    DigipoortReportElement.CreateNamespaceAttribute("xlink", NamespaceXlink),
                };

                // Inserting at index 1 places bd-ob right after xml:lang and before link, which
                // only changes the order in which attributes are serialized; bd-alg and
                // bd-alg-tuple go at the end. Example for 2015 with all three set: xml:lang,
                // bd-ob, link, iso4217, xbrli, xlink, bd-alg, bd-alg-tuple.
                if (NamespaceBdob != null) attributes.Insert(1, DigipoortReportElement.CreateNamespaceAttribute("bd-ob", NamespaceBdob));
                if (NamespaceBdalg != null) attributes.Add(DigipoortReportElement.CreateNamespaceAttribute("bd-alg", NamespaceBdalg));
                if (NamespaceBdalgtuple != null) attributes.Add(DigipoortReportElement.CreateNamespaceAttribute("bd-alg-tuple", NamespaceBdalgtuple));

                _root = new XElement(NamespaceXbrli + "xbrl", attributes.ToArray());
            }
            else
            {
                // From 2018 only the five fixed declarations are set here. Taxonomy prefixes come
                // in the third pass, after xbrldi when the year is 2026 or later.
                List<XAttribute> attributes = new List<XAttribute>
                {
                    DigipoortReportElement.CreateAttribute(XNamespace.Xml, "lang", "nl"),
                    DigipoortReportElement.CreateNamespaceAttribute("link", NamespaceLink),
                    DigipoortReportElement.CreateNamespaceAttribute("iso4217", Namespaceiso4217),
                    DigipoortReportElement.CreateNamespaceAttribute("xbrli", NamespaceXbrli),
                    DigipoortReportElement.CreateNamespaceAttribute("xlink", NamespaceXlink),
                };

                _root = new XElement(NamespaceXbrli + "xbrl", attributes.ToArray());
            }

            // This check runs after _root has been assigned, so a year below 2012 leaves a root
            // built by the first branch and then throws NotSupportedException.
            if (ReturnYear < 2012)
            {
                throw new NotSupportedException();
            }
            else if (ReturnYear == 2012)
            {
                // Unlike the later years, these prefix lists are added without any null check on
                // the namespaces.
                _root.Add(
                    DigipoortReportElement.CreateNamespaceAttribute("bd-ob-tuple", NamespaceBdobtuple),
                    DigipoortReportElement.CreateNamespaceAttribute("bd-ob", NamespaceBdob),
                    DigipoortReportElement.CreateNamespaceAttribute("bd-alg", NamespaceBdalg),
                    DigipoortReportElement.CreateNamespaceAttribute("nl-cd", NamespaceNlcd),
                    DigipoortReportElement.CreateNamespaceAttribute("bd-alg-tuple", NamespaceBdalgtuple),
                    DigipoortReportElement.CreateNamespaceAttribute("bd-dom-tr", NamespaceBddomtr),
                    DigipoortReportElement.CreateNamespaceAttribute("sbr", NamespaceSbr),
                    DigipoortReportElement.CreateNamespaceAttribute("bd-hc-tr", NamespaceBdhctr),
                    DigipoortReportElement.CreateNamespaceAttribute("xbrldt", NamespaceXbrldt),
                    DigipoortReportElement.CreateNamespaceAttribute("bd-dim-tr", NamespaceBddimtr)
                );
            }
            else if (ReturnYear == 2013)
            {
                _root.Add(
                    DigipoortReportElement.CreateNamespaceAttribute("bd-ob-tuple", NamespaceBdobtuple),
                    DigipoortReportElement.CreateNamespaceAttribute("sbr", NamespaceSbr),
                    DigipoortReportElement.CreateNamespaceAttribute("bd-ob", NamespaceBdob),
                    DigipoortReportElement.CreateNamespaceAttribute("bd-alg", NamespaceBdalg),
                    DigipoortReportElement.CreateNamespaceAttribute("nl-cd", NamespaceNlcd),
                    DigipoortReportElement.CreateNamespaceAttribute("bd-alg-tuple", NamespaceBdalgtuple),
                    DigipoortReportElement.CreateNamespaceAttribute("bd-dim-dom", NamespaceBddimdom),
                    DigipoortReportElement.CreateNamespaceAttribute("bd-dim-pi", NamespaceBddimpi),
                    DigipoortReportElement.CreateNamespaceAttribute("bd-dim-cube", NamespaceBddimcube),
                    DigipoortReportElement.CreateNamespaceAttribute("xbrldt", NamespaceXbrldt),
                    DigipoortReportElement.CreateNamespaceAttribute("bd-dim-dim", NamespaceBddimdim)
                );
            }
            else if (ReturnYear >= 2026)
            {
                // Years 2014 to 2025 add nothing in this pass; every year from 2026 onward gets
                // xbrldi here.
                _root.Add(DigipoortReportElement.CreateNamespaceAttribute("xbrldi", NamespaceXbrldi));
            }

            // A third pass. Up to 2013 it adds xbrldi and xml:lang, which the first branch did not
            // set. From 2018 it adds each taxonomy prefix whose namespace is not null.
            if (ReturnYear <= 2013)
            {
                _root.Add(
                    DigipoortReportElement.CreateNamespaceAttribute("xbrldi", NamespaceXbrldi),
                    DigipoortReportElement.CreateAttribute(XNamespace.Xml, "lang", "nl")
                );
            }
            else if (ReturnYear >= 2018)
            {
                // Each prefix is added only when its namespace property is non-null, in the order
                // bd-ob-tuple, sbr, bd-ob, bd-alg, bd-alg-tuple, bd-dim-dom, bd-dim-dim,
                // bd-dim-mem. Example: a 2026 report with only bd-ob and bd-alg set ends up with
                // xml:lang, link, iso4217, xbrli, xlink, xbrldi, bd-ob, bd-alg.
                List<XAttribute> namespaceAttributes = new List<XAttribute>();

                if (NamespaceBdobtuple != null) namespaceAttributes.Add(DigipoortReportElement.CreateNamespaceAttribute("bd-ob-tuple", NamespaceBdobtuple));
                if (NamespaceSbr != null) namespaceAttributes.Add(DigipoortReportElement.CreateNamespaceAttribute("sbr", NamespaceSbr));
                if (NamespaceBdob != null) namespaceAttributes.Add(DigipoortReportElement.CreateNamespaceAttribute("bd-ob", NamespaceBdob));
                if (NamespaceBdalg != null) namespaceAttributes.Add(DigipoortReportElement.CreateNamespaceAttribute("bd-alg", NamespaceBdalg));
                if (NamespaceBdalgtuple != null) namespaceAttributes.Add(DigipoortReportElement.CreateNamespaceAttribute("bd-alg-tuple", NamespaceBdalgtuple));
                if (NamespaceBddimdom != null) namespaceAttributes.Add(DigipoortReportElement.CreateNamespaceAttribute("bd-dim-dom", NamespaceBddimdom));
                if (NamespaceBddimdim != null) namespaceAttributes.Add(DigipoortReportElement.CreateNamespaceAttribute("bd-dim-dim", NamespaceBddimdim));
                if (NamespaceBddimmem != null) namespaceAttributes.Add(DigipoortReportElement.CreateNamespaceAttribute("bd-dim-mem", NamespaceBddimmem));

                // Only add namespace attributes if there are any
                if (namespaceAttributes.Count > 0)
                {
                    _root.Add(namespaceAttributes.ToArray());
                }
            }
        }

        /// <summary>
        /// Appends the single link:schemaRef child to _root, so it must run after AddNamespaces.
        /// Years 2012 to 2019 and 2026 use a fixed href. The 2012 and 2013 references also carry an
        /// xlink arcrole attribute, while later years carry only type and href. From 2015 on,
        /// CorrectionReport chooses between two entry points of the same year.
        /// </summary>
        private void AddSchemaRef()
        {
            if (ReturnYear <= 2013)
            {
                string href = null;
                // Through ConvertToXml, a year below 2012 never reaches this throw, since
                // AddNamespaces has already thrown.
                if (ReturnYear < 2012) 
                {
                    throw new NotSupportedException();
                }
                else if (ReturnYear == 2012)
                {
                    href = "http://www.nltaxonomie.nl/6.0/report/bd/entrypoints/rpt-bd-omzetbelasting-2012.xsd";
                }
                else if (ReturnYear == 2013)
                {
                    href = "http://www.nltaxonomie.nl/7.0/report/bd/entrypoints/rpt-bd-omzetbelasting-2013.xsd";
                }

                _root.Add(
                new XElement(NamespaceLink + "schemaRef",
                    DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "type", "simple"),
                    DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "arcrole", "http://www.w3.org/1999/xlink/properties/linkbase"),
                    DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "href", href)));
            }
            else if (ReturnYear == 2014)
            {
                _root.Add(
                    new XElement(NamespaceLink + "schemaRef",
                        DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "type", "simple"),
                        DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "href", "http://www.nltaxonomie.nl/8.0/report/bd/entrypoints/bd-rpt-ob-aangifte-2014.xsd")));
            }
            else if (ReturnYear == 2015)
            {
                // CorrectionReport matters only from 2015 on; 2014 and earlier write the same href
                // either way.
                if (CorrectionReport)
                {
                    _root.Add(
                        new XElement(NamespaceLink + "schemaRef",
                            DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "type", "simple"),
                            DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "href", "http://www.nltaxonomie.nl/9.0/report/bd/entrypoints/bd-rpt-ob-suppletie-2015.xsd")));
                }
                else
                {
                    _root.Add(
                        new XElement(NamespaceLink + "schemaRef",
                            DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "type", "simple"),
                            DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "href", "http://www.nltaxonomie.nl/9.0/report/bd/entrypoints/bd-rpt-ob-aangifte-2015.xsd")));
                }
            }
            else if (ReturnYear == 2016)
            {
                if (CorrectionReport)
                {
                    _root.Add(
                        new XElement(NamespaceLink + "schemaRef",
                            DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "type", "simple"),
                            DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "href", "http://www.nltaxonomie.nl/10.0/report/bd/entrypoints/bd-rpt-ob-suppletie-2016.xsd")));
                }
                else
                {
                    _root.Add(
                        new XElement(NamespaceLink + "schemaRef",
                            DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "type", "simple"),
                            DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "href", "http://www.nltaxonomie.nl/10.0/report/bd/entrypoints/bd-rpt-ob-aangifte-2016.xsd")));
                }
            }
            else if (ReturnYear == 2017)
            {
                if (CorrectionReport)
                {
                    _root.Add(
                        new XElement(NamespaceLink + "schemaRef",
                            DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "type", "simple"),
                            DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "href", "http://www.nltaxonomie.nl/nt11/bd/20161207/entrypoints/bd-rpt-ob-suppletie-2017.xsd")));
                }
                else
                {
                    _root.Add(
                        new XElement(NamespaceLink + "schemaRef",
                            DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "type", "simple"),
                            DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "href", "http://www.nltaxonomie.nl/nt11/bd/20161207/entrypoints/bd-rpt-ob-aangifte-2017.xsd")));
                }
            }
            else if (ReturnYear == 2018)
            {
                if (CorrectionReport)
                {
                    _root.Add(
                        new XElement(NamespaceLink + "schemaRef",
                            DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "type", "simple"),
                            DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "href", "http://www.nltaxonomie.nl/nt12/bd/20171213/entrypoints/bd-rpt-ob-suppletie-2018.xsd")));
                }
                else
                {
                    _root.Add(
                        new XElement(NamespaceLink + "schemaRef",
                            DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "type", "simple"),
                            DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "href", "http://www.nltaxonomie.nl/nt12/bd/20171213/entrypoints/bd-rpt-ob-aangifte-2018.xsd")));
                }
            }
            else if (ReturnYear == 2019)
            {
                if (CorrectionReport)
                {
                    _root.Add(
                        new XElement(NamespaceLink + "schemaRef",
                            DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "type", "simple"),
                            DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "href", "http://www.nltaxonomie.nl/nt13/bd/20181212/entrypoints/bd-rpt-ob-suppletie-2019.xsd")));
                }
                else
                {
                    _root.Add(
                        new XElement(NamespaceLink + "schemaRef",
                            DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "type", "simple"),
                            DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "href", "http://www.nltaxonomie.nl/nt13/bd/20181212/entrypoints/bd-rpt-ob-aangifte-2019.xsd")));
                }
            }
            else if (ReturnYear == 2026)
            {
                if (CorrectionReport)
                {
                    _root.Add(
                        new XElement(NamespaceLink + "schemaRef",
                            DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "type", "simple"),
                            DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "href", "http://www.nltaxonomie.nl/nt20/bd/20251210/entrypoints/bd-rpt-ob-suppletie-2026.xsd")));
                }
                else
                {
                    _root.Add(
                        new XElement(NamespaceLink + "schemaRef",
                            DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "type", "simple"),
                            DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "href", "http://www.nltaxonomie.nl/nt20/bd/20251210/entrypoints/bd-rpt-ob-aangifte-2026.xsd")));
                }
            }
            else
            {
                // Every year not matched above, that is 2020 to 2025 and 2027 onward, takes its
                // href from configuration: ObSuppletie for a correction report and ObAangifte
                // otherwise. Example: a 2021 correction report writes
                // yearConfiguration.ObSuppletie as the xlink:href.
                VatReportingConfigurations yearConfiguration = _configurationService.GetYearConfiguration(ReturnYear);
                if (CorrectionReport)
                {
                    _root.Add(
                        new XElement(NamespaceLink + "schemaRef",
                            DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "type", "simple"),
                            DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "href", yearConfiguration.ObSuppletie)));
                }
                else
                {
                    _root.Add(
                        new XElement(NamespaceLink + "schemaRef",
                            DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "type", "simple"),
                            DigipoortReportElement.CreateAttribute(this.NamespaceXlink, "href", yearConfiguration.ObAangifte)));
                }
            }
        }
    }
}
