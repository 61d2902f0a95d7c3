using System;
using System.Xml.Linq;
using Galbemex.Digipoort.Properties;

namespace Galbemex.Digipoort.Reports
{
    /// <summary>
    /// Implementation of the Digipoort Unit Element as described in Qualified file format XBRL
    /// Ministry of Finance of The Netherlands
    /// </summary>
    public sealed class DigipoortUnitElement : DigipoortReportElement
    {
        #region Fields (1) 

        /// <summary>
        /// The report
        /// </summary>
        private DigipoortReportBase _report;

        #endregion Fields 

        #region Constructors (1) 

        /// <summary>
        /// Initializes a new instance of the <see cref="DigipoortUnitElement" /> class.
        /// </summary>
        /// <param name="report">The report.</param>
        /// <exception cref="System.ArgumentNullException">report</exception>
        public DigipoortUnitElement(DigipoortReportBase report)
        {
            if (report == null)
            {
                throw new ArgumentNullException("report");
            }
            _report = report;

            // Returns for 2012 use the unit id "UNIT3", and every other year uses "UNIT1". Numeric
            // facts refer to the unit by this id, so the two must match.
            if (report.ReturnYear == 2012)
            {
                Id = "UNIT3";
            }
            else
            {
                Id = "UNIT1";
            }
        }

        #endregion Constructors 

        #region Properties (2) 

        /// <summary>
        /// Gets or sets the identifier.
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// Gets or sets the currency.
        /// </summary>
        public string Currency { get; set; }

        #endregion Properties 

        #region Methods (3) 

        // Public Methods (1) 

        /// <summary>
        /// Validates the element.
        /// </summary>
        public override void Validate()
        {
            // required
            if (string.IsNullOrEmpty(Currency))
            {
                // Without a currency, the measure would be written as the bare "iso4217:" prefix,
                // so a missing currency is rejected here.
                throw new DigipoortReportNotValidException(Properties.Resources.ExDigipoortUnitNotSpecified);
            }
        }

        /// <summary>
        /// Gets the unit reference.
        /// </summary>
        /// <value>
        /// The unit reference.
        /// </value>
        internal string UnitRef => Id;

        // Protected Methods (1) 

        /// <summary>
        /// Converts to XML.
        /// </summary>
        /// <returns></returns>
        protected override XElement ConvertToXml() => new(_report.NamespaceXbrli + "unit", CreateAttribute("id", Id), new XElement(_report.NamespaceXbrli + "measure", "iso4217:" + Currency));

        #endregion Method
    }
}
