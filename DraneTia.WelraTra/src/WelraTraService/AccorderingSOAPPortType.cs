using System;
using System.CodeDom.Compiler;
using System.ServiceModel;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace DraneTia.WelraTra.WelraTraService {
    [ServiceContract(Namespace="https://www.clientonline.nl/soap/2010/accordering", ConfigurationName="WelraTraService.AccorderingSOAPPortType")]
    [GeneratedCode("System.ServiceModel", "4.0.0.0")]
    internal interface AccorderingSOAPPortType
    {
        [OperationContract(Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        sendClientsAndUsersResponse sendClientsAndUsers(sendClientsAndUsersRequest request);
        
        [OperationContract(AsyncPattern=true, Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        System.IAsyncResult BeginsendClientsAndUsers(sendClientsAndUsersRequest request, System.AsyncCallback callback, object asyncState);
        
        sendClientsAndUsersResponse EndsendClientsAndUsers(System.IAsyncResult result);
        
        [OperationContract(Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        getClientsResponse getClients(getClientsRequest request);
        
        [OperationContract(AsyncPattern=true, Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        System.IAsyncResult BegingetClients(getClientsRequest request, System.AsyncCallback callback, object asyncState);
        
        getClientsResponse EndgetClients(System.IAsyncResult result);
        
        [OperationContract(Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        resetClientLegalNumbersResponse resetClientLegalNumbers(resetClientLegalNumbersRequest request);
        
        [OperationContract(AsyncPattern=true, Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        System.IAsyncResult BeginresetClientLegalNumbers(resetClientLegalNumbersRequest request, System.AsyncCallback callback, object asyncState);
        
        resetClientLegalNumbersResponse EndresetClientLegalNumbers(System.IAsyncResult result);
        
        [OperationContract(Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        deleteUserResponse deleteUser(deleteUserRequest request);
        
        [OperationContract(AsyncPattern=true, Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        System.IAsyncResult BegindeleteUser(deleteUserRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteUserResponse EnddeleteUser(System.IAsyncResult result);
        
        [OperationContract(Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        unlinkUserResponse unlinkUser(unlinkUserRequest request);
        
        [OperationContract(AsyncPattern=true, Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        System.IAsyncResult BeginunlinkUser(unlinkUserRequest request, System.AsyncCallback callback, object asyncState);
        
        unlinkUserResponse EndunlinkUser(System.IAsyncResult result);
        
        [OperationContract(Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        getClientsWithUsersResponse getClientsWithUsers(getClientsWithUsersRequest request);
        
        [OperationContract(AsyncPattern=true, Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        System.IAsyncResult BegingetClientsWithUsers(getClientsWithUsersRequest request, System.AsyncCallback callback, object asyncState);
        
        getClientsWithUsersResponse EndgetClientsWithUsers(System.IAsyncResult result);
        
        [OperationContract(Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        setClientsPermissionsResponse setClientsPermissions(setClientsPermissionsRequest request);
        
        [OperationContract(AsyncPattern=true, Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        System.IAsyncResult BeginsetClientsPermissions(setClientsPermissionsRequest request, System.AsyncCallback callback, object asyncState);
        
        setClientsPermissionsResponse EndsetClientsPermissions(System.IAsyncResult result);
        
        [OperationContract(Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        deleteClientsResponse deleteClients(deleteClientsRequest request);
        
        [OperationContract(AsyncPattern=true, Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        System.IAsyncResult BegindeleteClients(deleteClientsRequest request, System.AsyncCallback callback, object asyncState);
        
        deleteClientsResponse EnddeleteClients(System.IAsyncResult result);
        
        [OperationContract(Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        sendOfficeUsersResponse sendOfficeUsers(sendOfficeUsersRequest request);
        
        [OperationContract(AsyncPattern=true, Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        System.IAsyncResult BeginsendOfficeUsers(sendOfficeUsersRequest request, System.AsyncCallback callback, object asyncState);
        
        sendOfficeUsersResponse EndsendOfficeUsers(System.IAsyncResult result);
        
        [OperationContract(Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        getClientGroupsResponse getClientGroups(getClientGroupsRequest request);
        
        [OperationContract(AsyncPattern=true, Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        System.IAsyncResult BegingetClientGroups(getClientGroupsRequest request, System.AsyncCallback callback, object asyncState);
        
        getClientGroupsResponse EndgetClientGroups(System.IAsyncResult result);
        
        [OperationContract(Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        setClientsGroupsResponse setClientsGroups(setClientsGroupsRequest request);
        
        [OperationContract(AsyncPattern=true, Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        System.IAsyncResult BeginsetClientsGroups(setClientsGroupsRequest request, System.AsyncCallback callback, object asyncState);
        
        setClientsGroupsResponse EndsetClientsGroups(System.IAsyncResult result);
        
        [OperationContract(Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        getUserTodoListResponse getUserTodoList(getUserTodoListRequest request);
        
        [OperationContract(AsyncPattern=true, Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        System.IAsyncResult BegingetUserTodoList(getUserTodoListRequest request, System.AsyncCallback callback, object asyncState);
        
        getUserTodoListResponse EndgetUserTodoList(System.IAsyncResult result);
        
        [OperationContract(Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        sendDocumentsResponse sendDocuments(sendDocumentsRequest request);
        
        [OperationContract(AsyncPattern=true, Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        System.IAsyncResult BeginsendDocuments(sendDocumentsRequest request, System.AsyncCallback callback, object asyncState);
        
        sendDocumentsResponse EndsendDocuments(System.IAsyncResult result);
        
        [OperationContract(Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        sendAutodetectDocumentsResponse sendAutodetectDocuments(sendAutodetectDocumentsRequest request);
        
        [OperationContract(AsyncPattern=true, Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        System.IAsyncResult BeginsendAutodetectDocuments(sendAutodetectDocumentsRequest request, System.AsyncCallback callback, object asyncState);
        
        sendAutodetectDocumentsResponse EndsendAutodetectDocuments(System.IAsyncResult result);
        
        [OperationContract(Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        getStatusResponse getStatus(getStatusRequest request);
        
        [OperationContract(AsyncPattern=true, Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        System.IAsyncResult BegingetStatus(getStatusRequest request, System.AsyncCallback callback, object asyncState);
        
        getStatusResponse EndgetStatus(System.IAsyncResult result);
        
        [OperationContract(Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        setStatusResponse setStatus(setStatusRequest request);
        
        [OperationContract(AsyncPattern=true, Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        System.IAsyncResult BeginsetStatus(setStatusRequest request, System.AsyncCallback callback, object asyncState);
        
        setStatusResponse EndsetStatus(System.IAsyncResult result);
        
        [OperationContract(Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        getDeliveryStatussenResponse getDeliveryStatussen(getDeliveryStatussenRequest request);
        
        [OperationContract(AsyncPattern=true, Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        System.IAsyncResult BegingetDeliveryStatussen(getDeliveryStatussenRequest request, System.AsyncCallback callback, object asyncState);
        
        getDeliveryStatussenResponse EndgetDeliveryStatussen(System.IAsyncResult result);
        
        [OperationContract(Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        [XmlSerializerFormat(SupportFaults=true)]
        getDeliveryMededelingenResponse getDeliveryMededelingen(getDeliveryMededelingenRequest request);
        
        [OperationContract(AsyncPattern=true, Action="https://test.welratra.nl/staging/soap/2010/accordering/index.php", ReplyAction="*")]
        System.IAsyncResult BegingetDeliveryMededelingen(getDeliveryMededelingenRequest request, System.AsyncCallback callback, object asyncState);
        
        getDeliveryMededelingenResponse EndgetDeliveryMededelingen(System.IAsyncResult result);
    }
}
