using System.Collections.Generic;
using System.Threading.Tasks;
using Galbemex.Advisor.Authentication;
using Galbemex.Advisor.DataEntities;

namespace Galbemex.Advisor
{
	/// <summary>
	/// The actual API client
	/// </summary>
	public interface IAdvisorClient
	{
		/// <summary>
		/// GET employees from Advisor
		/// </summary>
		/// <param name="employeesRequest">Request specifying access and refresh tokens</param>
		/// <returns>List of employees</returns>
		Task<List<EmployeeDto>> GetAllEmployees(AdvisorRequestBase employeesRequest);

		/// <summary>
		/// GET offices from advisor
		/// </summary>
		/// <param name="officesRequest">Request specifying access and refresh tokens</param>
		/// <returns>List of offices</returns>
		Task<List<OfficeDto>> GetAllOffices(AdvisorRequestBase officesRequest);

		/// <summary>
		/// Get all customer types from advisor
		/// </summary>
		/// <param name="customerTypesRequest">Request specifying access and refresh tokens</param>
		/// <returns>List of customer types</returns>
		Task<List<CustomerTypeDto>> GetAllCustomerTypes(AdvisorRequestBase customerTypesRequest);

		/// <summary>
		/// Get all vat periods from Advisor
		/// </summary>
		/// <param name="vatPeriodsRequest">Request specifying access and refresh tokens</param>
		/// <returns>List of VatPeriods</returns>
		Task<List<VatPeriodDto>> GetVatPeriods(AdvisorRequestBase vatPeriodsRequest);

		/// <summary>
		/// Get all legal entities from Advisor
		/// </summary>
		/// <param name="legalEntitiesRequest">Request spevifying access and refresh tokens</param>
		/// <returns>List of legal entities</returns>
		Task<List<LegalEntityDto>> GetLegalEntities(AdvisorRequestBase legalEntitiesRequest);

		/// <summary>
		/// Post contact to Advisor
		/// </summary>
		/// <param name="contactRequest">PostContactRequest containing all list of all contacts and tokens</param>
		/// <returns>Replys to posting of a contact to Advisor</returns>
		Task<ContactDto> PostContact(PostContactRequest contactRequest);

		/// <summary>
		/// Post customer to Advisor
		/// </summary>
		/// <param name="customerRequest">PostCustomerRequest containing customer and tokens</param>
		/// <returns>Replies to posting of a customer to Advisor</returns>
		Task<CustomerDto> PostCustomer(PostCustomerRequest customerRequest);

		/// <summary>
		/// GET customer invoice basis from advisor
		/// </summary>
		/// <param name="invoiceRequest">Request specifying access and refresh tokens</param>
		/// <returns>Batch of invoice bases</returns> 
		Task<InvoiceBasesBatch> GetInvoiceBasis(InvoiceBasisRequest invoiceRequest);

		/// <summary>
		/// Get customers from advisor
		/// </summary>
		/// <param name="customersRequest">Request specifying access and refresh tokens</param>
		/// <returns>Batch of customers</returns>
		Task<CustomersBatch> GetCustomers(CustomersRequest customersRequest);
	}
}
