/*
 * Turns a VatUploadRequest or an EuSalesListUploadRequest into an XML string with LINQ to XML.
 * Each public method builds a header element from the request's Header and a body element from a
 * private helper: vatCodes comes from GetVatCodes and records from GetRecords. It then wraps
 * correlationId, referenceId, header and body in a root element that declares the q1, tns and xsi
 * prefixes and a schema location. The class keeps no state, so one instance can serve any number
 * of calls.
 */
namespace Galbemex.AutoReport
{
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.Xml.Linq;
    using Reports;

    public sealed class ReportCreator
    {
        /// <summary>
        /// Builds the vatUploadRequest document. Output element order follows the order of
        /// construction and Add calls, so moving a line changes the serialized sequence. A null
        /// string property yields an empty element rather than being left out, except for the two
        /// advisor fields.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public string Create(VatUploadRequest request)
        {
            // Only the request itself is checked. A null Header, Period or Address throws
            // NullReferenceException below, though the VatUploadRequest and Header constructors
            // fill these in.
            if (request == null) throw new ArgumentNullException("request");

            XNamespace xsiNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            XNamespace q1Namespace = "http://autoreport.galbemex.com/messages/2.0";
            XNamespace tnsNamespace = "http://autoreport.galbemex.com/messages/2.0/vat";
            // This is not a single namespace. The value holds a namespace and a schema file
            // separated by a space, the pair form that xsi:schemaLocation expects.
            XNamespace uri = "http://autoreport.galbemex.com/messages/2.0/vat messages-2.0-vat.xsd";

            // Built first so the finished element can be passed straight into the root
            // constructor. With no VAT codes it is still emitted, as an empty vatCodes element.
            var vatCodes = GetVatCodes(request, tnsNamespace);
            var header = new XElement(
                    tnsNamespace + "header",
                    new XElement(tnsNamespace + "countryCode", request.Header.CountryCode),
                    new XElement(tnsNamespace + "companyName", request.Header.CompanyName),
                    new XElement(tnsNamespace + "corporationId", request.Header.CorporationId),
                    new XElement(tnsNamespace + "taxNumber", request.Header.TaxNumber),
                    new XElement(
                        tnsNamespace + "period",
                            new XElement(tnsNamespace + "start", request.Header.Period.Start),
                            new XElement(tnsNamespace + "end", request.Header.Period.End)),
                    new XElement(tnsNamespace + "contactName", request.Header.ContactName),
                    new XElement(
                        tnsNamespace + "address", 
                            new XElement(tnsNamespace + "street", request.Header.Address.Street), 
                            new XElement(tnsNamespace + "houseNumber", request.Header.Address.HouseNumber), 
                            new XElement(tnsNamespace + "postalCode", request.Header.Address.PostalCode), 
                            new XElement(tnsNamespace + "city", request.Header.Address.City)), 
                    new XElement(tnsNamespace + "contactEmail", request.Header.ContactEmail), 
                    new XElement(tnsNamespace + "contactPhone", request.Header.ContactPhone));

            // The advisor fields are optional: a null or empty string leaves the element out
            // entirely. When present they land after contactPhone, because Add appends to the end
            // of header.
            if (!String.IsNullOrEmpty(request.Header.AdvisorTaxConsultantNumber))
            {
                header.Add(new XElement(tnsNamespace + "advisorTaxconsultantNumber", request.Header.AdvisorTaxConsultantNumber));
            }

            if (!String.IsNullOrEmpty(request.Header.AdvisorAssociationName))
            {
                header.Add(new XElement(tnsNamespace + "advisorAssociationName", request.Header.AdvisorAssociationName));
            }

            // Added after the advisor checks so that bankAccount and referenceNumber always come
            // last in the header, whether or not advisor elements were written.
            header.Add(
                new XElement(tnsNamespace + "bankAccount", request.Header.BankAccount),
                new XElement(tnsNamespace + "referenceNumber", request.Header.ReferenceNumber));

            // Declaring xmlns:q1, xmlns:tns and xmlns:xsi as attributes makes the serializer reuse
            // those prefixes instead of inventing its own. correlationId alone sits in the q1
            // namespace; every other element uses tns.
            var document = new XDocument(
                new XElement(
                    tnsNamespace + "vatUploadRequest",
                    new XAttribute(xsiNamespace + "schemaLocation", uri),
                    new XAttribute(XNamespace.Xmlns + "q1", q1Namespace),
                    new XAttribute(XNamespace.Xmlns + "tns", tnsNamespace),
                    new XAttribute(XNamespace.Xmlns + "xsi", xsiNamespace),
                    new XElement(q1Namespace + "correlationId", request.CorrelationId),
                    new XElement(tnsNamespace + "referenceId", request.ReferenceId),
                    header,
                    vatCodes));

            // XDocument.ToString returns indented XML without an XML declaration.
            return document.ToString();
        }

        /// <summary>
        /// Has the same structure as Create, but with root euSalesListUploadRequest and a records
        /// body. The header code is repeated here, so any change to the header layout must be made
        /// in both methods.
        /// </summary>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic")]
        public string CreateEuSalesList(EuSalesListUploadRequest request)
        {
            if (request == null) throw new ArgumentNullException("request");

            XNamespace xsiNamespace = "http://www.w3.org/2001/XMLSchema-instance";
            XNamespace q1Namespace = "http://autoreport.galbemex.com/messages/2.0";
            XNamespace tnsNamespace = "http://autoreport.galbemex.com/messages/2.0/vat";
            XNamespace uri = "http://autoreport.galbemex.com/messages/2.0/vat messages-2.0-vat.xsd";

            // An empty Records list still produces an empty records element.
            var records = GetRecords(request, tnsNamespace);
            var header = new XElement(
                                tnsNamespace + "header",
                                new XElement(tnsNamespace + "countryCode", request.Header.CountryCode),
                                new XElement(tnsNamespace + "companyName", request.Header.CompanyName),
                                new XElement(tnsNamespace + "corporationId", request.Header.CorporationId),
                                new XElement(tnsNamespace + "taxNumber", request.Header.TaxNumber),
                                new XElement(
                                    tnsNamespace + "period",
                                        new XElement(tnsNamespace + "start", request.Header.Period.Start),
                                        new XElement(tnsNamespace + "end", request.Header.Period.End)),
                                new XElement(tnsNamespace + "contactName", request.Header.ContactName),
                                new XElement(
                                    tnsNamespace + "address",
                                        new XElement(tnsNamespace + "street", request.Header.Address.Street),
                                        new XElement(tnsNamespace + "houseNumber", request.Header.Address.HouseNumber),
                                        new XElement(tnsNamespace + "postalCode", request.Header.Address.PostalCode),
                                        new XElement(tnsNamespace + "city", request.Header.Address.City)),
                                new XElement(tnsNamespace + "contactEmail", request.Header.ContactEmail),
                                new XElement(tnsNamespace + "contactPhone", request.Header.ContactPhone));

            if (!String.IsNullOrEmpty(request.Header.AdvisorTaxConsultantNumber))
            {
                header.Add(new XElement(tnsNamespace + "advisorTaxconsultantNumber", request.Header.AdvisorTaxConsultantNumber));
            }

            if (!String.IsNullOrEmpty(request.Header.AdvisorAssociationName))
            {
                header.Add(new XElement(tnsNamespace + "advisorAssociationName", request.Header.AdvisorAssociationName));
            }

            header.Add(
                new XElement(tnsNamespace + "bankAccount", request.Header.BankAccount),
                new XElement(tnsNamespace + "referenceNumber", request.Header.ReferenceNumber));

            var document =
                new XDocument(
                    new XElement(
                        tnsNamespace + "euSalesListUploadRequest",
                        new XAttribute(xsiNamespace + "schemaLocation", uri),
                        new XAttribute(XNamespace.Xmlns + "q1", q1Namespace),
                        new XAttribute(XNamespace.Xmlns + "tns", tnsNamespace),
                        new XAttribute(
                            XNamespace.Xmlns + "xsi",
                            xsiNamespace),
                        new XElement(q1Namespace + "correlationId", request.CorrelationId),
                        new XElement(tnsNamespace + "referenceId", request.ReferenceId),
                        header,
                        records
                        ));

            return document.ToString();
        }
        
        /// <summary>
        /// Writes one salesListRecord per entry, in list order, with countryCode, vatNumber,
        /// suppliesServicesToClient and salesType in that sequence.
        /// </summary>
        private static XElement GetRecords(EuSalesListUploadRequest request, XNamespace tnsNamespace)
        {
            var records = new XElement(tnsNamespace + "records");
            foreach (SalesListRecord salesRecord in request.Records)
            {
                var record = new XElement(tnsNamespace + "salesListRecord",
                                          new XElement(tnsNamespace + "countryCode", salesRecord.CountryCode),
                                          new XElement(tnsNamespace + "vatNumber", salesRecord.VatNumber),
                                          new XElement(tnsNamespace + "suppliesServicesToClient", salesRecord.SuppliesServicesToClient ),
                                          new XElement(tnsNamespace + "salesType", salesRecord.SalesType));
                // Only records with a Period, such as those made by AddCorrectionRecord, get a
                // trailing period element. AddRecord leaves Period null, so its records have none.
                if (salesRecord.Period != null)
                {
                    record.Add( new XElement(tnsNamespace + "period",
                                                new XElement(tnsNamespace + "start", salesRecord.Period.Start),
                                                new XElement(tnsNamespace + "end", salesRecord.Period.End) 
                                    ));
                }
                records.Add(record);
                    
            }
            return records;
        
        }
        
        /// <summary>
        /// Writes one vatCode element per entry, in list order, holding code then value. Duplicate
        /// codes are not merged; each becomes its own element.
        /// </summary>
        private static XElement GetVatCodes(VatUploadRequest request, XNamespace tnsNamespace)
        {
            var vatCodes = new XElement(tnsNamespace + "vatCodes");
            foreach (var vatCode in request.VatCodes)
            {
                var record = new XElement(tnsNamespace + "vatCode",
                                          new XElement(tnsNamespace + "code", vatCode.Code),
                                          new XElement(tnsNamespace + "value", vatCode.Value));
                vatCodes.Add(record);
            }
            return vatCodes;
        }
    }
}
