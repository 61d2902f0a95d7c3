/*
 * Wraps one page of invoice bases with paging counts and links. The counts come from the JSON in
 * the response's X-Pagination header, or the caller supplies them directly. The invoice list is
 * kept as passed and is not copied.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text.Json;

namespace Galbemex.Advisor.DataEntities
{
    public class InvoiceBasesBatch
    {
        public InvoiceBasesBatch(HttpResponseMessage result, List<InvoiceBasis> invoiceBases)
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            InvoiceBases = invoiceBases;
            string paginationHeader = null;
            IEnumerable<string> headerValue;
            // If the header repeats, FirstOrDefault keeps only its first value.
            if (result.Headers.TryGetValues("X-Pagination", out headerValue))
            {
                paginationHeader = headerValue.FirstOrDefault();
            }

            // When the header is missing or empty the pagination block is skipped, so the integers
            // remain 0 and both link properties remain null.
            if (!string.IsNullOrEmpty(paginationHeader))
            {
                using (var jsonHeader = JsonDocument.Parse(paginationHeader))
                {
                    var root = jsonHeader.RootElement;
                    JsonElement element;
                    // A property absent from the JSON yields 0 for counts and "" for links. For
                    // example, a header {"totalCount":7,"pageSize":5} sets TotalCount 7, PageSize
                    // 5, CurrentPage 0 and TotalPages 0.
                    TotalCount = root.TryGetProperty("totalCount", out element) ? element.GetInt32() : 0;
                    CurrentPage = root.TryGetProperty("currentPage", out element) ? element.GetInt32() : 0;
                    PageSize = root.TryGetProperty("pageSize", out element) ? element.GetInt32() : 0;
                    TotalPages = root.TryGetProperty("totalPages", out element) ? element.GetInt32() : 0;
                    PreviousPageLink = root.TryGetProperty("previousPageLink", out element) ? element.GetString() : "";
                    NextPageLink = root.TryGetProperty("nextPageLink", out element) ? element.GetString() : "";
                }
            }
        }

        /// <summary>
        /// Used when paging values are already known. Both links are set to "" here rather than
        /// left null.
        /// </summary>
        public InvoiceBasesBatch(List<InvoiceBasis> invoiceBases, int totalCount, int currentPage, int pageSize, int totalPages)
        {
            InvoiceBases = invoiceBases;
            TotalCount = totalCount;
            CurrentPage = currentPage;
            PageSize = pageSize;
            TotalPages = totalPages;
            PreviousPageLink = "";
            NextPageLink = "";
        }

        public int TotalCount { get; private set; }

        public int CurrentPage { get; private set; }

        public int PageSize { get; private set; }

        public int TotalPages { get; private set; }

        public string PreviousPageLink { get; private set; }

        public string NextPageLink { get; private set; }

        public List<InvoiceBasis> InvoiceBases { get; private set; }
    }
}
