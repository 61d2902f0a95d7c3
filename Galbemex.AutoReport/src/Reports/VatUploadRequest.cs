/*
 * Collects a header and VAT code entries for ReportCreator.Create. It starts with an empty list, a
 * default Header and one new identifier.
 */
namespace Galbemex.AutoReport.Reports
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;

    public sealed class VatUploadRequest
    {
        public VatUploadRequest()
        {
            this.VatCodes = new List<VatCode>();
            this.Header = new Header();
            this.CorrelationId = Guid.NewGuid().ToString();
            // ReferenceId starts equal to CorrelationId. They are separate properties, so setting
            // one later leaves the other unchanged.
            this.ReferenceId = this.CorrelationId;
        }
        
        public string CorrelationId { get; set; }
        
        public string ReferenceId { get; set; }

        public Header Header { get; set; }

        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly")]
        public IList<VatCode> VatCodes { get; set; }

        public void AddVatCode(string code, string value)
        {
            var vatCode = new VatCode { Code = code, Value = value };
            this.VatCodes.Add(vatCode);
        }
    }
}
