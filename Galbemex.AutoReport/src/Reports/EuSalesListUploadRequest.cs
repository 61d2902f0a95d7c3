/*
 * Collects a header and sales list records for ReportCreator.CreateEuSalesList. The constructor
 * supplies an empty record list, a default Header and fresh identifiers, so a new instance can be
 * filled with Add calls and passed straight to the creator.
 */
namespace Galbemex.AutoReport.Reports
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    
    public sealed class EuSalesListUploadRequest
    {
        public EuSalesListUploadRequest()
        {
            this.Records = new List<SalesListRecord>();
            this.Header = new Header();
            // CorrelationId and ReferenceId come from two separate GUIDs, so they differ, unlike
            // in VatUploadRequest.
            this.CorrelationId = Guid.NewGuid().ToString();
            this.ReferenceId = Guid.NewGuid().ToString();
        }

        public string CorrelationId { get; set; }

        public string ReferenceId { get; set; }

        public Header Header { get; set; }

        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        public IList<SalesListRecord> Records { get; set; }
        
        /// <summary>
        /// Adds a record without a period, so ReportCreator writes no period element for it.
        /// </summary>
        public void AddRecord(string countryCode, string vatNumber, string salesType,string suppliesServicesToClient)
        {
            var record = new SalesListRecord { CountryCode = countryCode, 
                VatNumber = vatNumber,  
                SalesType = salesType,
                SuppliesServicesToClient = suppliesServicesToClient
            };
            this.Records.Add(record);
        }
        
        /// <summary>
        /// Like AddRecord, but attaches a Period built from start and end, which is written
        /// unchanged as the record's period element.
        /// </summary>
        public void AddCorrectionRecord(string countryCode, string vatNumber, string salesType,string suppliesServicesToClient, string start, string end)
        {
            var record = new SalesListRecord { CountryCode = countryCode,
                VatNumber = vatNumber,
                SalesType = salesType,
                SuppliesServicesToClient =suppliesServicesToClient,
                Period = new Period { End = end, Start = start }
            };
            this.Records.Add(record);
        }
        
    }
}
