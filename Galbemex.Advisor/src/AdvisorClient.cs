/*
 * Wraps a REST API over HttpClient: each public method checks its request, builds a GET or POST
 * carrying the request's token as a Bearer header, and returns a task continued from SendAsync
 * that checks the status code and deserializes the JSON body. The five list lookups share
 * ExecuteGetAsync. The invoice and customer queries build their own URL-encoded query strings and
 * return batch objects that also keep the response. Any unexpected status goes to HandleError,
 * which pulls error text from the body and throws AdvisorException. All JSON reading and writing
 * shares one static options instance.
 */
using System;
using System.Net.Http;
using System.Text;
using System.Text.Json;
using System.Text.Json.Serialization;
using System.Collections.Generic;
using System.Globalization;
using System.Net;
using System.Threading.Tasks;
using System.Web;
using Galbemex.Advisor.DataEntities;
using Galbemex.Advisor.Exceptions;
using Galbemex.Advisor.Authentication;
using System.Collections.Specialized;
using Galbemex.Advisor.Properties;

namespace Galbemex.Advisor
{
	public class AdvisorClient : IAdvisorClient
	{
		/// <summary>
		/// Asked for one HttpClient per call, immediately before the request is sent.
		/// </summary>
		private readonly IRestClientFactory _restClientFactory;

		public AdvisorClient(IRestClientFactory restClientFactory)
		{
			// Fails at construction so no request method has to handle a missing factory later.
			if (restClientFactory == null)
			{
				throw new ArgumentNullException("restClientFactory");
			}

			_restClientFactory = restClientFactory;
		}

		public Task<List<EmployeeDto>> GetAllEmployees(AdvisorRequestBase employeesRequest)
		{
			if (employeesRequest == null)
			{
				throw new ArgumentNullException("employeesRequest");
			}

			// Each list lookup passes a null query string, so ExecuteGetAsync sends the bare path
			// with nothing appended.
			return this.ExecuteGetAsync<List<EmployeeDto>>(
				url: "api/online/employees",
				accessToken: employeesRequest.AccessToken,
				queryString: null);
		}

		public Task<List<OfficeDto>> GetAllOffices(AdvisorRequestBase officesRequest)
		{
			if (officesRequest == null)
			{
				throw new ArgumentNullException("officesRequest");
			}

			return this.ExecuteGetAsync<List<OfficeDto>>(
				url: "api/online/offices",
				accessToken: officesRequest.AccessToken,
				queryString: null);
		}

		public Task<List<CustomerTypeDto>> GetAllCustomerTypes(AdvisorRequestBase customerTypesRequest)
		{
			if (customerTypesRequest == null)
			{
				throw new ArgumentNullException("customerTypesRequest");
			}

			return this.ExecuteGetAsync<List<CustomerTypeDto>>(
				url: "api/online/customertypes",
				accessToken: customerTypesRequest.AccessToken,
				queryString: null);
		}

		public Task<List<VatPeriodDto>> GetVatPeriods(AdvisorRequestBase vatPeriodsRequest)
		{
			if (vatPeriodsRequest == null)
			{
				throw new ArgumentNullException("vatPeriodsRequest");
			}

			return this.ExecuteGetAsync<List<VatPeriodDto>>(
				url: "api/online/vatperiods",
				accessToken: vatPeriodsRequest.AccessToken,
				queryString: null);
		}

		public Task<List<LegalEntityDto>> GetLegalEntities(AdvisorRequestBase legalEntitiesRequest)
		{
			if (legalEntitiesRequest == null)
			{
				throw new ArgumentNullException("legalEntitiesRequest");
			}

			return this.ExecuteGetAsync<List<LegalEntityDto>>(
				url: "api/online/legalentities",
				accessToken: legalEntitiesRequest.AccessToken,
				queryString: null);
		}

		public Task<InvoiceBasesBatch> GetInvoiceBasis(InvoiceBasisRequest invoiceRequest)
		{
			if (invoiceRequest == null)
			{
				throw new ArgumentNullException("invoiceRequest");
			}

			// ParseQueryString on an empty string yields an empty collection whose ToString
			// URL-encodes names and values and joins them with & in insertion order, so an & or
			// space inside Filters stays within its own parameter.
			NameValueCollection queryParams = HttpUtility.ParseQueryString(string.Empty);
			// Null or empty optional values are left out of the query entirely rather than sent as
			// empty parameters.
			if (!string.IsNullOrEmpty(invoiceRequest.LegalEntityId))
			{
				queryParams["legalEntityId"] = invoiceRequest.LegalEntityId;
			}
			if (!string.IsNullOrEmpty(invoiceRequest.OfficeId))
			{
				queryParams["officeId"] = invoiceRequest.OfficeId;
			}
			if (!string.IsNullOrEmpty(invoiceRequest.Filters))
			{
				queryParams["filters"] = invoiceRequest.Filters;
			}
			// Page and PageSize are sent only when positive; invariant culture keeps the digits
			// free of culture-specific formatting.
			if (invoiceRequest.Page > 0)
			{
				queryParams["page"] = invoiceRequest.Page.ToString(CultureInfo.InvariantCulture);
			}
			if (invoiceRequest.PageSize > 0)
			{
				queryParams["pageSize"] = invoiceRequest.PageSize.ToString(CultureInfo.InvariantCulture);
			}

			// With OfficeId "12", Page 2 and everything else empty or zero, this becomes
			// "api/online/invoicebases?officeId=12&page=2"; with nothing set it stays the bare
			// path.
			string url = "api/online/invoicebases";
			var queryString = queryParams.ToString();
			if (!string.IsNullOrEmpty(queryString))
			{
				url = url + "?" + queryString;
			}

			HttpClient client = _restClientFactory.Create();

			HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, url);
			request.Headers.Add("Authorization", "Bearer " + invoiceRequest.AccessToken);

			// If the send itself fails, reading t.Result rethrows that failure wrapped in an
			// AggregateException. An error thrown by HandleError faults the returned task with
			// AdvisorException. The body is read by blocking inside the continuation.
			return client.SendAsync(request).ContinueWith(t =>
			{
				var response = t.Result;

				if (response.StatusCode != HttpStatusCode.OK)
				{
					HandleError(response);
				}

				// Only reached on 200 OK; the body must be a JSON array of InvoiceBasis, which is
				// paired with the response in the batch.
				var invoicesBasis = JsonSerializer.Deserialize<List<InvoiceBasis>>(response.Content.ReadAsStringAsync().GetAwaiter().GetResult(), _jsonOptions);

				return new InvoiceBasesBatch(response, invoicesBasis);
			});
		}

		public Task<CustomersBatch> GetCustomers(CustomersRequest customersRequest)
		{
			if (customersRequest == null)
			{
				throw new ArgumentNullException("customersRequest");
			}

			NameValueCollection queryParams = HttpUtility.ParseQueryString(string.Empty);
			if (!string.IsNullOrEmpty(customersRequest.OfficeId))
			{
				queryParams["officeId"] = customersRequest.OfficeId;
			}
			// Both flags are always written, so the query string is never empty and the "?" can be
			// added unconditionally. Defaults give
			// "api/online/customers?showInactive=false&includeInternalCustomers=false".
			queryParams["showInactive"] = customersRequest.ShowInactive ? "true" : "false";
			queryParams["includeInternalCustomers"] = customersRequest.IncludeInternalCustomers ? "true" : "false";
			if (!string.IsNullOrEmpty(customersRequest.Filters))
			{
				queryParams["filters"] = customersRequest.Filters;
			}
			if (customersRequest.Page > 0)
			{
				queryParams["page"] = customersRequest.Page.ToString(CultureInfo.InvariantCulture);
			}
			if (customersRequest.PageSize > 0)
			{
				queryParams["pageSize"] = customersRequest.PageSize.ToString(CultureInfo.InvariantCulture);
			}

			string url = "api/online/customers?" + queryParams.ToString();

			HttpClient client = _restClientFactory.Create();

			HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, url);
			request.Headers.Add("Authorization", "Bearer " + customersRequest.AccessToken);

			return client.SendAsync(request).ContinueWith(t =>
			{
				var response = t.Result;

				if (response.StatusCode != HttpStatusCode.OK)
				{
					HandleError(response);
				}

				var customers = JsonSerializer.Deserialize<List<CustomerDto>>(response.Content.ReadAsStringAsync().GetAwaiter().GetResult(), _jsonOptions);

				return new CustomersBatch(response, customers);
			});
		}

		public Task<ContactDto> PostContact(PostContactRequest contactRequest)
		{
			if (contactRequest == null)
			{
				throw new ArgumentNullException("contactRequest");
			}

			// Runs the DTO's own Validate before anything is built or sent, so a throw from it
			// means no HTTP request is made.
			contactRequest.Contact.Validate();

			HttpClient client = _restClientFactory.Create();

			HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, "api/online/contacts");
			request.Headers.Add("Authorization", "Bearer " + contactRequest.AccessToken);
			// Serialized with the same shared options used for reading, and sent as UTF-8
			// application/json.
			request.Content = new StringContent(JsonSerializer.Serialize(contactRequest.Contact, _jsonOptions), Encoding.UTF8, "application/json");

			return client.SendAsync(request).ContinueWith(t =>
			{
				var response = t.Result;

				// For POSTs only 201 Created counts as success; a 200 or 204 reply still goes to
				// HandleError and throws.
				if (response.StatusCode != HttpStatusCode.Created)
				{
					HandleError(response);
				}

				return JsonSerializer.Deserialize<ContactDto>(response.Content.ReadAsStringAsync().GetAwaiter().GetResult(), _jsonOptions);
			});
		}

		public Task<CustomerDto> PostCustomer(PostCustomerRequest customerRequest)
		{
			if (customerRequest == null)
			{
				throw new ArgumentNullException("customerRequest");
			}

			customerRequest.Customer.Validate();

			HttpClient client = _restClientFactory.Create();

			HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, "api/online/customers");
			request.Headers.Add("Authorization", "Bearer " + customerRequest.AccessToken);
			request.Content = new StringContent(JsonSerializer.Serialize(customerRequest.Customer, _jsonOptions), Encoding.UTF8, "application/json");

			return client.SendAsync(request).ContinueWith(t =>
			{
				var response = t.Result;

				if (response.StatusCode != HttpStatusCode.Created)
				{
					HandleError(response);
				}

				return JsonSerializer.Deserialize<CustomerDto>(response.Content.ReadAsStringAsync().GetAwaiter().GetResult(), _jsonOptions);
			});
		}

		/// <summary>
		/// Shared GET path: appends "?" and the query only when one is given, sends with the Bearer
		/// token, requires 200 OK and deserializes the whole body as T.
		/// </summary>
		private Task<T> ExecuteGetAsync<T>(string url, string accessToken, string queryString)
		{
			if (!string.IsNullOrEmpty(queryString))
			{
				url = url + "?" + queryString;
			}

			HttpClient client = _restClientFactory.Create();

			HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, url);
			request.Headers.Add("Authorization", "Bearer " + accessToken);

			return client.SendAsync(request).ContinueWith(t =>
			{
				var response = t.Result;

				if (response.StatusCode != HttpStatusCode.OK)
				{
					HandleError(response);
				}

				return JsonSerializer.Deserialize<T>(response.Content.ReadAsStringAsync().GetAwaiter().GetResult(), _jsonOptions);
			});
		}

		/// <summary>
		/// Returns null when there is no content, the body is blank, or the body parses as JSON
		/// null or an empty array. A JSON array of strings is returned as is. Any body that is not
		/// a string array, such as plain text or a JSON object, comes back as a one-item list
		/// holding the raw text.
		/// </summary>
		private static List<string> GetErrorDetailsFromBodyWhenAvailable(HttpResponseMessage response)
		{
			if (response.Content == null)
			{
				return null;
			}

			string responseText = response.Content.ReadAsStringAsync().GetAwaiter().GetResult();

			if (string.IsNullOrWhiteSpace(responseText))
			{
				return null;
			}

			try
			{
				// Try converting to a list of strings first (currently this is what we expect the Advisor API to return)
				var result = JsonSerializer.Deserialize<List<string>>(responseText, _jsonOptions);
				// Null here lets HandleError fall back to the response's ReasonPhrase.
				return (result == null || result.Count == 0) ? null : result;
			}
			catch (JsonException)
			{
				// If that fails, create a new list and add the response text as the first item
				// To allow for possible future serialization triggered exceptions (due to different structure responses in the future)
				return new List<string> { responseText };
			}
		}

		/// <summary>
		/// Always throws and never returns normally, which is why callers can continue to
		/// deserialization right after calling it.
		/// </summary>
		private static void HandleError(HttpResponseMessage response)
		{
			string error = string.Empty;

			switch (response.StatusCode)
			{
				// A 400 with body ["Name is required","Email is invalid"] yields those two lines
				// joined by a newline, without a status prefix.
				case HttpStatusCode.BadRequest:
					var details = GetErrorDetailsFromBodyWhenAvailable(response);
					error = details == null ? response.ReasonPhrase : string.Join(Environment.NewLine, details);
					break;
				// Unauthorized ignores the body and throws a fixed resource message.
				case HttpStatusCode.Unauthorized:
					throw new AdvisorException(Resources.NoAccess);
				// Other codes are prefixed with the enum name, so a 404 with body ["missing"]
				// yields "NotFound - missing", and a 404 with an empty body yields "NotFound - "
				// followed by the reason phrase.
				default:
					var errordetails = GetErrorDetailsFromBodyWhenAvailable(response);
					error = string.Format(CultureInfo.InvariantCulture, "{0} - {1}", response.StatusCode,
						errordetails == null ? response.ReasonPhrase : string.Join(Environment.NewLine, errordetails));
					break;
			}

			throw new AdvisorException(error);
		}

		/// <summary>
		/// Static and shared by every call and instance: property names match regardless of case,
		/// numbers may arrive quoted, and the two listed converters take part in every read and
		/// write.
		/// </summary>
		private static readonly JsonSerializerOptions _jsonOptions = new JsonSerializerOptions
		{
			PropertyNameCaseInsensitive = true,
			NumberHandling = JsonNumberHandling.AllowReadingFromString,
			Converters =
			{
				new NullTolerantValueConverterFactory(),
				new StringFromNumberConverter(),
			}
		};
	}
}
