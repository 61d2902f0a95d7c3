/*
 * Builds and checks the tax-data part of a Digipoort EU intra-community supplies report, whose
 * layout depends on the owning report's ReturnYear. The constructor binds the element to a
 * DigipoortEUReport, whose ReturnYear, XML namespaces and context references both Validate and
 * ConvertToXml read, and seeds a creation time and a random message reference. Validate gathers
 * the problems it finds, including those from each child DigipoortEUIntraCommunityElement, into
 * one text and throws DigipoortReportNotValidException once. ConvertToXml emits the contact,
 * software and child elements in a fixed order and leaves out text elements whose value is null or
 * empty.
 */
namespace Galbemex.Digipoort.Reports
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Xml.Linq;
    using Properties;

    /// <summary>
    /// Tax-data element holding supplier contact, address and software fields plus the list of
    /// intra-community child elements that are written inside it.
    /// </summary>
    public sealed class DigipoortEUTaxDataElement : DigipoortReportElement
    {
        /// <summary>
        /// Owning report, set once in the constructor and read for ReturnYear, namespaces and
        /// ContextRef by every validation and conversion step, so it must not be null.
        /// </summary>
        private DigipoortEUReport _report;

        public DigipoortEUTaxDataElement(DigipoortEUReport report)
        {
            if (report == null)
            {
                throw new ArgumentNullException("report");
            }

            _report = report;
            IntraCommunityElements = new List<DigipoortEUIntraCommunityElement>();
            // Uses local time. ConvertToXml writes it with the pattern yyyyMMddHHmm.
            DateTimeCreation = DateTime.Now;
            // Gives a ten-character reference: "IC" plus eight generated characters, where every
            // third position starting at index 0 is a digit and the rest are uppercase letters,
            // e.g. "IC3KQ7BX1M".
            MessageReferenceSupplierIcp = "IC" + RandomString(8);
        }

        public DigipoortAdvisorElement Advisor { get; set; }

        public DateTime DateTimeCreation { get; set; }

        public string MessageReferenceSupplierIcp { get; set; }

        public string HouseNumberAddition { get; set; }

        public string HouseNumberNL { get; set; }

        public string NameContactSupplier { get; set; }

        public string ContactInitials { get; set; }

        public string ContactPrefix { get; set; }

        public string PlaceOfResidenceNL { get; set; }

        public string PostalCodeNL { get; set; }

        public string SoftwareSupplierCode { get; set; }

        public string StreetNameNL { get; set; }

        public string TaxConsultantNumber { get; set; }

        public string ProfessionalAssociationForTaxServiceProvidersName { get; set; }

        public string TelephoneNumberContactSupplier { get; set; }

        public string VatIdentificationNumberNLFiscalEntityDivision { get; set; }

        public string VersionApplication { get; set; }

        /// <summary>
        /// The setter is private, so callers fill the list the constructor created rather than
        /// replacing it.
        /// </summary>
        public IList<DigipoortEUIntraCommunityElement> IntraCommunityElements { get; private set; }

        public string SoftwarePackageVersion { get; set; }

        public string SoftwarePackageName { get; set; }

        public string SoftwareVendorAccountNumber { get; set; }

        /// <summary>
        /// Checks the fields required or forbidden for the report's year and each child element,
        /// appending every failure to one builder so the caller sees all problems at once instead
        /// of only the first.
        /// </summary>
        public override void Validate()
        {
            var errorMessageBuilder = new System.Text.StringBuilder();

            //SoftwareSupplierCode and VersionApplication
            if (_report.ReturnYear <= 2013)
            {
                if (string.IsNullOrEmpty(SoftwareSupplierCode))
                {
                    errorMessageBuilder.Append(string.Format(System.Globalization.CultureInfo.CurrentCulture,
                        Resources.ExValueForElementWasNotFound,
                        "SoftwareSupplierCode"));
                }

                if (string.IsNullOrEmpty(VersionApplication))
                {
                    errorMessageBuilder.Append(string.Format(System.Globalization.CultureInfo.CurrentCulture,
                        Resources.ExValueForElementWasNotFound,
                        "VersionApplication"));
                }
            }
            else
            {
                if (string.IsNullOrEmpty(SoftwarePackageVersion))
                {
                    errorMessageBuilder.Append(string.Format(System.Globalization.CultureInfo.CurrentCulture,
                        Resources.ExValueForElementWasNotFound,
                        "SoftwarePackageVersion"));
                }

                if (string.IsNullOrEmpty(SoftwarePackageName))
                {
                    errorMessageBuilder.Append(string.Format(System.Globalization.CultureInfo.CurrentCulture,
                        Resources.ExValueForElementWasNotFound,
                        "SoftwarePackageName"));
                }

                if (string.IsNullOrEmpty(SoftwarePackageVersion))
                {
                    errorMessageBuilder.Append(string.Format(System.Globalization.CultureInfo.CurrentCulture,
                        Resources.ExValueForElementWasNotFound,
                        "SoftwarePackageVersion"));
                }
            }

            // The Dutch address works the other way round: up to 2014 street, postal code and
            // place must be non-blank, while from 2015 every address field, house number included,
            // must be left empty.
            if (_report.ReturnYear <= 2014)
            {
                // Whitespace-only values count as missing here, whereas the not-allowed checks
                // below only pass null or empty, so a value of spaces after 2014 is reported as
                // not allowed.
                if (StringHelper.IsNullOrWhiteSpace(StreetNameNL))
                {
                    errorMessageBuilder.Append(Resources.ExDigipoortStreetNameMissing);
                }

                if (StringHelper.IsNullOrWhiteSpace(PostalCodeNL))
                {
                    errorMessageBuilder.Append(Resources.ExDigipoortPostalCodeMissing);
                }

                if (StringHelper.IsNullOrWhiteSpace(PlaceOfResidenceNL))
                {
                    errorMessageBuilder.Append(Resources.ExDigipoortPlaceOfResidenceMissing);
                }
            }
            else
            {
                if (!string.IsNullOrEmpty(StreetNameNL))
                {
                    errorMessageBuilder.Append(string.Format(System.Globalization.CultureInfo.CurrentCulture,
                        Resources.ExValueForElementNotAllowed, "StreetNameNL", _report.ReturnYear));
                }

                if (!string.IsNullOrEmpty(HouseNumberNL))
                {
                    errorMessageBuilder.Append(string.Format(System.Globalization.CultureInfo.CurrentCulture,
                        Resources.ExValueForElementNotAllowed, "HouseNumberNL", _report.ReturnYear));
                }

                if (!string.IsNullOrEmpty(HouseNumberAddition))
                {
                    errorMessageBuilder.Append(string.Format(System.Globalization.CultureInfo.CurrentCulture,
                        Resources.ExValueForElementNotAllowed, "HouseNumberAddition", _report.ReturnYear));
                }

                if (!string.IsNullOrEmpty(PostalCodeNL))
                {
                    errorMessageBuilder.Append(string.Format(System.Globalization.CultureInfo.CurrentCulture,
                        Resources.ExValueForElementNotAllowed, "PostalCodeNL", _report.ReturnYear));
                }

                if (!string.IsNullOrEmpty(PlaceOfResidenceNL))
                {
                    errorMessageBuilder.Append(string.Format(System.Globalization.CultureInfo.CurrentCulture,
                        Resources.ExValueForElementNotAllowed, "PlaceOfResidenceNL", _report.ReturnYear));
                }
            }

            // Each child's Validate is run through GetValidationMessageForElement, so one invalid
            // child does not stop the others from being checked; its message is appended after
            // this element's own messages.
            IntraCommunityElements.ToList()
                .ForEach(el =>
                {
                    var errorMessageForElem = GetValidationMessageForElement(el);
                    if (errorMessageForElem != null)
                    {
                        errorMessageBuilder.Append(errorMessageForElem);
                    }
                });

            var errorMessage = errorMessageBuilder.ToString();
            // The exception is thrown only when at least one message was appended; an empty
            // builder means the element passed.
            if (!StringHelper.IsNullOrWhiteSpace(errorMessage))
            {
                throw new DigipoortReportNotValidException(errorMessage);
            }
        }

        /// <summary>
        /// Returns a TaxData wrapper around the report element for years up to 2013, and the bare
        /// report element for later years, so the caller receives a differently named root
        /// depending on ReturnYear.
        /// </summary>
        protected override XElement ConvertToXml()
        {
            XElement root;
            if (_report.ReturnYear <= 2013)
            {
                root = new XElement(_report.NamespaceBdobtuple + "TaxData");

                var report = new XElement(_report.NamespaceBdobtuple + "IntraCommunitySuppliesServicesReport");
                report.Add(
                    CreateTextElement(_report.NamespaceBdalg, "DateTimeCreation",
                        DateTimeCreation.ToString("yyyyMMddHHmm", System.Globalization.CultureInfo.InvariantCulture)));
                // Both house number fields come before the child elements; CreateTextElement gives
                // null for an empty value, and XElement.Add ignores null content, so unset fields
                // produce no element.
                report.Add(CreateTextElement(_report.NamespaceNlcd, "HouseNumberAddition", HouseNumberAddition));
                report.Add(CreateTextElement(_report.NamespaceNlcd, "HouseNumberNL", HouseNumberNL));

                // Children are sorted by IntraCommunityType; OrderBy is stable, so children with
                // the same type keep the order in which they were added to the list.
                foreach (
                    var el in IntraCommunityElements.OrderBy(t => t.IntraCommunityType))
                {
                    report.Add(el.Xml);
                }

                report.Add(CreateTextElement(_report.NamespaceBdalg, "MessageReferenceSupplierICP",
                    MessageReferenceSupplierIcp));

                // This guard also drops whitespace-only values, which CreateTextElement alone
                // would still write.
                if (!StringHelper.IsNullOrWhiteSpace(NameContactSupplier))
                {
                    report.Add(CreateTextElement(_report.NamespaceBdalg, "NameContactSupplier", NameContactSupplier));
                }

                report.Add(CreateTextElement(_report.NamespaceBdalg, "PlaceOfResidenceNL", PlaceOfResidenceNL));
                report.Add(CreateTextElement(_report.NamespaceNlcd, "PostalCodeNL", PostalCodeNL));
                report.Add(CreateTextElement(_report.NamespaceBdalg, "SoftwareSupplierCode", SoftwareSupplierCode));
                report.Add(CreateTextElement(_report.NamespaceNlcd, "StreetNameNL", StreetNameNL));
                report.Add(CreateTextElement(_report.NamespaceBdalg, "TaxconsultantNumber",
                    TaxConsultantNumber));

                if (!StringHelper.IsNullOrWhiteSpace(TelephoneNumberContactSupplier))
                {
                    report.Add(CreateTextElement(_report.NamespaceBdalg, "TelephoneNumberContactSupplier",
                        TelephoneNumberContactSupplier));
                }

                if (!StringHelper.IsNullOrWhiteSpace(VatIdentificationNumberNLFiscalEntityDivision))
                {
                    report.Add(CreateTextElement(_report.NamespaceBdob, "VATIdentificationNumberNLFiscalEntityDivision",
                        VatIdentificationNumberNLFiscalEntityDivision));
                }

                report.Add(CreateTextElement(_report.NamespaceBdalg, "VersionApplication", VersionApplication));

                root.Add(report);
            }
            else
            {
                // From 2014 the contact fields take Contact-prefixed names in the Bdalg namespace,
                // and the software package fields replace SoftwareSupplierCode and
                // VersionApplication.
                XElement report = new XElement(_report.NamespaceBdobtuple + "IntraCommunitySuppliesServicesReport");

                report.Add(
                    CreateTextElement(_report.NamespaceBdalg, "DateTimeCreation",
                        DateTimeCreation.ToString("yyyyMMddHHmm", System.Globalization.CultureInfo.InvariantCulture)));
                report.Add(CreateTextElement(_report.NamespaceBdalg, "ContactHouseNumberAddition", HouseNumberAddition));
                report.Add(CreateTextElement(_report.NamespaceBdalg, "ContactHouseNumberNL", HouseNumberNL));

                foreach (
                    var el in IntraCommunityElements.OrderBy(t => t.IntraCommunityType))
                {
                    report.Add(el.Xml);
                }

                report.Add(CreateTextElement(_report.NamespaceBdalg, "MessageReferenceSupplierICP",
                    MessageReferenceSupplierIcp));

                // Built directly with CreateAttribute rather than CreateTextElement, but it
                // carries the same ContextRef value as the other text elements.
                if (!StringHelper.IsNullOrWhiteSpace(ContactInitials))
                {
                    report.Add(new XElement(_report.NamespaceBdalg + "ContactInitials",
                        CreateAttribute("contextRef", _report.ContextRef),
                        ContactInitials));
                }

                if (!StringHelper.IsNullOrWhiteSpace(ContactPrefix))
                {
                    report.Add(new XElement(_report.NamespaceBdalg + "ContactPrefix",
                        CreateAttribute("contextRef", _report.ContextRef),
                        ContactPrefix));
                }

                if (!StringHelper.IsNullOrWhiteSpace(NameContactSupplier))
                {
                    report.Add(CreateTextElement(_report.NamespaceBdalg, "ContactSurname", NameContactSupplier));
                }

                report.Add(CreateTextElement(_report.NamespaceBdalg, "ContactPlaceOfResidenceNL", PlaceOfResidenceNL));
                report.Add(CreateTextElement(_report.NamespaceBdalg, "ContactPostalCodeNL", PostalCodeNL));
                report.Add(CreateTextElement(_report.NamespaceBdalg, "ContactStreetNameNL", StreetNameNL));
                report.Add(CreateTextElement(_report.NamespaceBdalg, "TaxConsultantNumber",
                    TaxConsultantNumber));

                if (!StringHelper.IsNullOrWhiteSpace(ProfessionalAssociationForTaxServiceProvidersName))
                {
                    // The association name is wrapped in a specification tuple with ContextRef up
                    // to 2025, and written bare with ContextAdvisorRef from 2026; e.g. ReturnYear
                    // 2025 gives the wrapped form and 2026 the bare one.
                    if (_report.ReturnYear <= 2025)
                    {
                        report.Add(new XElement(_report.NamespaceBdalgtuple +
                                                "ProfessionalAssociationForTaxServiceProvidersSpecification",
                            new XElement(_report.NamespaceBdalg + "ProfessionalAssociationForTaxServiceProvidersName",
                                CreateAttribute("contextRef", _report.ContextRef),
                                ProfessionalAssociationForTaxServiceProvidersName)));
                    }
                    else
                    {
                        report.Add(new XElement(_report.NamespaceBdalg + "ProfessionalAssociationForTaxServiceProvidersName",
                            CreateAttribute("contextRef", _report.ContextAdvisorRef),
                            ProfessionalAssociationForTaxServiceProvidersName));
                    }
                }

                if (!StringHelper.IsNullOrWhiteSpace(TelephoneNumberContactSupplier))
                {
                    report.Add(CreateTextElement(_report.NamespaceBdalg, "ContactTelephoneNumber",
                        TelephoneNumberContactSupplier));
                }

                if (!StringHelper.IsNullOrWhiteSpace(VatIdentificationNumberNLFiscalEntityDivision))
                {
                    report.Add(CreateTextElement(_report.NamespaceBdob, "VATIdentificationNumberNLFiscalEntityDivision",
                        VatIdentificationNumberNLFiscalEntityDivision));
                }

                report.Add(CreateTextElement(_report.NamespaceBdalg, "SoftwarePackageVersion", SoftwarePackageVersion));
                report.Add(CreateTextElement(_report.NamespaceBdalg, "SoftwarePackageName", SoftwarePackageName));

                report.Add(CreateTextElement(_report.NamespaceBdalg, "SoftwareVendorAccountNumber",
                    SoftwareVendorAccountNumber));

                root = report;
            }

            return root;
        }

        /// <summary>
        /// Turns a child's validation exception into its message, returning null when the child is
        /// valid; only DigipoortReportNotValidException is caught, so any other exception from the
        /// child propagates out of Validate.
        /// </summary>
        private static string GetValidationMessageForElement(DigipoortEUIntraCommunityElement el)
        {
            string res = null;
            try
            {
                el.Validate();
            }
            catch (DigipoortReportNotValidException ex)
            {
                res = ex.Message;
            }

            return res;
        }

        /// <summary>
        /// Builds size characters: index i with i % 3 == 0 gets a digit from code 48 plus a random
        /// offset, every other index an uppercase letter from code 65 plus an offset; for size 8,
        /// indexes 0, 3 and 6 are digits.
        /// </summary>
        private static string RandomString(int size)
        {
            var builder = new System.Text.StringBuilder();
            var random = new System.Random();
            for (var i = 0; i < size; i++)
            {
                var ch = i % 3 == 0
                    ? Convert.ToChar(48 + random.Next(0, 9), System.Globalization.CultureInfo.InvariantCulture)
                    : Convert.ToChar(65 + random.Next(0, 25), System.Globalization.CultureInfo.InvariantCulture);
                builder.Append(ch);
            }

            return builder.ToString();
        }

        /// <summary>
        /// Returns null for a null or empty value so callers can pass the result straight to Add
        /// and have optional fields disappear from the output.
        /// </summary>
        private XElement CreateTextElement(XNamespace ns, string name, string value)
        {
            return !string.IsNullOrEmpty(value) ? new XElement(ns + name, ContextRefAttribute, value) : null;
        }

        /// <summary>
        /// Creates a new attribute on each read, using the report's current ContextRef value.
        /// </summary>
        private XAttribute ContextRefAttribute
        {
            get { return new XAttribute("contextRef", _report.ContextRef); }
        }

        /// <summary>
        /// Equality comparer for intra-community elements; nothing in this file passes it to a
        /// collection or LINQ call.
        /// </summary>
        private class IntraCommunityElementComparer : IEqualityComparer<DigipoortEUIntraCommunityElement>
        {
            public bool Equals(DigipoortEUIntraCommunityElement x, DigipoortEUIntraCommunityElement y)
            {
                // Two nulls are equal; if only one is null, x == y is false and the && stops
                // before Amount is read, so no dereference happens.
                if (x == null && y == null)
                {
                    return true;
                }

// ReSharper disable PossibleNullReferenceException
                return x == y && x.Amount == y.Amount;
// ReSharper restore PossibleNullReferenceException
            }

            /// <summary>
            /// Rejects null with ArgumentNullException and otherwise uses the element's own
            /// GetHashCode.
            /// </summary>
            public int GetHashCode(DigipoortEUIntraCommunityElement obj)
            {
                if (obj == null)
                {
                    throw new ArgumentNullException("obj");
                }

                return obj.GetHashCode();
            }
        }
    }
}
