using System;
using System.Globalization;
using System.Xml.Linq;

namespace Galbemex.AuditFile
{
    /// <summary>
    /// Class responsible for parsing audit files. 
    /// </summary>
    public abstract class AuditFileVersionParser : IAuditFileVersionParser
    {
        /// <summary>
        /// Parses an audit file.
        /// </summary>
        /// <param name="document">XML document representing the parsed audit file.</param>
        /// <returns>The parsed audit file.</returns>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="document"/> is null.</exception>
        public abstract AuditFileContents ParseAuditFile(XDocument document);

        /// <summary>
        /// Returns the value of the child element with name specified on the specified element or null if the child element
        /// is missing.
        /// </summary>
        /// <param name="element">Element to get the value from.</param>
        /// <param name="elementName">Child element to get the value from.</param>
        /// <returns>The value of the element if the element exists and null otherwise.</returns>
        protected internal static string GetElementValue(XElement element, string elementName)
        {
            // Every reader checks its arguments first, so a caller error surfaces as
            // ArgumentNullException before any lookup is attempted.
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            if (string.IsNullOrEmpty(elementName))
            {
                throw new ArgumentNullException("elementName");
            }

            // Child names are resolved in the element's own default namespace, not in a namespace
            // passed in by the caller, so scalar values are found only when they share the
            // namespace of the parent element.
            var valueElement = element.Element(element.GetDefaultNamespace() + elementName);
            if (valueElement == null)
            {
                return null;
            }

            return valueElement.Value;
        }

        /// <summary>
        /// Returns the value of the child element with name specified on the specified element.
        /// </summary>
        /// <param name="element">Element to get the value from.</param>
        /// <param name="elementName">Child element to get the value from.</param>
        /// <returns>The date value of the element.</returns>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="element"/> or <paramref name="elementName"/> are null.</exception>
        /// <exception cref="AuditFileException">Thrown if the element has an invalid date value.</exception>
        protected internal static DateTime GetDateValue(XElement element, string elementName)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            if (string.IsNullOrEmpty(elementName))
            {
                throw new ArgumentNullException("elementName");
            }

            // The child is looked up in the parent's default namespace. A missing child is passed
            // on as null, and ParseDateValue turns that into an ArgumentNullException.
            return ParseDateValue(element.Element(element.GetDefaultNamespace() + elementName));
        }

        /// <summary>
        /// Returns the value of the child element with name specified on the specified element.
        /// </summary>
        /// <param name="dateElement">Element to parse the date value from.</param>
        /// <returns>The date value of the element.</returns>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="dateElement"/> is null.</exception>
        /// <exception cref="AuditFileException">Thrown if the element has an invalid date value.</exception>
        protected internal static DateTime ParseDateValue(XElement dateElement)
        {
            if (dateElement == null)
            {
                throw new ArgumentNullException("dateElement");
            }

            try
            {
                string dateString = dateElement.Value;
                // The date must match exactly: a four-digit year, then a two-digit month and day
                // separated by hyphens. A single-digit month or a trailing time part fails, and
                // culture never changes the result.
                return DateTime.ParseExact(dateString, "yyyy-MM-dd", CultureInfo.InvariantCulture);
            }
            catch (ArgumentNullException)
            {
                // The message names the element rather than the value, so the failing field can be
                // identified.
                throw new AuditFileException(string.Format(CultureInfo.CurrentCulture, Properties.Resources.ExceptionParseDate, dateElement.Name));
            }
            catch (FormatException)
            {
                throw new AuditFileException(string.Format(CultureInfo.CurrentCulture, Properties.Resources.ExceptionParseDate, dateElement.Name));
            }
        }

        /// <summary>
        /// Returns the value of the child element with name specified on the specified element.
        /// </summary>
        /// <param name="element">Element to get the value from.</param>
        /// <param name="elementName">Child element to get the value from.</param>
        /// <returns>The number value of the element.</returns>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="element"/> or <paramref name="elementName"/> are null.</exception>
        /// <exception cref="AuditFileException">Thrown if the element has an invalid number value.</exception>
        protected internal static int GetNumberValue(XElement element, string elementName)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            if (string.IsNullOrEmpty(elementName))
            {
                throw new ArgumentNullException("elementName");
            }

            // Unlike the string and decimal readers, this reader does not return null for a missing
            // element, so the value is required.
            XElement valueElement = element.Element(element.GetDefaultNamespace() + elementName);
            if (valueElement == null)
            {
                throw new AuditFileException(string.Format(CultureInfo.CurrentCulture, Properties.Resources.ExceptionValueCannotBeParsed, elementName));
            }

            try
            {
                // The invariant culture with the default integer style accepts surrounding
                // whitespace and a leading sign, such as " -3 ". A fractional value such as 12.0
                // is rejected.
                return int.Parse(valueElement.Value, CultureInfo.InvariantCulture);
            }
            catch (FormatException ex)
            {
                throw new AuditFileException(string.Format(CultureInfo.CurrentCulture, Properties.Resources.ExceptionValueCannotBeParsed, valueElement.Value), ex);
            }
            catch (OverflowException ex)
            {
                throw new AuditFileException(string.Format(CultureInfo.CurrentCulture, Properties.Resources.ExceptionValueCannotBeParsed, valueElement.Value), ex);
            }
        }

        /// <summary>
        /// Returns the value of the child element with name specified on the specified document.
        /// </summary>
        /// <param name="element">Element to get the value from.</param>
        /// <param name="elementName">Child element to get the value from.</param>
        /// <returns>The decimal value of the element.</returns>
        /// <exception cref="ArgumentNullException">Thrown if <paramref name="element"/> or <paramref name="elementName"/> are null.</exception>
        /// <exception cref="AuditFileException">Thrown if the element has an invalid decimal value.</exception>
        protected internal static decimal? GetDecimalValue(XElement element, string elementName)
        {
            if (element == null)
            {
                throw new ArgumentNullException("element");
            }

            if (string.IsNullOrEmpty(elementName))
            {
                throw new ArgumentNullException("elementName");
            }

            XElement valueElement = element.Element(element.GetDefaultNamespace() + elementName);
            // An absent element means "no value" and returns null. An element that is present but
            // empty still goes to decimal.Parse and fails.
            if (valueElement == null)
            {
                return null;
            }

            try
            {
                // The invariant Number style allows a thousands separator and a period as the
                // decimal point. So 1,234.50 reads as 1234.50, and 12,5 reads as 125 rather than
                // 12.5.
                return decimal.Parse(valueElement.Value, CultureInfo.InvariantCulture);
            }
            catch (FormatException ex)
            {
                throw new AuditFileException(string.Format(CultureInfo.CurrentCulture, Properties.Resources.ExceptionValueCannotBeParsed, valueElement.Value), ex);
            }
            catch (OverflowException ex)
            {
                throw new AuditFileException(string.Format(CultureInfo.CurrentCulture, Properties.Resources.ExceptionValueCannotBeParsed, valueElement.Value), ex);
            }
        }
    }
}
