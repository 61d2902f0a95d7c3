using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Diagnostics;
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DraneTia.WelraTra.WelraTraService {
    // The message wrappers of the 18 operations of AccorderingSOAPPortType: each carries its body
    // as the one unwrapped body member, whose name is the body's root element on the wire.

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class sendClientsAndUsersRequest {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public send_clients_request send_clients_request;
        
        public sendClientsAndUsersRequest() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class sendClientsAndUsersResponse {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public send_clients_response send_clients_response;
        
        public sendClientsAndUsersResponse() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class getClientsRequest {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public get_clients_request get_clients_request;
        
        public getClientsRequest() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class getClientsResponse {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public get_clients_response get_clients_response;
        
        public getClientsResponse() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class resetClientLegalNumbersRequest {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public reset_client_legal_numbers_request reset_client_legal_numbers_request;
        
        public resetClientLegalNumbersRequest() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class resetClientLegalNumbersResponse {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public reset_client_legal_numbers_response reset_client_legal_numbers_response;
        
        public resetClientLegalNumbersResponse() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class deleteUserRequest {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public delete_user_request delete_user_request;
        
        public deleteUserRequest() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class deleteUserResponse {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        [XmlArrayItem("users", typeof(userType[]), Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        [XmlArrayItem("user", typeof(userType), Form=XmlSchemaForm.Unqualified, IsNullable=false, NestingLevel=1)]
        public userType[][] delete_user_response;
        
        public deleteUserResponse() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class unlinkUserRequest {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public unlink_user_request unlink_user_request;
        
        public unlinkUserRequest() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class unlinkUserResponse {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        [XmlArrayItem("unlinked_user", Form=XmlSchemaForm.Unqualified, IsNullable=false)]
        public unlinkUserResponseType[] unlink_user_response;
        
        public unlinkUserResponse() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class getClientsWithUsersRequest {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public get_clients_with_users_request get_clients_with_users_request;
        
        public getClientsWithUsersRequest() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class getClientsWithUsersResponse {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public get_clients_with_users_response get_clients_with_users_response;
        
        public getClientsWithUsersResponse() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class setClientsPermissionsRequest {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public set_client_permissions_request set_client_permissions_request;
        
        public setClientsPermissionsRequest() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class setClientsPermissionsResponse {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public set_client_permissions_response set_client_permissions_response;
        
        public setClientsPermissionsResponse() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class deleteClientsRequest {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public delete_clients_request delete_clients_request;
        
        public deleteClientsRequest() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class deleteClientsResponse {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public delete_clients_response delete_clients_response;
        
        public deleteClientsResponse() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class sendOfficeUsersRequest {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public send_office_users_request send_office_users_request;
        
        public sendOfficeUsersRequest() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class sendOfficeUsersResponse {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public send_office_users_response send_office_users_response;
        
        public sendOfficeUsersResponse() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class getClientGroupsRequest {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public get_client_groups_request get_client_groups_request;
        
        public getClientGroupsRequest() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class getClientGroupsResponse {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public get_client_groups_response get_client_groups_response;
        
        public getClientGroupsResponse() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class setClientsGroupsRequest {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public set_clients_groups_request set_clients_groups_request;
        
        public setClientsGroupsRequest() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class setClientsGroupsResponse {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public set_clients_groups_response set_clients_groups_response;
        
        public setClientsGroupsResponse() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class getUserTodoListRequest {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public get_user_todo_list_request get_user_todo_list_request;
        
        public getUserTodoListRequest() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class getUserTodoListResponse {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public get_user_todo_list_response get_user_todo_list_response;
        
        public getUserTodoListResponse() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class sendDocumentsRequest {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public send_documents_request send_documents_request;
        
        public sendDocumentsRequest() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class sendDocumentsResponse {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public send_documents_response send_documents_response;
        
        public sendDocumentsResponse() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class sendAutodetectDocumentsRequest {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public send_autodetect_documents_request send_autodetect_documents_request;
        
        public sendAutodetectDocumentsRequest() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class sendAutodetectDocumentsResponse {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public send_autodetect_documents_response send_autodetect_documents_response;
        
        public sendAutodetectDocumentsResponse() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class getStatusRequest {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public get_status_request get_status_request;
        
        public getStatusRequest() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class getStatusResponse {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public get_status_response get_status_response;
        
        public getStatusResponse() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class setStatusRequest {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public set_status_request set_status_request;
        
        public setStatusRequest() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class setStatusResponse {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public get_status_response get_status_response;
        
        public setStatusResponse() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class getDeliveryStatussenRequest {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public get_delivery_statussen_request get_delivery_statussen_request;
        
        public getDeliveryStatussenRequest() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class getDeliveryStatussenResponse {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public get_delivery_statussen_response get_delivery_statussen_response;
        
        public getDeliveryStatussenResponse() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class getDeliveryMededelingenRequest {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public get_delivery_mededelingen_request get_delivery_mededelingen_request;
        
        public getDeliveryMededelingenRequest() {
        }
    }

    [DebuggerStepThrough]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    [MessageContract(IsWrapped=false)]
    public partial class getDeliveryMededelingenResponse {
        
        [MessageBodyMember(Namespace="https://www.clientonline.nl/soap/2010/accordering", Order=0)]
        public get_delivery_mededelingen_response get_delivery_mededelingen_response;
        
        public getDeliveryMededelingenResponse() {
        }
    }
}
