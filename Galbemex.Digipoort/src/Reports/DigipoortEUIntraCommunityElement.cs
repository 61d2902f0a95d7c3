/*
 * Represents one intra-community entry of an EU report, made of a country code, a national VAT
 * identification number, an amount and the kind of entry, and it can check those values and render
 * them as XML. It takes its context and unit either from the owning report or directly. When it
 * builds XML it reads the return year and the namespaces from the context's report. For return
 * years below 2026 it writes a tuple element named after the entry kind, with country, amount and
 * VAT id children. From 2026 on it writes a single amount element. Equality and hashing use the
 * country code, the VAT id and the kind, but not the amount.
 */
namespace Galbemex.Digipoort.Reports
{
    using System;
    using System.Text;
    using System.Xml.Linq;

    public sealed class DigipoortEUIntraCommunityElement : DigipoortReportElement
    {
        /// <summary>
        /// The context supplies the contextRef attribute on every emitted element, and through its
        /// Report it supplies the return year and the namespaces that ConvertToXml uses.
        /// </summary>
        private readonly DigipoortContextElement _context;
        /// <summary>
        /// The unit supplies the unitRef value that UnitRefAttribute puts on amount elements.
        /// </summary>
        private readonly DigipoortUnitElement _unit;

        /// <summary>
        /// Takes the context and unit that the report already holds, and throws
        /// ArgumentNullException only when the report itself is null.
        /// </summary>
        public DigipoortEUIntraCommunityElement(DigipoortReportBase report)
        {
            if (report == null)
            {
                throw new ArgumentNullException("report");
            }

            this._context = report.Context;
            this._unit = report.Unit;
        }

        /// <summary>
        /// Both arguments are required, and a null argument throws ArgumentNullException naming
        /// that argument.
        /// </summary>
        public DigipoortEUIntraCommunityElement(DigipoortContextElement context, DigipoortUnitElement unit)
        {
            if (context == null)
            {
                throw new ArgumentNullException("context");
            }

            if (unit == null)
            {
                throw new ArgumentNullException("unit");
            }

            this._context = context;
            this._unit = unit;
        }

        public string CountryCode { get; set; }

        public decimal Amount { get; set; }

        public string VatIdentificationNumberNational { get; set; }

        public DigipoortEUIntraCommunityType IntraCommunityType { get; set; }

        /// <summary>
        /// Delegates to object.Equals, so two nulls compare equal, a single null compares unequal,
        /// and otherwise the Equals override below decides.
        /// </summary>
        public static bool operator ==(
            DigipoortEUIntraCommunityElement leftOperand,
            DigipoortEUIntraCommunityElement rightOperand)
        {
            return object.Equals(leftOperand, rightOperand);
        }

        public static bool operator !=(
            DigipoortEUIntraCommunityElement leftOperand,
            DigipoortEUIntraCommunityElement rightOperand)
        {
            return !object.Equals(leftOperand, rightOperand);
        }

        /// <summary>
        /// Gathers every failing check into one message and throws once at the end, so the caller
        /// sees all problems together rather than only the first.
        /// </summary>
        public override void Validate()
        {
            var errorMessageBuilder = new StringBuilder();

            // A null, empty or whitespace-only value counts as missing.
            if (StringHelper.IsNullOrWhiteSpace(this.CountryCode))
            {
                errorMessageBuilder.Append(
                    string.Format(
                        System.Globalization.CultureInfo.CurrentCulture, Properties.Resources.ExValueForElementWasNotFound, "CountryCode"));
            }

            if (StringHelper.IsNullOrWhiteSpace(this.VatIdentificationNumberNational))
            {
                errorMessageBuilder.Append(
                    string.Format(
                        System.Globalization.CultureInfo.CurrentCulture,
                        Properties.Resources.ExValueForElementWasNotFound,
                        "VATIdentificationNumberNational"));
            }

            // The amount must be nonzero and inside -9999999999 to 9999999999 inclusive. For
            // example, 0 fails, 9999999999 passes and 10000000000 fails.
            if (this.Amount < -9999999999M || this.Amount > 9999999999M || this.Amount == 0)
            {
                errorMessageBuilder.Append(
                    string.Format(
                        System.Globalization.CultureInfo.CurrentCulture,
                        Properties.Resources.ExWrongValueRangeForElement,
                        "-9999999999",
                        "9999999999",
                        "0"));
            }

            string errorMessage = errorMessageBuilder.ToString();

            // When no check appended text the message is empty and Validate returns normally.
            if (!StringHelper.IsNullOrWhiteSpace(errorMessage))
            {
                throw new DigipoortReportNotValidException(errorMessage);
            }
        }

        /// <summary>
        /// Two entries are equal when their country code, VAT id and kind match, so entries that
        /// differ only in amount compare equal. An object of another type falls back to
        /// base.Equals.
        /// </summary>
        public override bool Equals(object obj)
        {
            var other = obj as DigipoortEUIntraCommunityElement;

            if (other == null)
            {
                return base.Equals(obj);
            }

            return this.CountryCode == other.CountryCode
                && this.VatIdentificationNumberNational == other.VatIdentificationNumberNational
                && this.IntraCommunityType == other.IntraCommunityType;
        }

        public override int GetHashCode()
        {
            // Combines the same three fields that Equals compares, which keeps the hashes of equal
            // entries equal. A null string hashes like an empty one.
            return (this.CountryCode ?? "").GetHashCode()
                ^ (this.VatIdentificationNumberNational ?? "").GetHashCode()
                ^ this.IntraCommunityType.GetHashCode();
        }

        public override string ToString()
        {
            return "(" + this.CountryCode + ", " + this.VatIdentificationNumberNational + ", " + this.IntraCommunityType.ToString() + ")";
        }

        protected override XElement ConvertToXml()
        {
            XElement element;
            
            // Picks the layout from the report's return year, and the year stays below 2026 for
            // the older tuple form.
            if (_context.Report.ReturnYear < 2026)
            {
                // GetTupleName throws for any kind outside the six known values, so the switch
                // below only ever sees those six.
                element = new XElement(this._context.Report.NamespaceBdobtuple + GetTupleName(this.IntraCommunityType));

                switch (this.IntraCommunityType)
                {
                    // For the non-correction kinds the country code comes before the amount.
                    case DigipoortEUIntraCommunityType.AbcSupplies:
                    case DigipoortEUIntraCommunityType.Services:
                    case DigipoortEUIntraCommunityType.Supplies:
                        {
                            // GetAmountName is called without a year here, so it uses its default
                            // of 0. For example, AbcSupplies maps to SuppliesAmount in this
                            // branch.
                            element.Add(
                                new XElement(this._context.Report.NamespaceBdob + "CountryCodeISO-EC", CreateAttribute("contextRef", this._context.ContextRef), this.CountryCode),
                                new XElement(this._context.Report.NamespaceBdob + GetAmountName(this.IntraCommunityType), CreateAttribute("contextRef", this._context.ContextRef), UnitRefAttribute, DecimalsAttribute, this.Amount));
                            break;
                        }

                    // For the correction kinds the amount comes before the country code, which
                    // reverses the order used for the plain kinds.
                    case DigipoortEUIntraCommunityType.AbcSuppliesCorrection:
                    case DigipoortEUIntraCommunityType.ServicesCorrection:
                    case DigipoortEUIntraCommunityType.SuppliesCorrection:
                        {
                            element.Add(
                                new XElement(this._context.Report.NamespaceBdob + GetAmountName(this.IntraCommunityType), CreateAttribute("contextRef", this._context.ContextRef), UnitRefAttribute, DecimalsAttribute, this.Amount),
                                new XElement(this._context.Report.NamespaceBdob + "CountryCodeISO-EC", CreateAttribute("contextRef", this._context.ContextRef), this.CountryCode));
                            break;
                        }
                }

                // In both orders the VAT identification number is the last child of the tuple.
                element.Add(
                    new XElement(this._context.Report.NamespaceBdob + "VATIdentificationNumberNational", CreateAttribute("contextRef", this._context.ContextRef), this.VatIdentificationNumberNational));
            }
            else
            {
                // From 2026 only the amount element is written, named for the return year, so
                // AbcSupplies becomes ABCSuppliesAmount. The country code and VAT id are not
                // emitted in this branch.
                element = new XElement(this._context.Report.NamespaceBdob + GetAmountName(this.IntraCommunityType, this._context.Report.ReturnYear), CreateAttribute("contextRef", this._context.ContextRef), UnitRefAttribute, DecimalsAttribute, this.Amount);
            }

            return element;
        }

        /// <summary>
        /// Maps each of the six kinds to its tuple element name, and any other value throws
        /// InvalidOperationException.
        /// </summary>
        private static string GetTupleName(DigipoortEUIntraCommunityType intraCommunityType)
        {
            switch (intraCommunityType)
            {
                case DigipoortEUIntraCommunityType.AbcSupplies:
                    {
                        return "IntraCommunityABCSupplies";
                    }

                case DigipoortEUIntraCommunityType.AbcSuppliesCorrection:
                    {
                        return "IntraCommunityABCSuppliesCorrection";
                    }

                case DigipoortEUIntraCommunityType.Supplies:
                    {
                        return "IntraCommunitySupplies";
                    }

                case DigipoortEUIntraCommunityType.Services:
                    {
                        return "IntraCommunityServices";
                    }

                case DigipoortEUIntraCommunityType.SuppliesCorrection:
                    {
                        return "IntraCommunitySuppliesCorrection";
                    }

                case DigipoortEUIntraCommunityType.ServicesCorrection:
                    {
                        return "IntraCommunityServicesCorrection";
                    }

                default:
                    {
                        throw new InvalidOperationException();
                    }
            }
        }

        /// <summary>
        /// Only the ABC kinds depend on the year. For example, AbcSuppliesCorrection gives
        /// CorrectionsSuppliesAmount for the default year 0 and CorrectionsABCSuppliesAmount for
        /// 2026. The other kinds ignore the year.
        /// </summary>
        private static string GetAmountName(DigipoortEUIntraCommunityType intraCommunityType, int returnYear = 0)
        {
            switch (intraCommunityType)
            {
                case DigipoortEUIntraCommunityType.AbcSupplies:
                {
                    if (returnYear < 2026)
                        return "SuppliesAmount";
                    else
                        return "ABCSuppliesAmount";
                    }

                case DigipoortEUIntraCommunityType.AbcSuppliesCorrection:
                    {
                        if (returnYear < 2026)
                            return "CorrectionsSuppliesAmount";
                        else
                            return "CorrectionsABCSuppliesAmount";
                    }

                case DigipoortEUIntraCommunityType.Supplies:
                    {
                        return "SuppliesAmount";
                    }

                case DigipoortEUIntraCommunityType.Services:
                    {
                        return "ServicesAmount";
                    }

                case DigipoortEUIntraCommunityType.SuppliesCorrection:
                    {
                        return "CorrectionsSuppliesAmount";
                    }

                case DigipoortEUIntraCommunityType.ServicesCorrection:
                    {
                        return "CorrectionsServicesAmount";
                    }

                default:
                    {
                        throw new InvalidOperationException();
                    }
            }
        }

        /// <summary>
        /// The value INF in the XBRL decimals attribute marks the amount as exact. A new attribute
        /// is built on each access.
        /// </summary>
        private static XAttribute DecimalsAttribute
        {
            get
            {
                return new XAttribute("decimals", "INF");
            }
        }

        /// <summary>
        /// Reads the unit passed at construction each time, so every amount element gets its own
        /// unitRef attribute.
        /// </summary>
        private XAttribute UnitRefAttribute
        {
            get
            {
                return new XAttribute("unitRef", this._unit.UnitRef);
            }
        }
    }
}
