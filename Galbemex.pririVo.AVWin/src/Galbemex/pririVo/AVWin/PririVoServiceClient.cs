using System;
using EConnectApi;
using EConnectDef = EConnectApi.Definitions;

namespace Galbemex.pririVo.AVWin {
	public sealed class PririVoServiceClient : IPririVoServiceClient {

		/// <summary>
		/// Get all XML 'orders' submitted by external systems to DraneTia.
		/// </summary>
		/// <param name="connectionSettings">The connection settings.</param>
		/// <param name="customerKey">The customer key.</param>
		/// <param name="customerSecret">The customer secret.</param>
		/// <param name="requesterId">The requester ID.</param>
		/// <param name="filters">The filters.</param>
		/// <returns></returns>
		public DocumentsPage GetInboxDocuments(
			ConnectionSettings connectionSettings, string customerKey, string customerSecret, string requesterId,
			DocumentsFilter filters) {

			// The filter is dereferenced while building the request, so a null is rejected here
			// before any client is created.
			if (filters == null) {
				throw new ArgumentNullException(nameof(filters));
			}

			// Each call builds its own client from the given settings and credentials and disposes
			// it on leaving, so no connection or token state is shared between calls.
			using (EConnectClient client = CreateEConnectClient(connectionSettings, customerKey, customerSecret, requesterId)) {
				return ConvertToDocumentsResponse(client.GetInboxDocuments(CreateGetInboxDocumentsRequest(filters)));
			}
		}

		/// <summary>
		/// Get one XML 'order' that was submitted by an external system.
		/// </summary>
		/// <param name="connectionSettings">The connection settings.</param>
		/// <param name="customerKey">The customer key.</param>
		/// <param name="customerSecret">The customer secret.</param>
		/// <param name="requesterId">The requester ID.</param>
		/// <param name="externalId">The external ID.</param>
		/// <returns></returns>
		public DocumentDetails GetInboxDocument(ConnectionSettings connectionSettings, string customerKey, string customerSecret, string requesterId,
			string externalId) {

			EConnectDef.GetInboxDocument request = new EConnectDef.GetInboxDocument {
				ExternalId = externalId
			};

			using (EConnectClient client = CreateEConnectClient(connectionSettings, customerKey, customerSecret, requesterId)) {
				EConnectDef.GetInboxDocumentResponse response = client.GetInboxDocument(request);

				return ConvertDocumentDetails(response);
			}
		}

		/// <summary>
		/// Set the status of a submitted XML 'order'
		/// </summary>
		/// <param name="connectionSettings">The connection settings.</param>
		/// <param name="customerKey">The customer key.</param>
		/// <param name="customerSecret">The customer secret.</param>
		/// <param name="requesterId">The requester ID.</param>
		/// <param name="externalId">The external ID.</param>
		/// <param name="newStatusCode">New status code.</param>
		/// <returns>True, if the status was set successfully.</returns>
		public bool SetInboxDocumentStatus(ConnectionSettings connectionSettings, string customerKey, string customerSecret,
			string requesterId, string externalId, string newStatusCode) {

			EConnectDef.SetInboxDocumentStatus request = new EConnectDef.SetInboxDocumentStatus {
				ExternalId = externalId,
				StatusCode = newStatusCode
			};
			
			// Any failure surfaces as an exception from this call; the method has no other failure
			// path, so reaching the return below means the call did not throw.
			using (EConnectClient client = CreateEConnectClient(connectionSettings, customerKey, customerSecret, requesterId)) {
				client.SetInboxDocumentStatus(request);
			}

			// Always true when it returns; callers must catch exceptions to detect a failed status
			// change.
			return true;
		}

		/// <summary>
		/// Get all XML 'orders' sent by the administration.
		/// </summary>
		/// <param name="connectionSettings">The connection settings.</param>
		/// <param name="customerKey">The customer key.</param>
		/// <param name="customerSecret">The customer secret.</param>
		/// <param name="requesterId">The requester ID.</param>
		/// <param name="filters">The filters.</param>
		/// <returns></returns>
		public DocumentsPage GetOutboxDocuments(ConnectionSettings connectionSettings, string customerKey, string customerSecret, string requesterId, DocumentsFilter filters) {

			// Rejects a null filter before a client is created, as the request builder reads its
			// properties directly.
			if (filters == null) {
				throw new ArgumentNullException(nameof(filters));
			}

			using (EConnectClient client = CreateEConnectClient(connectionSettings, customerKey, customerSecret, requesterId)) {
				return ConvertToDocumentsResponse(client.GetOutboxDocuments(CreateGetOutboxDocumentsRequest(filters)));
			}
		}

		/// <summary>
		/// Get one XML 'order' that was sent by the administration.
		/// </summary>
		/// <param name="connectionSettings">The connection settings.</param>
		/// <param name="customerKey">The customer key.</param>
		/// <param name="customerSecret">The customer secret.</param>
		/// <param name="requesterId">The requester ID.</param>
		/// <param name="externalId">The external ID.</param>
		/// <returns></returns>
		public DocumentDetails GetOutboxDocument(ConnectionSettings connectionSettings, string customerKey, string customerSecret, string requesterId, string externalId) {
			EConnectDef.GetOutboxDocument request = new EConnectDef.GetOutboxDocument {
				ExternalId = externalId
			};

			using (EConnectClient client = CreateEConnectClient(connectionSettings, customerKey, customerSecret, requesterId)) {
				EConnectDef.GetOutboxDocumentResponse response = client.GetOutboxDocument(request);

				return ConvertDocumentDetails(response);
			}
		}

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
		public string RequestAppIntegration(
			ConnectionSettings connectionSettings,
			string customerKey,
			string customerSecret,
			string requesterId,
			string to,
			string emailAddress,
			bool payByRequestor) {

			EConnectDef.RequestAppIntegration request = new EConnectDef.RequestAppIntegration {
				To = to,
				EmailAdress = emailAddress,
				PayByRequester = payByRequestor
			};

			using (EConnectClient client = CreateEConnectClient(connectionSettings, customerKey, customerSecret, requesterId)) {
				EConnectDef.RequestAppIntegrationResponse response = client.RequestAppIntegration(request);
				// Keep this identifier; it is the input to RequestIntegrationCredentials.
				return response.IntegrationRequestId;
			}
		}


		/// <summary>
		/// Request eConnect integration credentials
		/// </summary>
		/// <param name="connectionSettings">The connection settings.</param>
		/// <param name="customerKey">The customer key.</param>
		/// <param name="customerSecret">The customer secret.</param>
		/// <param name="requesterId">The requester ID.</param>
		/// <param name="integrationRequestId">Integration request ID.</param>
		/// <returns>Credentials for eConnect integration.</returns>
		public EConnectDef.RequestIntegrationCredentialsResponse RequestIntegrationCredentials(
			ConnectionSettings connectionSettings,
			string customerKey,
			string customerSecret,
			string requesterId,
			string integrationRequestId) {

			EConnectDef.RequestIntegrationCredentials request = new EConnectDef.RequestIntegrationCredentials {
				IntegrationRequestId = integrationRequestId
			};

			using (EConnectClient client = CreateEConnectClient(connectionSettings, customerKey, customerSecret, requesterId)) {
				// The platform response is returned as is, without conversion to a local type.
				return client.RequestIntegrationCredentials(request);
			}
		}

		/// <summary>
		/// Gets the default connection settings.
		/// </summary>
		/// <returns></returns>
		public static ConnectionSettings GetDefaultConnectionSettings() {
			// The Uri constructor throws if the configured BaseAddress is not an absolute URI.
			return new ConnectionSettings {
				BaseAddress = new Uri(Properties.Settings.Default.BaseAddress),
				Realm = Properties.Settings.Default.Realm,
				Verifier = Properties.Settings.Default.Verifier
			};
		}

		private static EConnectClient CreateEConnectClient(
				ConnectionSettings connectionSettings, string customerKey, string customerSecret, string requesterId) {

			// Connection settings are wrapped together with the per-call credentials and requester
			// ID, so one settings object can serve several customers.
			return new EConnectClient(new PririVoConnectionSettings(connectionSettings) {
				ConsumerKey = customerKey,
				ConsumerSecret = customerSecret,
				RequesterId = requesterId
			});
		}

		private static EConnectDef.GetInboxDocumentsFromEntity CreateGetInboxDocumentsRequest(
			DocumentsFilter filters) {

			return new EConnectDef.GetInboxDocumentsFromEntity {
				EntityId = filters.EntityId,
				Limit = (byte)filters.Limit,
				StartRowRange = filters.StartRowRange,
				Filters = GetDocumentsFiltersBase(filters)
			};
		}

		private static EConnectDef.GetOutboxDocumentsFromEntity CreateGetOutboxDocumentsRequest(
				DocumentsFilter filters) {

			return new EConnectDef.GetOutboxDocumentsFromEntity {
				EntityId = filters.EntityId,
				Limit = (byte)filters.Limit,
				StartRowRange = filters.StartRowRange,
				Filters = GetDocumentsFiltersBase(filters)
			};
		}

		/// <summary>
		/// Maps the caller's filter onto the platform filter; an unset value stays null and is sent
		/// as no restriction on that field.
		/// </summary>
		private static EConnectDef.GetDocumentsFiltersBase GetDocumentsFiltersBase(DocumentsFilter filters) {
			EConnectDef.GetDocumentsFiltersBase result = new EConnectDef.GetDocumentsFiltersBase();

			// CreatedDateTime
			if ((filters.CreatedDateTimeFrom != null) || (filters.CreatedDateTimeTo != null)) {
				result.CreatedDateTime = new EConnectDef.TimeSpanFilter();
				// Either bound may be null, giving an open-ended range, for example From set and
				// To null means everything created since From.
				result.CreatedDateTime.From = filters.CreatedDateTimeFrom;
				result.CreatedDateTime.To = filters.CreatedDateTimeTo;
			}
			// ModifiedDateTime
			if ((filters.ModifiedDateTimeFrom != null) || (filters.ModifiedDateTimeTo != null)) {
				result.ModifiedDateTime = new EConnectDef.TimeSpanFilter();
				result.ModifiedDateTime.From = filters.ModifiedDateTimeFrom;
				result.ModifiedDateTime.To = filters.ModifiedDateTimeTo;
			}
			result.IsRead = filters.IsRead;
			result.ConsignmentId = filters.ConsignmentId;
			result.ConsignmentName = filters.ConsignmentName;
			result.DocumentId = filters.DocumentId;
			result.DocumentTemplateId = filters.DocumentTemplateId;
			result.DocumentTemplateName = filters.DocumentTemplateName;
			result.DocumentViewerId = filters.DocumentViewerId;
			result.DocumentViewerName = filters.DocumentViewerName;
			result.ExternalId = filters.ExternalId;
			result.IsTask = filters.IsTask;
			result.LatestStatus = filters.LatestStatus;
			result.LatestStatusCode = filters.LatestStatusCode;
			result.LatestStatusInfo = filters.LatestStatusInfo;
			result.MasterTemplateId = filters.MasterTemplateId;
			result.MasterTemplateName = filters.MasterTemplateName;
			result.ReceiverEntityId = filters.ReceiverEntityId;
			result.ReceiverEntityName = filters.ReceiverEntityName;
			result.SenderAccountId = filters.SenderAccountId;
			result.SenderAccountName = filters.SenderAccountName;
			result.SenderEntityId = filters.SenderEntityId;
			result.SenderEntityName = filters.SenderEntityName;
			result.SenderUserId = filters.SenderUserId;
			result.SenderUserName = filters.SenderUserName;
			result.StandardTemplateId = filters.StandardTemplateId;
			result.StandardTemplateName = filters.StandardTemplateName;
			result.Subject = filters.Subject;
			result.TemplateSchemaId = filters.TemplateSchemaId;
			result.TrackingMessage = filters.TrackingMessage;

			return result;
		}

		private static DocumentsPage ConvertToDocumentsResponse(EConnectDef.GetInboxDocumentsResponse response) {
			DocumentsPage result = new DocumentsPage();

			// The returned start row is copied so the caller can pass it back as StartRowRange to
			// fetch the next page.
			result.StartRowRange = response.StartRowRange;
			// A null document list from the platform yields an empty page rather than an
			// exception.
			if (response.Documents != null) {
				foreach (EConnectDef.DocumentBase docBase in response.Documents) {
					result.Documents.Add(ConvertDocument<Document>(docBase));
				}
			}

			return result;
		}

		private static DocumentsPage ConvertToDocumentsResponse(EConnectDef.GetOutboxDocumentsResponse response) {
			DocumentsPage result = new DocumentsPage();

			result.StartRowRange = response.StartRowRange;
			if (response.Documents != null) {
				foreach (EConnectDef.DocumentBase docBase in response.Documents) {
					result.Documents.Add(ConvertDocument<Document>(docBase));
				}
			}

			return result;
		}

		/// <summary>
		/// Shared mapping for list entries and single-document responses; T lets DocumentDetails
		/// reuse the same field copy before its extra fields are set.
		/// </summary>
		private static T ConvertDocument<T>(EConnectDef.DocumentBase documentBase) where T : Document, new() {
			T result = new T();
			result.ConsignmentId = documentBase.ConsignmentId;
			result.ConsignmentName = documentBase.ConsignmentName;
			result.CreatedDateTime = documentBase.CreatedDateTime;
			result.DocumentId = documentBase.DocumentId;
			result.DocumentViewerId = documentBase.DocumentViewerId;
			result.DocumentViewerName = documentBase.DocumentViewerName;
			result.ExternalId = documentBase.ExternalId;
			result.IsRead = documentBase.IsRead;
			result.IsTask = documentBase.IsTask;
			result.LatestStatus = documentBase.LatestStatus;
			result.LatestStatusCode = documentBase.LatestStatusCode;
			result.LatestStatusInfo = documentBase.LatestStatusInfo;
			result.PossibleStatuses = documentBase.PossibleStatuses;
			result.ReceiverEntityId = documentBase.ReceiverEntityId;
			result.ReceiverEntityName = documentBase.ReceiverEntityName;
			result.RowKey = documentBase.Rowkey;
			result.SenderAccountId = documentBase.SenderAccountId;
			result.SenderAccountName = documentBase.SenderAccountName;
			result.SenderEntityId = documentBase.SenderEntityId;
			result.SenderEntityName = documentBase.SenderEntityName;
			result.SenderUserId = documentBase.SenderUserId;
			result.SenderUserName = documentBase.SenderUserName;
			result.StandardTemplateId = documentBase.StandardTemplateId;
			result.StandardTemplateName = documentBase.StandardTemplateName;
			result.Subject = documentBase.Subject;
			result.Type = documentBase.Type;
			result.MasterTemplateId = documentBase.MasterTemplateId;
			result.MasterTemplateName = documentBase.MasterTemplateName;
			result.TemplateSchemaId = documentBase.TemplateSchemaId;
			result.TrackingMessage = documentBase.TrackingMessage;

			return result;

		}

		private static DocumentDetails ConvertDocumentDetails(EConnectDef.GetInboxDocumentResponse response) {
			// The response is passed as a DocumentBase, so the common fields are copied first and
			// only Payload and RuleApplicable are added here.
			DocumentDetails result = ConvertDocument<DocumentDetails>(response);
			// Payload is read without a null check, so a response without a payload throws here.
			result.Payload = response.Payload.ToString();
			result.RuleApplicable = response.RuleApplicable;

			return result;
		}

		private static DocumentDetails ConvertDocumentDetails(EConnectDef.GetOutboxDocumentResponse response) {
			DocumentDetails result = ConvertDocument<DocumentDetails>(response);
			// Payload is read without a null check, so a response without a payload throws here.
			result.Payload = response.Payload.ToString();
			result.RuleApplicable = response.RuleApplicable;

			return result;
		}
	}
}
