using EConnectApi;

namespace Galbemex.pririVo.AVWin {
	/// <summary>
	/// Client class for working with the Pririvo Web Service
	/// </summary>
	public interface IPririVoServiceClient {
		/// <summary>
		/// Gets specific XML 'order'.
		/// </summary>
		/// <param name="connectionSettings">The connection settings.</param>
		/// <param name="customerKey">The customer key.</param>
		/// <param name="customerSecret">The customer secret.</param>
		/// <param name="requesterId">The requester identifier.</param>
		/// <param name="externalId">The external identifier.</param>
		/// <returns></returns>
		DocumentDetails GetInboxDocument(ConnectionSettings connectionSettings, string customerKey, string customerSecret, string requesterId, string externalId);

		/// <summary>
		/// Gets all XML 'orders'.
		/// </summary>
		/// <param name="connectionSettings">The connection settings.</param>
		/// <param name="customerKey">The customer key.</param>
		/// <param name="customerSecret">The customer secret.</param>
		/// <param name="requesterId">The requester identifier.</param>
		/// <param name="filters">The filters.</param>
		/// <returns></returns>
		DocumentsPage GetInboxDocuments(ConnectionSettings connectionSettings, string customerKey, string customerSecret, string requesterId, DocumentsFilter filters);

		/// <summary>
		/// Gets specific XML 'order'.
		/// </summary>
		/// <param name="connectionSettings">The connection settings.</param>
		/// <param name="customerKey">The customer key.</param>
		/// <param name="customerSecret">The customer secret.</param>
		/// <param name="requesterId">The requester identifier.</param>
		/// <param name="externalId">The external identifier.</param>
		/// <returns></returns>
		DocumentDetails GetOutboxDocument(ConnectionSettings connectionSettings, string customerKey, string customerSecret, string requesterId, string externalId);

		/// <summary>
		/// Gets all XML 'orders'.
		/// </summary>
		/// <param name="connectionSettings">The connection settings.</param>
		/// <param name="customerKey">The customer key.</param>
		/// <param name="customerSecret">The customer secret.</param>
		/// <param name="requesterId">The requester identifier.</param>
		/// <param name="filters">The filters.</param>
		/// <returns></returns>
		DocumentsPage GetOutboxDocuments(ConnectionSettings connectionSettings, string customerKey, string customerSecret, string requesterId, DocumentsFilter filters);

		/// <summary>
		/// Request integration with eConnect
		/// </summary>
		/// <param name="connectionSettings">The connection settings.</param>
		/// <param name="customerKey">The customer key.</param>
		/// <param name="customerSecret">The customer secret.</param>
		/// <param name="requesterId">The requester ID.</param>
		/// <param name="to">The customer name for the integration request.</param>
		/// <param name="emailAddress">'from'-email-address.</param>
		/// <param name="payByRequestor">If set to <c>true</c>, the request is paid by the requesting user; otherwise it needs approval by the Pririvo-contact person of the account.</param>
		/// <returns>Identifier for the created integration request.</returns>
		string RequestAppIntegration(ConnectionSettings connectionSettings, string customerKey, string customerSecret,
			string requesterId, string to, string emailAddress, bool payByRequestor);

		/// <summary>
		/// Request eConnect integration credentials
		/// </summary>
		/// <param name="connectionSettings">The connection settings.</param>
		/// <param name="customerKey">The customer key.</param>
		/// <param name="customerSecret">The customer secret.</param>
		/// <param name="requesterId">The requester ID.</param>
		/// <param name="integrationRequestId">Integration request ID.</param>
		/// <returns>Credentials for eConnect integration.</returns>
		EConnectApi.Definitions.RequestIntegrationCredentialsResponse RequestIntegrationCredentials(ConnectionSettings connectionSettings, string customerKey, string customerSecret,
			string requesterId, string integrationRequestId);

		/// <summary>
		/// Set status of specific XML 'order'.
		/// </summary>
		/// <param name="connectionSettings">The connection settings.</param>
		/// <param name="customerKey">The customer key.</param>
		/// <param name="customerSecret">The customer secret.</param>
		/// <param name="requesterId">The requester ID.</param>
		/// <param name="externalId">The external ID.</param>
		/// <param name="newStatusCode">The new status code.</param>
		/// <returns>True, if the status was set successfully.</returns>
		bool SetInboxDocumentStatus(ConnectionSettings connectionSettings, string customerKey, string customerSecret, 
			string requesterId, string externalId, string newStatusCode);
	}
}
