/*
 * Wraps one page of customers together with its paging data. The data comes either from a JSON
 * object in the response's X-Pagination header or from counts the caller passes in. Callers can
 * read TotalPages and NextPageLink to decide whether to ask for another page.
 */
using System.Collections.Generic;
using System.Net.Http;
using System;
using System.Linq;
using System.Text.Json;

namespace Galbemex.Advisor.DataEntities
{
    public sealed class CustomersBatch
    {
        public CustomersBatch(HttpResponseMessage result, List<CustomerDto> customers)
        {
            if (result == null)
            {
                throw new ArgumentNullException("result");
            }

            Customers = customers;
            string paginationHeader = null;
            IEnumerable<string> headerValue;
            // Only the first value of the header is read when it appears more than once.
            if (result.Headers.TryGetValues("X-Pagination", out headerValue))
            {
                paginationHeader = headerValue.FirstOrDefault();
            }

            // With no header, or an empty one, nothing below runs, so the counts stay 0 and both
            // links stay null. The other constructor sets the links to empty strings instead.
            if (!string.IsNullOrEmpty(paginationHeader))
            {
                using (var jsonHeader = JsonDocument.Parse(paginationHeader))
                {
                    var root = jsonHeader.RootElement;
                    JsonElement element;
                    // Each missing property falls back to 0 or "". For example,
                    // {"totalCount":45,"currentPage":2,"pageSize":20,"totalPages":3} gives those
                    // four numbers and empty previous and next links.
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
        /// Builds a page from known numbers, with no links. The customers list is stored as given
        /// and is not checked for null in either constructor.
        /// </summary>
        public CustomersBatch(List<CustomerDto> customers, int totalCount, int currentPage, int pageSize, int totalPages)
        {
            Customers = customers;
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

        public List<CustomerDto> Customers { get; private set; }
    }
}
