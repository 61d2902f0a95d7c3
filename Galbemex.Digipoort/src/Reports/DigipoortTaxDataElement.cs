/*
 * Builds and checks the VAT declaration data block of a Digipoort XBRL report, keeping each return
 * figure as a nullable decimal and each identifying field as a string. Validate gathers every rule
 * violation into one message and throws once at the end. It also fills in an unset owed total and
 * an unset to-be-paid-back total from their component figures. ConvertToXml then writes the data
 * in a layout chosen by the owning report's return year and correction flag, so the XML is
 * complete only if Validate has already filled those totals. Every helper reads the shared report
 * for its year, namespaces and context and unit references.
 */
using System;
using System.Globalization;
using System.Text;
using System.Xml.Linq;
using Galbemex.Digipoort.Properties;

namespace Galbemex.Digipoort.Reports
{
    /// <summary>
    /// Implementation of the TaxData Element as described in Qualified file format XBRL
    /// Ministry of Finance of The Netherlands
    /// </summary>
    public sealed class DigipoortTaxDataElement : DigipoortReportElement
    {
        #region Fields (1) 

        /// <summary>
        /// The report
        /// </summary>
        private DigipoortVatReport _report;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Initializes a new instance of the <see cref="DigipoortTaxDataElement" /> class.
        /// </summary>
        /// <param name="report">The report.</param>
        /// <exception cref="System.ArgumentNullException">report</exception>
        public DigipoortTaxDataElement(DigipoortVatReport report)
        {
            // The report must be present because every later method reads its return year,
            // namespaces, context reference or unit reference.
            if (report == null)
            {
                throw new ArgumentNullException("report");
            }
            _report = report;

            // Local time at construction, kept only as the default for the setter; ConvertToXml
            // writes it as twelve digits (year, month, day, hour, minute) in invariant culture.
            DateTimeCreation = DateTime.Now;

            // The reference is "OB-" plus eight random characters, so it is 11 characters long,
            // and each new instance gets a fresh one unless a caller overwrites it.
            MessageReferenceSupplierVat = "OB-" + RandomString(8);
        }

        #endregion Constructors 

        #region Properties (34) 

        /// <summary>
        /// Validate requires exactly one of Declarant and Advisor, so setting both or neither fails
        /// validation.
        /// </summary>
        public DigipoortDeclarantElement Declarant { get; set; }

        public DigipoortAdvisorElement Advisor { get; set; }

        /// <summary>
        /// Only the layout for return years up to 2013 writes this element; later years leave it
        /// out even when it is set.
        /// </summary>
        public DigipoortServiceBureauElement ServiceBureau { get; set; }

        public DateTime DateTimeCreation { get; set; }

        /// <summary>
        /// Validate requires this and VersionApplication only for return years up to 2013; later
        /// years check the SoftwarePackage fields instead.
        /// </summary>
        public string SoftwareSupplierCode { get; set; }

        public string VersionApplication { get; set; }

        public string MessageReferenceSupplierVat { get; set; }

        /// <summary>
        /// Validate rejects both estimate figures from return year 2015 on, and the later-year XML
        /// writes them only for 2014.
        /// </summary>
        public decimal? EstimateFromPreviousReturns { get; set; }

        public decimal? EstimateOnThisReturn { get; set; }

        public decimal? InstallationDistanceSalesWithinTheEC { get; set; }

        public decimal? SmallEntrepreneurProvisionReduction { get; set; }

        public decimal? SuppliesServicesNotTaxed { get; set; }

        public decimal? SuppliesToCountriesOutsideTheEC { get; set; }

        public decimal? SuppliesToCountriesWithinTheEC { get; set; }

        public decimal? TaxedTurnoverPrivateUse { get; set; }

        public decimal? TaxedTurnoverSuppliesServicesGeneralTariff { get; set; }

        public decimal? TaxedTurnoverSuppliesServicesOtherRates { get; set; }

        public decimal? TaxedTurnoverSuppliesServicesReducedTariff { get; set; }

        public decimal? TurnoverFromTaxedSuppliesFromCountriesOutsideTheEC { get; set; }

        public decimal? TurnoverFromTaxedSuppliesFromCountriesWithinTheEC { get; set; }

        public decimal? TurnoverSuppliesServicesByWhichVatTaxationIsTransferred { get; set; }

        public decimal? ValueAddedTaxOnInput { get; set; }

        public decimal? ValueAddedTaxOnSuppliesFromCountriesOutsideTheEC { get; set; }

        public decimal? ValueAddedTaxOnSuppliesFromCountriesWithinTheEC { get; set; }

        /// <summary>
        /// When this is null, Validate replaces it with the sum of the seven VAT component figures;
        /// when it is set, it must equal that sum exactly.
        /// </summary>
        public decimal? ValueAddedTaxOwed { get; set; }

        /// <summary>
        /// Checked and filled in only for non-correction reports, as the owed total minus input
        /// VAT, small entrepreneur reduction and previous estimates, plus this return's estimate.
        /// </summary>
        public decimal? ValueAddedTaxOwedToBePaidBack { get; set; }

        public decimal? ValueAddedTaxPrivateUse { get; set; }

        public decimal? ValueAddedTaxSuppliesServicesByWhichVatTaxationIsTransferred { get; set; }

        public decimal? ValueAddedTaxSuppliesServicesGeneralTariff { get; set; }

        public decimal? ValueAddedTaxSuppliesServicesOtherRates { get; set; }

        public decimal? ValueAddedTaxSuppliesServicesReducedTariff { get; set; }

        /// <summary>
        /// These three correction totals are written only for correction reports from return year
        /// 2014 on and are never validated or derived here.
        /// </summary>
        public decimal? ValueAddedTaxAmountTotalNew { get; set; }

        public decimal? ValueAddedTaxAmountTotalOld { get; set; }

        public decimal? ValueAddedTaxToBePaidAdditionalToBePaidBack { get; set; }

        public string SoftwarePackageVersion { get; set; }

        public string SoftwarePackageName { get; set; }

        /// <summary>
        /// Never validated, and because text elements are always created, a null value still yields
        /// an empty element in the later-year layout.
        /// </summary>
        public string SoftwareVendorAccountNumber { get; set; }

        #endregion Properties 

        #region Methods (8) 

        // Public Methods (1) 

        /// <summary>
        /// Validates the element.
        /// </summary>
        public override void Validate()
        {
            // Messages are appended one after another, so a single exception can report several
            // problems at once.
            var errors = new StringBuilder();

            // The year decides which pair of software fields is required: up to 2013 the supplier
            // code and application version, from 2014 the package name and version.
            if (_report.ReturnYear <= 2013)
            {
                if (String.IsNullOrEmpty(SoftwareSupplierCode))
                {
                    errors.Append(String.Format(CultureInfo.CurrentCulture, Properties.Resources.ExValueForElementWasNotFound, "SoftwareSupplierCode"));
                }

                if (String.IsNullOrEmpty(VersionApplication))
                {
                    errors.Append(String.Format(CultureInfo.CurrentCulture, Properties.Resources.ExValueForElementWasNotFound, "VersionApplication"));
                }
            }
            else
            {
                if (String.IsNullOrEmpty(SoftwarePackageVersion))
                {
                    errors.Append(String.Format(CultureInfo.CurrentCulture, Properties.Resources.ExValueForElementWasNotFound, "SoftwarePackageVersion"));
                }

                if (String.IsNullOrEmpty(SoftwarePackageName))
                {
                    errors.Append(String.Format(CultureInfo.CurrentCulture, Properties.Resources.ExValueForElementWasNotFound, "SoftwarePackageName"));
                }

                if (String.IsNullOrEmpty(SoftwarePackageVersion))
                {
                    errors.Append(String.Format(CultureInfo.CurrentCulture, Properties.Resources.ExValueForElementWasNotFound, "SoftwarePackageVersion"));
                }
            }

            // This is not an else branch, so a 2014 return passes the software checks above and
            // still allows estimates, while 2015 and later forbid them.
            if (_report.ReturnYear >= 2015)
            {
                if (EstimateFromPreviousReturns != null)
                {
                    errors.Append(String.Format(CultureInfo.CurrentCulture, Properties.Resources.ExValueForElementNotAllowed, "EstimateFromPreviousReturns", _report.ReturnYear));
                }

                if (EstimateOnThisReturn != null)
                {
                    errors.Append(String.Format(CultureInfo.CurrentCulture, Properties.Resources.ExValueForElementNotAllowed, "EstimateOnThisReturn", _report.ReturnYear));
                }
            }

            //required or exclusive
            if (((Declarant == null) && (Advisor == null)) ||
                ((Declarant != null) && (Advisor != null)))
            {
                // The same message is used whether both or neither of Declarant and Advisor is
                // set.
                errors.Append(String.Format(CultureInfo.CurrentCulture, Properties.Resources.ExAdvisorDeclarantExclusive, "Declarant, Advisor"));
            }

            // Filling the owed total here changes the element, because ConvertToXml writes it only
            // when it is non-null. For example, a general tariff VAT of 210 and a reduced tariff
            // VAT of 9 with everything else null give 219.
            if (ValueAddedTaxOwed == null)
            {
                ValueAddedTaxOwed = ValueAddedTaxOwedCalculated;
            }
            else
            {
                // Decimal equality ignores scale, so 219.00 matches a calculated 219, but any
                // other difference, even a cent, is reported with both the expected and the
                // supplied value.
                if (ValueAddedTaxOwed.Value != ValueAddedTaxOwedCalculated)
                {
                    errors.AppendFormat(CultureInfo.CurrentCulture, Properties.Resources.ExWrongValueDigipoortReportNotValid, "ValueAddedTaxOwed", ValueAddedTaxOwedCalculated, ValueAddedTaxOwed.Value);
                }
            }

            // Correction reports use the total new, total old and additional figures instead, so
            // this derived total is neither checked nor filled for them.
            if (!_report.CorrectionReport)
            {
                if (ValueAddedTaxOwedToBePaidBack == null)
                {
                    // The calculation reads ValueAddedTaxOwed, which is non-null at this point
                    // because of the step above. For example, owed 219 with input VAT 100 and
                    // nothing else set gives 119.
                    ValueAddedTaxOwedToBePaidBack = ValueAddedTaxOwedToBePaidBackCalculated;
                }
                else
                {
                    if (ValueAddedTaxOwedToBePaidBack.Value != ValueAddedTaxOwedToBePaidBackCalculated)
                    {
                        errors.AppendFormat(CultureInfo.CurrentCulture, Properties.Resources.ExWrongValueDigipoortReportNotValid, "ValueAddedTaxOwedToBePaidBack", ValueAddedTaxOwedToBePaidBackCalculated, ValueAddedTaxOwedToBePaidBack.Value);
                    }
                }
            }

            // Throwing only after every check has run means a caller sees all failures together,
            // but totals filled in above stay set even when the exception is thrown.
            var errorMsg = errors.ToString();

            if (!string.IsNullOrEmpty(errorMsg))
            {
                throw new DigipoortReportNotValidException(errorMsg);
            }
        }

        // Protected Methods (1) 

        /// <summary>
        /// Converts to XML.
        /// </summary>
        /// <returns></returns>
        protected override XElement ConvertToXml()
        {
            // The two year layouts differ in nesting, in how the party elements are included, in
            // which software fields appear and in how correction totals are handled.
            XElement xml;

            if (_report.ReturnYear <= 2013)
            {
                // Up to 2013 the declaration is wrapped in an outer TaxData element, which is what
                // this branch returns.
                XElement taxData = new(_report.NamespaceBdobtuple + "TaxData");

                xml = new(_report.NamespaceBdobtuple + "ValueAddedTaxDeclaration");
                // In this layout the party elements are added whole, with their own wrapping
                // element, and ServiceBureau is added too.
                if (Declarant != null)
                {
                    xml.Add(Declarant.Xml);
                }

                if (Advisor != null)
                {
                    xml.Add(Advisor.Xml);
                }

                if (ServiceBureau != null)
                {
                    xml.Add(ServiceBureau.Xml);
                }

                // Text elements are always created, so a null text value becomes an empty element
                // that carries only contextRef.
                xml.Add(CreateTextElement("DateTimeCreation", DateTimeCreation.ToString("yyyyMMddHHmm", CultureInfo.InvariantCulture)));

                // A null figure makes CreateNumericElement return null, and XElement.Add ignores
                // null content, so unset figures simply produce no element.
                xml.Add(CreateNumericElement("EstimateFromPreviousReturns", EstimateFromPreviousReturns));
                xml.Add(CreateNumericElement("EstimateOnThisReturn", EstimateOnThisReturn));
                xml.Add(CreateNumericElement("InstallationDistanceSalesWithinTheEC", InstallationDistanceSalesWithinTheEC));
                xml.Add(CreateTextElement("MessageReferenceSupplierVAT", MessageReferenceSupplierVat));
                xml.Add(CreateNumericElement("SmallEntrepreneurProvisionReduction", SmallEntrepreneurProvisionReduction));
                xml.Add(CreateTextElement("SoftwareSupplierCode", SoftwareSupplierCode));
                xml.Add(CreateNumericElement("SuppliesServicesNotTaxed", SuppliesServicesNotTaxed));
                xml.Add(CreateNumericElement("SuppliesToCountriesOutsideTheEC", SuppliesToCountriesOutsideTheEC));
                xml.Add(CreateNumericElement("SuppliesToCountriesWithinTheEC", SuppliesToCountriesWithinTheEC));
                xml.Add(CreateNumericElement("TaxedTurnoverPrivateUse", TaxedTurnoverPrivateUse));
                xml.Add(CreateNumericElement("TaxedTurnoverSuppliesServicesGeneralTariff", TaxedTurnoverSuppliesServicesGeneralTariff));
                xml.Add(CreateNumericElement("TaxedTurnoverSuppliesServicesOtherRates", TaxedTurnoverSuppliesServicesOtherRates));
                xml.Add(CreateNumericElement("TaxedTurnoverSuppliesServicesReducedTariff", TaxedTurnoverSuppliesServicesReducedTariff));
                xml.Add(CreateNumericElement("TurnoverFromTaxedSuppliesFromCountriesOutsideTheEC", TurnoverFromTaxedSuppliesFromCountriesOutsideTheEC));
                xml.Add(CreateNumericElement("TurnoverFromTaxedSuppliesFromCountriesWithinTheEC", TurnoverFromTaxedSuppliesFromCountriesWithinTheEC));
                xml.Add(CreateNumericElement("TurnoverSuppliesServicesByWhichVATTaxationIsTransferred", TurnoverSuppliesServicesByWhichVatTaxationIsTransferred));
                xml.Add(CreateNumericElement("ValueAddedTaxOnInput", ValueAddedTaxOnInput));
                xml.Add(CreateNumericElement("ValueAddedTaxOnSuppliesFromCountriesOutsideTheEC", ValueAddedTaxOnSuppliesFromCountriesOutsideTheEC));
                xml.Add(CreateNumericElement("ValueAddedTaxOnSuppliesFromCountriesWithinTheEC", ValueAddedTaxOnSuppliesFromCountriesWithinTheEC));
                xml.Add(CreateNumericElement("ValueAddedTaxOwed", ValueAddedTaxOwed));
                // In this layout the to-be-paid-back total is written even for correction reports,
                // although Validate derives it only for non-correction ones.
                xml.Add(CreateNumericElement("ValueAddedTaxOwedToBePaidBack", ValueAddedTaxOwedToBePaidBack));
                xml.Add(CreateNumericElement("ValueAddedTaxPrivateUse", ValueAddedTaxPrivateUse));
                xml.Add(CreateNumericElement("ValueAddedTaxSuppliesServicesByWhichVATTaxationIsTransferred", ValueAddedTaxSuppliesServicesByWhichVatTaxationIsTransferred));
                xml.Add(CreateNumericElement("ValueAddedTaxSuppliesServicesGeneralTariff", ValueAddedTaxSuppliesServicesGeneralTariff));
                xml.Add(CreateNumericElement("ValueAddedTaxSuppliesServicesOtherRates", ValueAddedTaxSuppliesServicesOtherRates));
                xml.Add(CreateNumericElement("ValueAddedTaxSuppliesServicesReducedTariff", ValueAddedTaxSuppliesServicesReducedTariff));
                xml.Add(CreateTextElement("VersionApplication", VersionApplication));

                // Elements are appended in a fixed order, so any new element must be placed at its
                // own position in this sequence.
                taxData.Add(xml);

                return taxData;
            }
            else
            {
                // From 2014 on the declaration element itself is returned, with no TaxData
                // wrapper.
                xml = new(_report.NamespaceBdobtuple + "ValueAddedTaxDeclaration");
                if (Declarant != null)
                {
                    // Only the child nodes of the party element are copied, so its fields sit
                    // directly inside the declaration without the party's own wrapping element.
                    xml.Add(Declarant.Xml.Nodes());
                }

                if (Advisor != null)
                {
                    xml.Add(Advisor.Xml.Nodes());
                }

                xml.Add(CreateTextElement("DateTimeCreation", DateTimeCreation.ToString("yyyyMMddHHmm", CultureInfo.InvariantCulture)));

                // Inside this branch the year is already above 2013, so this condition holds only
                // for 2014, the last year in which estimates are written.
                if (_report.ReturnYear <= 2014)
                {
                    xml.Add(CreateNumericElement("EstimateFromPreviousReturns", EstimateFromPreviousReturns));
                    xml.Add(CreateNumericElement("EstimateOnThisReturn", EstimateOnThisReturn));
                }

                xml.Add(CreateNumericElement("InstallationDistanceSalesWithinTheEC", InstallationDistanceSalesWithinTheEC));
                xml.Add(CreateTextElement("MessageReferenceSupplierVAT", MessageReferenceSupplierVat));
                xml.Add(CreateNumericElement("SmallEntrepreneurProvisionReduction", SmallEntrepreneurProvisionReduction));
                xml.Add(CreateTextElement("SoftwarePackageVersion", SoftwarePackageVersion));
                xml.Add(CreateTextElement("SoftwarePackageName", SoftwarePackageName));
                xml.Add(CreateTextElement("SoftwareVendorAccountNumber", SoftwareVendorAccountNumber));
                xml.Add(CreateNumericElement("SuppliesServicesNotTaxed", SuppliesServicesNotTaxed));
                xml.Add(CreateNumericElement("SuppliesToCountriesOutsideTheEC", SuppliesToCountriesOutsideTheEC));
                xml.Add(CreateNumericElement("SuppliesToCountriesWithinTheEC", SuppliesToCountriesWithinTheEC));
                xml.Add(CreateNumericElement("TaxedTurnoverPrivateUse", TaxedTurnoverPrivateUse));
                xml.Add(CreateNumericElement("TaxedTurnoverSuppliesServicesGeneralTariff", TaxedTurnoverSuppliesServicesGeneralTariff));
                xml.Add(CreateNumericElement("TaxedTurnoverSuppliesServicesOtherRates", TaxedTurnoverSuppliesServicesOtherRates));
                xml.Add(CreateNumericElement("TaxedTurnoverSuppliesServicesReducedTariff", TaxedTurnoverSuppliesServicesReducedTariff));
                xml.Add(CreateNumericElement("TurnoverFromTaxedSuppliesFromCountriesOutsideTheEC", TurnoverFromTaxedSuppliesFromCountriesOutsideTheEC));
                xml.Add(CreateNumericElement("TurnoverFromTaxedSuppliesFromCountriesWithinTheEC", TurnoverFromTaxedSuppliesFromCountriesWithinTheEC));
                xml.Add(CreateNumericElement("TurnoverSuppliesServicesByWhichVATTaxationIsTransferred", TurnoverSuppliesServicesByWhichVatTaxationIsTransferred));
                xml.Add(CreateNumericElement("ValueAddedTaxOnInput", ValueAddedTaxOnInput));
                xml.Add(CreateNumericElement("ValueAddedTaxOnSuppliesFromCountriesOutsideTheEC", ValueAddedTaxOnSuppliesFromCountriesOutsideTheEC));
                xml.Add(CreateNumericElement("ValueAddedTaxOnSuppliesFromCountriesWithinTheEC", ValueAddedTaxOnSuppliesFromCountriesWithinTheEC));
                xml.Add(CreateNumericElement("ValueAddedTaxOwed", ValueAddedTaxOwed));
                // Correction reports replace the single to-be-paid-back total with the new, old
                // and additional totals, matching Validate skipping that total for them.
                if (_report.CorrectionReport)
                {
                    xml.Add(CreateNumericElement("ValueAddedTaxAmountTotalNew", ValueAddedTaxAmountTotalNew));
                    xml.Add(CreateNumericElement("ValueAddedTaxAmountTotalOld", ValueAddedTaxAmountTotalOld));
                    xml.Add(CreateNumericElement("ValueAddedTaxToBePaidAdditionalToBePaidBack", ValueAddedTaxToBePaidAdditionalToBePaidBack));
                }
                else
                {
                    xml.Add(CreateNumericElement("ValueAddedTaxOwedToBePaidBack", ValueAddedTaxOwedToBePaidBack));
                }

                xml.Add(CreateNumericElement("ValueAddedTaxPrivateUse", ValueAddedTaxPrivateUse));
                xml.Add(CreateNumericElement("ValueAddedTaxSuppliesServicesByWhichVATTaxationIsTransferred", ValueAddedTaxSuppliesServicesByWhichVatTaxationIsTransferred));
                xml.Add(CreateNumericElement("ValueAddedTaxSuppliesServicesGeneralTariff", ValueAddedTaxSuppliesServicesGeneralTariff));
                xml.Add(CreateNumericElement("ValueAddedTaxSuppliesServicesOtherRates", ValueAddedTaxSuppliesServicesOtherRates));
                xml.Add(CreateNumericElement("ValueAddedTaxSuppliesServicesReducedTariff", ValueAddedTaxSuppliesServicesReducedTariff));

                // Everything after the owed and to-be-paid-back block keeps the same order as the
                // earlier layout.
                return xml;
            }
        }

        // Private Methods (6) 

        /// <summary>
        /// Gets the decimals attribute.
        /// </summary>
        /// <value>
        /// The decimals attribute.
        /// </value>
        private static XAttribute DecimalsAttribute => new("decimals", "INF");

        /// <summary>
        /// Gets the decimal value.
        /// </summary>
        /// <param name="value">The value.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns></returns>
        private static decimal GetDecimalValue(decimal? value, decimal defaultValue)
        {
            // Lets each sum treat an unset figure as a chosen default, which is zero for
            // components; the to-be-paid-back sum uses the calculated owed total as the default
            // for an unset owed total.
            if (value == null)
            {
                return defaultValue;
            }

            return value.Value;
        }

        /// <summary>
        /// Randoms the string.
        /// </summary>
        /// <param name="size">The size.</param>
        /// <returns></returns>
        private static string RandomString(int size)
        {
            var builder = new StringBuilder();
            var random = new Random();

            // Every position whose index is a multiple of three gets a digit and every other
            // position gets an uppercase letter, so eight characters follow the pattern digit,
            // letter, letter, digit, letter, letter, digit, letter.
            for (var i = 0; i < size; i++)
            {
                int num;
                // The codes are offsets from character 65 for uppercase letters and from 48 for
                // digits.
                if ((i % 3) != 0)
                {
                    num = 65 + random.Next(0, 25);
                }
                else
                {
                    num = 48 + random.Next(0, 9);
                }
                builder.Append(Convert.ToChar(num, CultureInfo.InvariantCulture));
            }

            return builder.ToString();
        }

        /// <summary>
        /// Creates the text element.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        private XElement CreateTextElement(string name, string? value)
        {
            // Text fields use a different namespace from numeric fields and carry only contextRef,
            // with no unit or decimals attributes.
            return new XElement(_report.NamespaceBdalg + name, ContextRefAttribute, value);
        }

        /// <summary>
        /// Creates the numeric element.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        /// <returns></returns>
        private XElement? CreateNumericElement(string name, decimal? value)
        {
            // Returning null instead of an empty element is what keeps unset figures out of the
            // output, since Add skips null.
            if (value == null)
            {
                return null;
            }

            // Numeric facts carry contextRef, unitRef and decimals "INF", the XBRL marker for an
            // exact value, and the value is written with LINQ to XML's invariant decimal
            // formatting.
            return new XElement(_report.NamespaceBdob + name, ContextRefAttribute, UnitRefAttribute, DecimalsAttribute, value.Value);
        }

        /// <summary>
        /// Gets the context reference attribute.
        /// </summary>
        /// <value>
        /// The context reference attribute.
        /// </value>
        private XAttribute ContextRefAttribute => new("contextRef", _report.ContextRef);

        /// <summary>
        /// Gets the unit reference attribute.
        /// </summary>
        /// <value>
        /// The unit reference attribute.
        /// </value>
        private XAttribute UnitRefAttribute => new("unitRef", _report.UnitRef);

        /// <summary>
        /// Gets the value added tax owed calculated.
        /// </summary>
        /// <value>
        /// The value added tax owed calculated.
        /// </value>
        private decimal ValueAddedTaxOwedCalculated =>
            GetDecimalValue(ValueAddedTaxSuppliesServicesGeneralTariff, decimal.Zero) +
            GetDecimalValue(ValueAddedTaxSuppliesServicesReducedTariff, decimal.Zero) +
            GetDecimalValue(ValueAddedTaxSuppliesServicesOtherRates, decimal.Zero) +
            GetDecimalValue(ValueAddedTaxPrivateUse, decimal.Zero) +
            GetDecimalValue(ValueAddedTaxSuppliesServicesByWhichVatTaxationIsTransferred, decimal.Zero) +
            GetDecimalValue(ValueAddedTaxOnSuppliesFromCountriesOutsideTheEC, decimal.Zero) +
            GetDecimalValue(ValueAddedTaxOnSuppliesFromCountriesWithinTheEC, decimal.Zero);

        /// <summary>
        /// Gets the value added tax owed to be paid back calculated.
        /// </summary>
        /// <value>
        /// The value added tax owed to be paid back calculated.
        /// </value>
        private decimal ValueAddedTaxOwedToBePaidBackCalculated =>
            GetDecimalValue(ValueAddedTaxOwed, ValueAddedTaxOwedCalculated) -
            GetDecimalValue(ValueAddedTaxOnInput, decimal.Zero) -
            GetDecimalValue(SmallEntrepreneurProvisionReduction, decimal.Zero) -
                       GetDecimalValue(EstimateFromPreviousReturns, decimal.Zero) +
            GetDecimalValue(EstimateOnThisReturn, decimal.Zero);

        #endregion Methods 
    }
}
