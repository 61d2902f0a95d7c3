/*
 * Declares the client-side WCF contract of a SOAP administration service whose operations cover
 * companies, customers, partners, users, contact persons, licenses, products, application and
 * service instances, countries and languages. Each operation appears as a blocking method and a
 * Task-returning twin with an Async suffix, and WCF folds each pair into one operation, so both
 * forms send the same message under the same Action. Every blocking method except ping takes one
 * request wrapper and returns one response wrapper. Messages go through the XmlSerializer, a few
 * operations declare typed SOAP faults, and the interface itself holds no state and sets no call
 * order.
 */
namespace Galbemex.Licensing.LicensingAdministrationService;
/// <summary>
/// Namespace sets the XML namespace of the contract's messages and description. ConfigurationName
/// is the key that a client endpoint's contract attribute in configuration must match, and here it
/// is the text "LicensingAdministrationService.Administration" rather than the interface's full CLR
/// name. Renaming the C# interface leaves both strings in force, while editing either string
/// changes the messages sent or the endpoint lookup. Proxies for this contract come from a
/// ChannelFactory&lt;Administration&gt; or a ClientBase-derived client.
/// </summary>
[global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
[global::System.ServiceModel.ServiceContractAttribute(Namespace="com.galbemex.odp.ws.odpwebservices.administration", ConfigurationName="LicensingAdministrationService.Administration")]
public interface Administration
{
    /// <summary>
    /// Action and ReplyAction are constant strings joined at compile time. Here
    /// "…getLanguagesListByCountryResp" + "onse" yields a ReplyAction ending in
    /// getLanguagesListByCountryResponse, and the split point carries no meaning. The joined Action
    /// is sent with each request and must match the service's text character for character.
    /// XmlSerializerFormat with SupportFaults=true has the XmlSerializer write the bodies and read
    /// any fault details, using its default document/literal style, and the return attribute names
    /// the result part "return".
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getLanguagesListByCountryRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getLanguagesListByCountryResp" +
        "onse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getLanguagesListByCountryResponse getLanguagesListByCountry(getLanguagesListByCountryRequest request);
    
    /// <summary>
    /// Async twin of the operation above. WCF pairs a method X with a Task-returning XAsync into
    /// one operation description, so this form sends the same message and yields the same response
    /// type. It has no serializer attribute of its own and takes the format declared on the
    /// blocking method. Its Action and ReplyAction must stay identical to that method's, or the
    /// contract fails to load.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getLanguagesListByCountryRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getLanguagesListByCountryResp" +
        "onse")]
    global::System.Threading.Tasks.Task<getLanguagesListByCountryResponse> getLanguagesListByCountryAsync(getLanguagesListByCountryRequest request);
    
    /// <summary>
    /// Blocks the calling thread for the whole round trip, until a reply arrives or the binding's
    /// send timeout elapses and a TimeoutException is thrown. No fault contract is declared, so a
    /// SOAP fault from the service reaches the caller as a non-generic FaultException that carries
    /// only a reason and a code.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getServiceInstanceLis" +
        "tByServiceTypeNameRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getServiceInstanceLis" +
        "tByServiceTypeNameResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getServiceInstanceListByServiceTypeNameResponse getServiceInstanceListByServiceTypeName(getServiceInstanceListByServiceTypeNameRequest request);
    
    /// <summary>
    /// Awaiting the task yields the same response object the blocking call returns; timeouts,
    /// communication errors and SOAP faults come back through the task instead of as a result.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getServiceInstanceLis" +
        "tByServiceTypeNameRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getServiceInstanceLis" +
        "tByServiceTypeNameResponse")]
    global::System.Threading.Tasks.Task<getServiceInstanceListByServiceTypeNameResponse> getServiceInstanceListByServiceTypeNameAsync(getServiceInstanceListByServiceTypeNameRequest request);
    
    /// <summary>
    /// The Action is built from "…createProductReques" + "t", giving
    /// …/Administration/createProductRequest. No fault type is declared, so a rejected creation
    /// surfaces as an untyped FaultException. Each call is a separate request and the contract adds
    /// no deduplication, so a retry after a timeout may reach the service a second time.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/createProductReques" +
        "t", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/createProductRespon" +
        "se")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    createProductResponse createProduct(createProductRequest request);
    
    /// <summary>
    /// None of the Task methods in this contract accepts a CancellationToken, so a pending call
    /// ends only with a reply, the binding's send timeout, or an abort of the proxy's channel.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/createProductReques" +
        "t", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/createProductRespon" +
        "se")]
    global::System.Threading.Tasks.Task<createProductResponse> createProductAsync(createProductRequest request);
    
    /// <summary>
    /// An empty piece changes nothing: "…getCompanyRequest" + "" is simply
    /// …/Administration/getCompanyRequest. The FaultContract makes OdpExternalException the typed
    /// detail of this operation's faults. Such a fault arrives under the Action
    /// …/getCompany/Fault/OdpExternalException and reaches the client as
    /// FaultException&lt;OdpExternalException&gt;, with its element name fixed by Name. Because
    /// that generic type derives from FaultException, a catch for it must come before any catch for
    /// the plain FaultException.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyRequest" +
        "", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyRespon" +
        "se")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(OdpExternalException), Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompany/Fault/OdpExte" +
        "rnalException", Name="OdpExternalException")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getCompanyResponse getCompany(getCompanyRequest request);
    
    /// <summary>
    /// The fault contract on the blocking twin belongs to the shared operation, so awaiting this
    /// task can likewise throw FaultException&lt;OdpExternalException&gt;.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyRequest" +
        "", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyRespon" +
        "se")]
    global::System.Threading.Tasks.Task<getCompanyResponse> getCompanyAsync(getCompanyRequest request);
    
    /// <summary>
    /// The single request wrapper is the whole input, so adding an input means changing that
    /// wrapper type and not this signature. On the client the XmlSerializer skips response elements
    /// that have no matching public member, which leaves those values at their defaults instead of
    /// failing the call.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getServiceInstance" +
        "ListByApplicationInstanceRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getServiceInstance" +
        "ListByApplicationInstanceResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getServiceInstanceListByApplicationInstanceResponse getServiceInstanceListByApplicationInstance(getServiceInstanceListByApplicationInstanceRequest request);
    
    /// <summary>
    /// Use this form where a thread must stay free during the call; the blocking form holds its
    /// thread for the full round trip.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getServiceInstance" +
        "ListByApplicationInstanceRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getServiceInstance" +
        "ListByApplicationInstanceResponse")]
    global::System.Threading.Tasks.Task<getServiceInstanceListByApplicationInstanceResponse> getServiceInstanceListByApplicationInstanceAsync(getServiceInstanceListByApplicationInstanceRequest request);
    
    /// <summary>
    /// A long list returned here is bounded by the binding's MaxReceivedMessageSize. A reply larger
    /// than that quota fails on the client with a CommunicationException instead of returning part
    /// of the list.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getContextObjectChil" +
        "drenListByParentRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getContextObjectChil" +
        "drenListByParentResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getContextObjectChildrenListByParentResponse getContextObjectChildrenListByParent(getContextObjectChildrenListByParentRequest request);
    
    /// <summary>
    /// The service receives the same request message with the same Action whichever form is called,
    /// so a caller may use both forms on one proxy.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getContextObjectChil" +
        "drenListByParentRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getContextObjectChil" +
        "drenListByParentResponse")]
    global::System.Threading.Tasks.Task<getContextObjectChildrenListByParentResponse> getContextObjectChildrenListByParentAsync(getContextObjectChildrenListByParentRequest request);
    
    /// <summary>
    /// The Action joins "…getCustomersRequest" + "" and the ReplyAction joins "…getCustomersRespo"
    /// + "nse". Only the joined text is sent, so moving the split points is harmless, while
    /// changing any character is not.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCustomersRequest" +
        "", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCustomersRespo" +
        "nse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getCustomersResponse getCustomers(getCustomersRequest request);
    
    /// <summary>
    /// When awaited on a thread with a synchronization context, the continuation resumes on that
    /// context unless the caller adds ConfigureAwait(false).
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCustomersRequest" +
        "", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCustomersRespo" +
        "nse")]
    global::System.Threading.Tasks.Task<getCustomersResponse> getCustomersAsync(getCustomersRequest request);
    
    /// <summary>
    /// The joined Action is …/Administration/getOperatingSystemRequest. The caller sees three
    /// failure kinds: service faults as FaultException, transport or binding problems as other
    /// CommunicationException subclasses, and an elapsed timeout as TimeoutException.
    /// FaultException derives from CommunicationException, so a catch for the base type takes
    /// faults too, while TimeoutException is outside that hierarchy and needs its own catch.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getOperatingSyste" +
        "mRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getOperatingSyste" +
        "mResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getOperatingSystemResponse getOperatingSystem(getOperatingSystemRequest request);
    
    /// <summary>
    /// Task form of getOperatingSystem. The same three failure kinds are raised when the task is
    /// awaited.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getOperatingSyste" +
        "mRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getOperatingSyste" +
        "mResponse")]
    global::System.Threading.Tasks.Task<getOperatingSystemResponse> getOperatingSystemAsync(getOperatingSystemRequest request);
    
    /// <summary>
    /// The ReplyAction pieces "…getApplicationInstan" + "ceGroupsByCompanyResponse" join into
    /// …/getApplicationInstanceGroupsByCompanyResponse, which is the Action this contract describes
    /// for the reply message.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationInstan" +
        "ceGroupsByCompanyRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationInstan" +
        "ceGroupsByCompanyResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getApplicationInstanceGroupsByCompanyResponse getApplicationInstanceGroupsByCompany(getApplicationInstanceGroupsByCompanyRequest request);
    
    /// <summary>
    /// This method pairs with its blocking form only while its name stays that name plus Async;
    /// renaming one without the other splits the pair.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationInstan" +
        "ceGroupsByCompanyRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationInstan" +
        "ceGroupsByCompanyResponse")]
    global::System.Threading.Tasks.Task<getApplicationInstanceGroupsByCompanyResponse> getApplicationInstanceGroupsByCompanyAsync(getApplicationInstanceGroupsByCompanyRequest request);
    
    /// <summary>
    /// Action and ReplyAction are given explicitly, so the method name does not choose what is
    /// sent. The method name still sets the operation's default Name and pairs the method with its
    /// Async twin.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationTypeNam" +
        "eByInvariantRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationTypeNam" +
        "eByInvariantResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getApplicationTypeNameByInvariantResponse getApplicationTypeNameByInvariant(getApplicationTypeNameByInvariantRequest request);
    
    /// <summary>
    /// Async twin that uses the blocking method's XmlSerializer format and has the same response
    /// type.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationTypeNam" +
        "eByInvariantRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationTypeNam" +
        "eByInvariantResponse")]
    global::System.Threading.Tasks.Task<getApplicationTypeNameByInvariantResponse> getApplicationTypeNameByInvariantAsync(getApplicationTypeNameByInvariantRequest request);
    
    /// <summary>
    /// The joined Action is …/getApplicationInstancesListByCompanyApplicationRequest. Its results
    /// come inside one response wrapper, so the whole list arrives in a single message and is
    /// deserialized into memory at once.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationInstan" +
        "cesListByCompanyApplicationRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationInstan" +
        "cesListByCompanyApplicationResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getApplicationInstancesListByCompanyApplicationResponse getApplicationInstancesListByCompanyApplication(getApplicationInstancesListByCompanyApplicationRequest request);
    
    /// <summary>
    /// Task form; reading .Result instead of awaiting blocks like the synchronous call and can
    /// deadlock on a single-threaded synchronization context.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationInstan" +
        "cesListByCompanyApplicationRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationInstan" +
        "cesListByCompanyApplicationResponse")]
    global::System.Threading.Tasks.Task<getApplicationInstancesListByCompanyApplicationResponse> getApplicationInstancesListByCompanyApplicationAsync(getApplicationInstancesListByCompanyApplicationRequest request);
    
    /// <summary>
    /// "…getPartnersRequest" + "" becomes …/Administration/getPartnersRequest. With no fault
    /// contract, any detail the service places in a fault is not deserialized into a typed object
    /// on the client.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getPartnersRequest" +
        "", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getPartnersRespo" +
        "nse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getPartnersResponse getPartners(getPartnersRequest request);
    
    /// <summary>
    /// Exceptions from this call are observed only when the task is awaited or its result read; a
    /// task that is never awaited hides them.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getPartnersRequest" +
        "", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getPartnersRespo" +
        "nse")]
    global::System.Threading.Tasks.Task<getPartnersResponse> getPartnersAsync(getPartnersRequest request);
    
    /// <summary>
    /// Declares OdpException as its typed fault, delivered as FaultException&lt;OdpException&gt;
    /// under the Action …/createUserIfDoesntExist/Fault/OdpException. This is a different detail
    /// type from the OdpExternalException and OdpBusinessException used elsewhere, so a catch
    /// written for either of those does not take this operation's faults.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/createUserIfDoesntE" +
        "xistRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/createUserIfDoesntE" +
        "xistResponse")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(OdpException), Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/createUserIfDoesntE" +
        "xist/Fault/OdpException", Name="OdpException")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    createUserIfDoesntExistResponse createUserIfDoesntExist(createUserIfDoesntExistRequest request);
    
    /// <summary>
    /// Task form; a fault carrying OdpException detail surfaces as
    /// FaultException&lt;OdpException&gt; when the task is awaited.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/createUserIfDoesntE" +
        "xistRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/createUserIfDoesntE" +
        "xistResponse")]
    global::System.Threading.Tasks.Task<createUserIfDoesntExistResponse> createUserIfDoesntExistAsync(createUserIfDoesntExistRequest request);
    
    /// <summary>
    /// Bulk operation with no declared fault type. A failure reaches the caller as an untyped
    /// FaultException with only a reason and a code, so the contract alone gives no way to tell
    /// which entries were applied.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/importOrUpdateUser" +
        "sRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/importOrUpdateUser" +
        "sResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    importOrUpdateUsersResponse importOrUpdateUsers(importOrUpdateUsersRequest request);
    
    /// <summary>
    /// Same wire operation as importOrUpdateUsers; the awaited result is the same response wrapper.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/importOrUpdateUser" +
        "sRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/importOrUpdateUser" +
        "sResponse")]
    global::System.Threading.Tasks.Task<importOrUpdateUsersResponse> importOrUpdateUsersAsync(importOrUpdateUsersRequest request);
    
    /// <summary>
    /// No fault type is declared. If the service answers an unmatched address with a fault, the
    /// client gets only an untyped FaultException and must inspect its reason or code to tell it
    /// apart from other failures.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getUserByUserEmailR" +
        "equest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getUserByUserEmailR" +
        "esponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getUserByUserEmailResponse getUserByUserEmail(getUserByUserEmailRequest request);
    
    /// <summary>
    /// Async lookup; awaiting yields the response wrapper, and any fault is thrown from the await.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getUserByUserEmailR" +
        "equest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getUserByUserEmailR" +
        "esponse")]
    global::System.Threading.Tasks.Task<getUserByUserEmailResponse> getUserByUserEmailAsync(getUserByUserEmailRequest request);
    
    /// <summary>
    /// Joined from "…getUserByIdRequest" + "" and "…getUserByIdResp" + "onse". No operation in this
    /// contract sets IsOneWay, so every call is request-reply and waits for the response even when
    /// the caller discards the result.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getUserByIdRequest" +
        "", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getUserByIdResp" +
        "onse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getUserByIdResponse getUserById(getUserByIdRequest request);

    /// <summary>
    /// Task form of getUserById, sharing its Action pair and serializer format.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getUserByIdRequest" +
        "", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getUserByIdResp" +
        "onse")]
    global::System.Threading.Tasks.Task<getUserByIdResponse> getUserByIdAsync(getUserByIdRequest request);
    
    /// <summary>
    /// The ReplyAction is joined from "…getReportByIdRes" + "ponse". A large reply counts against
    /// the binding's MaxReceivedMessageSize and XML reader quotas like any other message, and
    /// exceeding either fails the call.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getReportByIdRequest" +
        "", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getReportByIdRes" +
        "ponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getReportByIdResponse getReportById(getReportByIdRequest request);
    
    /// <summary>
    /// Asynchronous form; a quota failure on a large reply arrives as an exception when the task is
    /// awaited.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getReportByIdRequest" +
        "", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getReportByIdRes" +
        "ponse")]
    global::System.Threading.Tasks.Task<getReportByIdResponse> getReportByIdAsync(getReportByIdRequest request);
    
    /// <summary>
    /// The operation name starts with a noun rather than "get", yet its Action follows the same
    /// …/Administration/&lt;name&gt;Request and &lt;name&gt;Response pattern as every other
    /// operation here.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/companiesByApplica" +
        "tionInstanceUriAndApplicationTypeRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/companiesByApplica" +
        "tionInstanceUriAndApplicationTypeResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    companiesByApplicationInstanceUriAndApplicationTypeResponse companiesByApplicationInstanceUriAndApplicationType(companiesByApplicationInstanceUriAndApplicationTypeRequest request);
    
    /// <summary>
    /// Async twin; it keeps that noun-first name plus Async so that WCF still pairs the two
    /// methods.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/companiesByApplica" +
        "tionInstanceUriAndApplicationTypeRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/companiesByApplica" +
        "tionInstanceUriAndApplicationTypeResponse")]
    global::System.Threading.Tasks.Task<companiesByApplicationInstanceUriAndApplicationTypeResponse> companiesByApplicationInstanceUriAndApplicationTypeAsync(companiesByApplicationInstanceUriAndApplicationTypeRequest request);
    
    /// <summary>
    /// The Action pieces keep the capitals in "URI". Action strings are compared exactly, including
    /// case, so this casing must not be normalised.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationInstan" +
        "ceURIForApplicationTypeRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationInstan" +
        "ceURIForApplicationTypeResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getApplicationInstanceURIForApplicationTypeResponse getApplicationInstanceURIForApplicationType(getApplicationInstanceURIForApplicationTypeRequest request);
    
    /// <summary>
    /// Task form; its Action text repeats the blocking method's casing exactly.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationInstan" +
        "ceURIForApplicationTypeRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationInstan" +
        "ceURIForApplicationTypeResponse")]
    global::System.Threading.Tasks.Task<getApplicationInstanceURIForApplicationTypeResponse> getApplicationInstanceURIForApplicationTypeAsync(getApplicationInstanceURIForApplicationTypeRequest request);
    
    /// <summary>
    /// The joined Action is …/getApplicationInstancesListByApplicationTypeNameRequest. This is a
    /// separate operation from getApplicationInstancesListByCompanyApplication and
    /// getApplicationInstancesByCompany, each with its own Action and wrapper types, so their
    /// request objects cannot be swapped.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationInstan" +
        "cesListByApplicationTypeNameRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationInstan" +
        "cesListByApplicationTypeNameResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getApplicationInstancesListByApplicationTypeNameResponse getApplicationInstancesListByApplicationTypeName(getApplicationInstancesListByApplicationTypeNameRequest request);
    
    /// <summary>
    /// Asynchronous form of the list query above.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationInstan" +
        "cesListByApplicationTypeNameRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationInstan" +
        "cesListByApplicationTypeNameResponse")]
    global::System.Threading.Tasks.Task<getApplicationInstancesListByApplicationTypeNameResponse> getApplicationInstancesListByApplicationTypeNameAsync(getApplicationInstancesListByApplicationTypeNameRequest request);
    
    /// <summary>
    /// The joined Action is …/getServiceTypeByNameRequest. The binding's send timeout bounds the
    /// call; a slow service turns into a TimeoutException, not an empty response.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getServiceTypeByNam" +
        "eRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getServiceTypeByNam" +
        "eResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getServiceTypeByNameResponse getServiceTypeByName(getServiceTypeByNameRequest request);
    
    /// <summary>
    /// Async twin; the same send timeout applies to the awaited call.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getServiceTypeByNam" +
        "eRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getServiceTypeByNam" +
        "eResponse")]
    global::System.Threading.Tasks.Task<getServiceTypeByNameResponse> getServiceTypeByNameAsync(getServiceTypeByNameRequest request);
    
    /// <summary>
    /// The Action joins "…getCompanyApplica" + "tionForApplicationTypeRequest". XmlSerializer maps
    /// only public fields and properties of the wrapper types, so data the service sends outside
    /// them is dropped.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyApplica" +
        "tionForApplicationTypeRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyApplica" +
        "tionForApplicationTypeResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getCompanyApplicationForApplicationTypeResponse getCompanyApplicationForApplicationType(getCompanyApplicationForApplicationTypeRequest request);
    
    /// <summary>
    /// Task form of getCompanyApplicationForApplicationType.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyApplica" +
        "tionForApplicationTypeRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyApplica" +
        "tionForApplicationTypeResponse")]
    global::System.Threading.Tasks.Task<getCompanyApplicationForApplicationTypeResponse> getCompanyApplicationForApplicationTypeAsync(getCompanyApplicationForApplicationTypeRequest request);
    
    /// <summary>
    /// The Action is built from "…getLicensesRequest" + "" and the ReplyAction from
    /// "…getLicensesResp" + "onse". No typed fault is declared, so license lookups fail with
    /// untyped faults or communication errors.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getLicensesRequest" +
        "", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getLicensesResp" +
        "onse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getLicensesResponse getLicenses(getLicensesRequest request);
    
    /// <summary>
    /// Awaitable form of getLicenses with the same response wrapper.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getLicensesRequest" +
        "", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getLicensesResp" +
        "onse")]
    global::System.Threading.Tasks.Task<getLicensesResponse> getLicensesAsync(getLicensesRequest request);
    
    /// <summary>
    /// Declares OdpBusinessException as its typed fault, sent under
    /// …/activateApplicationForCompany/Fault/OdpBusinessException and received as
    /// FaultException&lt;OdpBusinessException&gt;. Unlike most operations here it has no return
    /// MessageParameter attribute, yet it still returns a response wrapper and still waits for the
    /// reply.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/activateApplicatio" +
        "nForCompanyRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/activateApplicatio" +
        "nForCompanyResponse")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(OdpBusinessException), Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/activateApplicatio" +
        "nForCompany/Fault/OdpBusinessException", Name="OdpBusinessException")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    activateApplicationForCompanyResponse activateApplicationForCompany(activateApplicationForCompanyRequest request);
    
    /// <summary>
    /// Awaiting can throw FaultException&lt;OdpBusinessException&gt;, since the fault contract of
    /// the blocking method covers the pair.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/activateApplicatio" +
        "nForCompanyRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/activateApplicatio" +
        "nForCompanyResponse")]
    global::System.Threading.Tasks.Task<activateApplicationForCompanyResponse> activateApplicationForCompanyAsync(activateApplicationForCompanyRequest request);
    
    /// <summary>
    /// Has no fault contract and no return attribute. The reply is still awaited, so a service
    /// failure reaches the caller as an exception instead of passing unnoticed.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/importOrUpdateLice" +
        "nsesRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/importOrUpdateLice" +
        "nsesResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    importOrUpdateLicensesResponse importOrUpdateLicenses(importOrUpdateLicensesRequest request);
    
    /// <summary>
    /// Task form of importOrUpdateLicenses.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/importOrUpdateLice" +
        "nsesRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/importOrUpdateLice" +
        "nsesResponse")]
    global::System.Threading.Tasks.Task<importOrUpdateLicensesResponse> importOrUpdateLicensesAsync(importOrUpdateLicensesRequest request);
    
    /// <summary>
    /// The method name, the wrapper type names and the Action share one spelling. Changing the
    /// Action text would send a request the service does not expect, and renaming only one method
    /// would unpair it from its twin.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCustomerInfromati" +
        "onForPartnerRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCustomerInfromati" +
        "onForPartnerResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getCustomerInfromationForPartnerResponse getCustomerInfromationForPartner(getCustomerInfromationForPartnerRequest request);
    
    /// <summary>
    /// Async twin, named to match the blocking method's spelling exactly, which is what pairs the
    /// two.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCustomerInfromati" +
        "onForPartnerRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCustomerInfromati" +
        "onForPartnerResponse")]
    global::System.Threading.Tasks.Task<getCustomerInfromationForPartnerResponse> getCustomerInfromationForPartnerAsync(getCustomerInfromationForPartnerRequest request);
    
    /// <summary>
    /// The Action is joined from "…getCustomerOfCustomer" + "LicensesRequest". This is a separate
    /// operation from getCustomersOfCustomer, with its own Action and wrapper types.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCustomerOfCustomer" +
        "LicensesRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCustomerOfCustomer" +
        "LicensesResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getCustomerOfCustomerLicensesResponse getCustomerOfCustomerLicenses(getCustomerOfCustomerLicensesRequest request);
    
    /// <summary>
    /// Asynchronous form of getCustomerOfCustomerLicenses.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCustomerOfCustomer" +
        "LicensesRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCustomerOfCustomer" +
        "LicensesResponse")]
    global::System.Threading.Tasks.Task<getCustomerOfCustomerLicensesResponse> getCustomerOfCustomerLicensesAsync(getCustomerOfCustomerLicensesRequest request);
    
    /// <summary>
    /// This operation is distinct from getServiceInstanceListByApplicationInstance and
    /// getServiceInstanceListByServiceTypeName. Each has its own Action and wrapper types, so they
    /// cannot share a request object.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getServiceInstances" +
        "ByCompanyIdRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getServiceInstances" +
        "ByCompanyIdResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getServiceInstancesByCompanyIdResponse getServiceInstancesByCompanyId(getServiceInstancesByCompanyIdRequest request);
    
    /// <summary>
    /// Task form of getServiceInstancesByCompanyId.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getServiceInstances" +
        "ByCompanyIdRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getServiceInstances" +
        "ByCompanyIdResponse")]
    global::System.Threading.Tasks.Task<getServiceInstancesByCompanyIdResponse> getServiceInstancesByCompanyIdAsync(getServiceInstancesByCompanyIdRequest request);
    
    /// <summary>
    /// Uses the same OdpBusinessException detail as activateApplicationForCompany, but its fault
    /// Action is …/releaseCustomerLicense/Fault/OdpBusinessException. The fault Action embeds the
    /// operation name, so one detail type yields a different fault Action per operation.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/releaseCustomerLic" +
        "enseRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/releaseCustomerLic" +
        "enseResponse")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(OdpBusinessException), Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/releaseCustomerLic" +
        "ense/Fault/OdpBusinessException", Name="OdpBusinessException")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    releaseCustomerLicenseResponse releaseCustomerLicense(releaseCustomerLicenseRequest request);
    
    /// <summary>
    /// Await this call to observe FaultException&lt;OdpBusinessException&gt;; like its blocking
    /// twin it has no return attribute.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/releaseCustomerLic" +
        "enseRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/releaseCustomerLic" +
        "enseResponse")]
    global::System.Threading.Tasks.Task<releaseCustomerLicenseResponse> releaseCustomerLicenseAsync(releaseCustomerLicenseRequest request);
    
    /// <summary>
    /// The typed fault detail is licenseActivationFaultBean, while Name and the fault Action use
    /// LicenseActivationException. Name fixes the fault element in the description independently of
    /// the CLR type name. A caller therefore catches
    /// FaultException&lt;licenseActivationFaultBean&gt;; no CLR type named
    /// LicenseActivationException is involved here.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/activateLicenseRequ" +
        "est", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/activateLicenseResp" +
        "onse")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(licenseActivationFaultBean), Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/activateLicense/Fa" +
        "ult/LicenseActivationException", Name="LicenseActivationException")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    activateLicenseResponse activateLicense(activateLicenseRequest request);
    
    /// <summary>
    /// Task form of activateLicense; a faulted activation surfaces as
    /// FaultException&lt;licenseActivationFaultBean&gt; on await.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/activateLicenseRequ" +
        "est", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/activateLicenseResp" +
        "onse")]
    global::System.Threading.Tasks.Task<activateLicenseResponse> activateLicenseAsync(activateLicenseRequest request);
    
    /// <summary>
    /// Takes no request wrapper and returns void, but it is not one-way: the call waits for the
    /// pingResponse reply. It therefore fails with a TimeoutException or CommunicationException
    /// when the service cannot be reached, which makes it usable as a reachability check.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/pingRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/pingRespons" +
        "e")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    void ping();
    
    /// <summary>
    /// pingAsync returns a plain Task with no result. Completion means the reply arrived, and a
    /// failed round trip faults the task.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/pingRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/pingRespons" +
        "e")]
    global::System.Threading.Tasks.Task pingAsync();
    
    /// <summary>
    /// The operation name includes "Galbemex" inside the Action, so this text is part of the wire
    /// contract as well.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCustomerOfGalbemexB" +
        "yIdRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCustomerOfGalbemexB" +
        "yIdResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getCustomerOfGalbemexByIdResponse getCustomerOfGalbemexById(getCustomerOfGalbemexByIdRequest request);
    
    /// <summary>
    /// Pairs by name with getCustomerOfGalbemexById and takes its XmlSerializer format and response
    /// type.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCustomerOfGalbemexB" +
        "yIdRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCustomerOfGalbemexB" +
        "yIdResponse")]
    global::System.Threading.Tasks.Task<getCustomerOfGalbemexByIdResponse> getCustomerOfGalbemexByIdAsync(getCustomerOfGalbemexByIdRequest request);
    
    /// <summary>
    /// The Action is joined from "…importOrUpdatePart" + "nersRequest". Like the other
    /// importOrUpdate operations it declares no fault type, and like most write operations here it
    /// has no return attribute.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/importOrUpdatePart" +
        "nersRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/importOrUpdatePart" +
        "nersResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    importOrUpdatePartnersResponse importOrUpdatePartners(importOrUpdatePartnersRequest request);
    
    /// <summary>
    /// Asynchronous form of importOrUpdatePartners.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/importOrUpdatePart" +
        "nersRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/importOrUpdatePart" +
        "nersResponse")]
    global::System.Threading.Tasks.Task<importOrUpdatePartnersResponse> importOrUpdatePartnersAsync(importOrUpdatePartnersRequest request);
    
    /// <summary>
    /// The joined Action is …/setApplicationTypeForProductRequest. Unlike
    /// setApplicationInstanceUrl, it keeps the return MessageParameter attribute and declares no
    /// typed fault.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/setApplicationType" +
        "ForProductRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/setApplicationType" +
        "ForProductResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    setApplicationTypeForProductResponse setApplicationTypeForProduct(setApplicationTypeForProductRequest request);
    
    /// <summary>
    /// Task form of setApplicationTypeForProduct.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/setApplicationType" +
        "ForProductRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/setApplicationType" +
        "ForProductResponse")]
    global::System.Threading.Tasks.Task<setApplicationTypeForProductResponse> setApplicationTypeForProductAsync(setApplicationTypeForProductRequest request);
    
    /// <summary>
    /// This operation is separate from getCustomerOfCustomerLicenses and getCompaniesOfCustomer.
    /// The request and response types differ, so code cannot substitute one call for another.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCustomersOfCus" +
        "tomerRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCustomersOfCus" +
        "tomerResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getCustomersOfCustomerResponse getCustomersOfCustomer(getCustomersOfCustomerRequest request);
    
    /// <summary>
    /// Awaitable form of getCustomersOfCustomer.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCustomersOfCus" +
        "tomerRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCustomersOfCus" +
        "tomerResponse")]
    global::System.Threading.Tasks.Task<getCustomersOfCustomerResponse> getCustomersOfCustomerAsync(getCustomersOfCustomerRequest request);
    
    /// <summary>
    /// Has no fault contract and no return attribute. If a proxy's channel has entered the Faulted
    /// state, this and any later call on that proxy throws instead of sending, and the proxy must
    /// be aborted and replaced.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/importOrUpdateCus" +
        "tomersRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/importOrUpdateCus" +
        "tomersResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    importOrUpdateCustomersResponse importOrUpdateCustomers(importOrUpdateCustomersRequest request);
    
    /// <summary>
    /// Task form of importOrUpdateCustomers.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/importOrUpdateCus" +
        "tomersRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/importOrUpdateCus" +
        "tomersResponse")]
    global::System.Threading.Tasks.Task<importOrUpdateCustomersResponse> importOrUpdateCustomersAsync(importOrUpdateCustomersRequest request);
    
    /// <summary>
    /// The Action joins "…getProductRequest" + "" and the ReplyAction joins "…getProductRespon" +
    /// "se".
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getProductRequest" +
        "", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getProductRespon" +
        "se")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getProductResponse getProduct(getProductRequest request);
    
    /// <summary>
    /// Asynchronous form of getProduct.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getProductRequest" +
        "", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getProductRespon" +
        "se")]
    global::System.Threading.Tasks.Task<getProductResponse> getProductAsync(getProductRequest request);
    
    /// <summary>
    /// This operation has its own Action and wrappers, separate from getContactPersonById, so the
    /// two return different response types even though both take a request by id.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getContactPersonExtend" +
        "edDetailsByIdRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getContactPersonExtend" +
        "edDetailsByIdResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getContactPersonExtendedDetailsByIdResponse getContactPersonExtendedDetailsById(getContactPersonExtendedDetailsByIdRequest request);
    
    /// <summary>
    /// Task form of getContactPersonExtendedDetailsById.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getContactPersonExtend" +
        "edDetailsByIdRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getContactPersonExtend" +
        "edDetailsByIdResponse")]
    global::System.Threading.Tasks.Task<getContactPersonExtendedDetailsByIdResponse> getContactPersonExtendedDetailsByIdAsync(getContactPersonExtendedDetailsByIdRequest request);
    
    /// <summary>
    /// The joined Action is …/getContactPersonsByContextRequest. All of its results arrive in one
    /// response wrapper, bounded by the binding's receive quota.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getContactPersonsBy" +
        "ContextRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getContactPersonsBy" +
        "ContextResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getContactPersonsByContextResponse getContactPersonsByContext(getContactPersonsByContextRequest request);
    
    /// <summary>
    /// Awaitable form of getContactPersonsByContext.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getContactPersonsBy" +
        "ContextRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getContactPersonsBy" +
        "ContextResponse")]
    global::System.Threading.Tasks.Task<getContactPersonsByContextResponse> getContactPersonsByContextAsync(getContactPersonsByContextRequest request);
    
    /// <summary>
    /// This write operation, unlike the import operations, keeps the return MessageParameter
    /// attribute. It declares no fault type, so a rejected update arrives as an untyped
    /// FaultException.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/updateContactPerson" +
        "Request", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/updateContactPerson" +
        "Response")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    updateContactPersonResponse updateContactPerson(updateContactPersonRequest request);
    
    /// <summary>
    /// Task form of updateContactPerson; a rejected update is thrown from the await.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/updateContactPerson" +
        "Request", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/updateContactPerson" +
        "Response")]
    global::System.Threading.Tasks.Task<updateContactPersonResponse> updateContactPersonAsync(updateContactPersonRequest request);
    
    /// <summary>
    /// The Action is joined from "…emailAddressIsReserv" + "edRequest". The answer comes back
    /// inside the response wrapper, not as a bare bool on this signature.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/emailAddressIsReserv" +
        "edRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/emailAddressIsReserv" +
        "edResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    emailAddressIsReservedResponse emailAddressIsReserved(emailAddressIsReservedRequest request);
    
    /// <summary>
    /// Asynchronous form of emailAddressIsReserved.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/emailAddressIsReserv" +
        "edRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/emailAddressIsReserv" +
        "edResponse")]
    global::System.Threading.Tasks.Task<emailAddressIsReservedResponse> emailAddressIsReservedAsync(emailAddressIsReservedRequest request);
    
    /// <summary>
    /// The joined Action is …/createContactPersonRequest. As with createProduct, nothing in the
    /// contract deduplicates a retried call.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/createContactPerso" +
        "nRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/createContactPerso" +
        "nResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    createContactPersonResponse createContactPerson(createContactPersonRequest request);
    
    /// <summary>
    /// Task form of createContactPerson; retrying after a timeout may send a second creation
    /// request.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/createContactPerso" +
        "nRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/createContactPerso" +
        "nResponse")]
    global::System.Threading.Tasks.Task<createContactPersonResponse> createContactPersonAsync(createContactPersonRequest request);
    
    /// <summary>
    /// This operation is distinct from getApplicationInstancesListByCompanyApplication; the Action
    /// strings differ, so the service sees them as different operations.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationInstan" +
        "cesByCompanyRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationInstan" +
        "cesByCompanyResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getApplicationInstancesByCompanyResponse getApplicationInstancesByCompany(getApplicationInstancesByCompanyRequest request);
    
    /// <summary>
    /// Awaitable form of getApplicationInstancesByCompany.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationInstan" +
        "cesByCompanyRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationInstan" +
        "cesByCompanyResponse")]
    global::System.Threading.Tasks.Task<getApplicationInstancesByCompanyResponse> getApplicationInstancesByCompanyAsync(getApplicationInstancesByCompanyRequest request);
    
    /// <summary>
    /// The Action is joined from "…getContextObjectById" + "Request". It sits beside
    /// getContextObjectChildrenListByParent, with which it shares no wrapper types.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getContextObjectById" +
        "Request", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getContextObjectById" +
        "Response")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getContextObjectByIdResponse getContextObjectById(getContextObjectByIdRequest request);
    
    /// <summary>
    /// Task form of getContextObjectById.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getContextObjectById" +
        "Request", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getContextObjectById" +
        "Response")]
    global::System.Threading.Tasks.Task<getContextObjectByIdResponse> getContextObjectByIdAsync(getContextObjectByIdRequest request);
    
    /// <summary>
    /// This operation is separate from getCompany, getCompanyWithKeyCodesById and
    /// getCompanyByExternalId. Unlike getCompany and getCompanyByExternalId, it declares no
    /// OdpExternalException fault, so its faults arrive untyped.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyByIdRequ" +
        "est", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyByIdRes" +
        "ponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getCompanyByIdResponse getCompanyById(getCompanyByIdRequest request);
    
    /// <summary>
    /// Async twin of getCompanyById; its faults are untyped like the blocking form's.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyByIdRequ" +
        "est", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyByIdRes" +
        "ponse")]
    global::System.Threading.Tasks.Task<getCompanyByIdResponse> getCompanyByIdAsync(getCompanyByIdRequest request);
    
    /// <summary>
    /// The joined Action is …/getDistributorByIdRequest, with its ReplyAction joined from
    /// "…getDistributorById" + "Response".
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getDistributorById" +
        "Request", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getDistributorById" +
        "Response")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getDistributorByIdResponse getDistributorById(getDistributorByIdRequest request);
    
    /// <summary>
    /// Asynchronous form of getDistributorById.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getDistributorById" +
        "Request", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getDistributorById" +
        "Response")]
    global::System.Threading.Tasks.Task<getDistributorByIdResponse> getDistributorByIdAsync(getDistributorByIdRequest request);
    
    /// <summary>
    /// The Action joins "…getApplicationInstan" + "ceByIdRequest". This is a single-item lookup,
    /// separate from the list operations on application instances.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationInstan" +
        "ceByIdRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationInstan" +
        "ceByIdResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getApplicationInstanceByIdResponse getApplicationInstanceById(getApplicationInstanceByIdRequest request);
    
    /// <summary>
    /// Task form of getApplicationInstanceById.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationInstan" +
        "ceByIdRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationInstan" +
        "ceByIdResponse")]
    global::System.Threading.Tasks.Task<getApplicationInstanceByIdResponse> getApplicationInstanceByIdAsync(getApplicationInstanceByIdRequest request);
    
    /// <summary>
    /// This operation has its own Action and wrappers, separate from
    /// getContactPersonExtendedDetailsById.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getContactPersonById" +
        "Request", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getContactPersonById" +
        "Response")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getContactPersonByIdResponse getContactPersonById(getContactPersonByIdRequest request);
    
    /// <summary>
    /// Awaitable form of getContactPersonById.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getContactPersonById" +
        "Request", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getContactPersonById" +
        "Response")]
    global::System.Threading.Tasks.Task<getContactPersonByIdResponse> getContactPersonByIdAsync(getContactPersonByIdRequest request);
    
    /// <summary>
    /// The joined Action is …/getCompanyWithKeyCodesByIdRequest. It is a different operation from
    /// getCompanyById, with its own response type.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyWithKeyCod" +
        "esByIdRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyWithKeyCod" +
        "esByIdResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getCompanyWithKeyCodesByIdResponse getCompanyWithKeyCodesById(getCompanyWithKeyCodesByIdRequest request);
    
    /// <summary>
    /// Task form of getCompanyWithKeyCodesById.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyWithKeyCod" +
        "esByIdRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyWithKeyCod" +
        "esByIdResponse")]
    global::System.Threading.Tasks.Task<getCompanyWithKeyCodesByIdResponse> getCompanyWithKeyCodesByIdAsync(getCompanyWithKeyCodesByIdRequest request);
    
    /// <summary>
    /// This operation and getCompanyByOrganizationNumberAndCountry are two different operations:
    /// one Action ends in …AndCountryCodeRequest and the other in …AndCountryRequest, each with its
    /// own wrapper types, so they cannot be swapped.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyByOrgan" +
        "izationNumberAndCountryCodeRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyByOrgan" +
        "izationNumberAndCountryCodeResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getCompanyByOrganizationNumberAndCountryCodeResponse getCompanyByOrganizationNumberAndCountryCode(getCompanyByOrganizationNumberAndCountryCodeRequest request);
    
    /// <summary>
    /// Async form of the CountryCode variant; its name must keep "CountryCode" to pair with that
    /// blocking method and not the other.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyByOrgan" +
        "izationNumberAndCountryCodeRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyByOrgan" +
        "izationNumberAndCountryCodeResponse")]
    global::System.Threading.Tasks.Task<getCompanyByOrganizationNumberAndCountryCodeResponse> getCompanyByOrganizationNumberAndCountryCodeAsync(getCompanyByOrganizationNumberAndCountryCodeRequest request);
    
    /// <summary>
    /// The Action is joined from "…getCustomerOfCompa" + "nyRequest". No typed fault is declared.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCustomerOfCompa" +
        "nyRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCustomerOfCompa" +
        "nyResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getCustomerOfCompanyResponse getCustomerOfCompany(getCustomerOfCompanyRequest request);
    
    /// <summary>
    /// Task form of getCustomerOfCompany.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCustomerOfCompa" +
        "nyRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCustomerOfCompa" +
        "nyResponse")]
    global::System.Threading.Tasks.Task<getCustomerOfCompanyResponse> getCustomerOfCompanyAsync(getCustomerOfCompanyRequest request);
    
    /// <summary>
    /// The joined Action is …/getPartnerByVBIdRequest, with the ReplyAction joined from
    /// "…getPartnerByVBIdRe" + "sponse".
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getPartnerByVBIdRe" +
        "quest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getPartnerByVBIdRe" +
        "sponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getPartnerByVBIdResponse getPartnerByVBId(getPartnerByVBIdRequest request);
    
    /// <summary>
    /// Asynchronous form of getPartnerByVBId.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getPartnerByVBIdRe" +
        "quest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getPartnerByVBIdRe" +
        "sponse")]
    global::System.Threading.Tasks.Task<getPartnerByVBIdResponse> getPartnerByVBIdAsync(getPartnerByVBIdRequest request);
    
    /// <summary>
    /// Declares OdpBusinessException as its typed fault, under
    /// …/getPartnerByCustomerId/Fault/OdpBusinessException, and also keeps the return attribute. It
    /// is the only read-style operation here that uses that fault type.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getPartnerByCustom" +
        "erIdRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getPartnerByCustom" +
        "erIdResponse")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(OdpBusinessException), Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getPartnerByCustom" +
        "erId/Fault/OdpBusinessException", Name="OdpBusinessException")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getPartnerByCustomerIdResponse getPartnerByCustomerId(getPartnerByCustomerIdRequest request);
    
    /// <summary>
    /// Awaiting can throw FaultException&lt;OdpBusinessException&gt;, since the blocking form's
    /// fault contract covers the pair.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getPartnerByCustom" +
        "erIdRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getPartnerByCustom" +
        "erIdResponse")]
    global::System.Threading.Tasks.Task<getPartnerByCustomerIdResponse> getPartnerByCustomerIdAsync(getPartnerByCustomerIdRequest request);
    
    /// <summary>
    /// The joined Action is …/getUserByExternalIdRequest. Unlike getCompanyByExternalId, it
    /// declares no typed fault.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getUserByExternalI" +
        "dRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getUserByExternalI" +
        "dResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getUserByExternalIdResponse getUserByExternalId(getUserByExternalIdRequest request);
    
    /// <summary>
    /// Task form of getUserByExternalId.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getUserByExternalI" +
        "dRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getUserByExternalI" +
        "dResponse")]
    global::System.Threading.Tasks.Task<getUserByExternalIdResponse> getUserByExternalIdAsync(getUserByExternalIdRequest request);
    
    /// <summary>
    /// Declares OdpExternalException, like getCompany, under
    /// …/getCompanyByExternalId/Fault/OdpExternalException. One catch for
    /// FaultException&lt;OdpExternalException&gt; therefore covers both operations' typed faults.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyByExter" +
        "nalIdRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyByExter" +
        "nalIdResponse")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(OdpExternalException), Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyByExter" +
        "nalId/Fault/OdpExternalException", Name="OdpExternalException")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getCompanyByExternalIdResponse getCompanyByExternalId(getCompanyByExternalIdRequest request);
    
    /// <summary>
    /// Async twin; awaiting can throw FaultException&lt;OdpExternalException&gt;.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyByExter" +
        "nalIdRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyByExter" +
        "nalIdResponse")]
    global::System.Threading.Tasks.Task<getCompanyByExternalIdResponse> getCompanyByExternalIdAsync(getCompanyByExternalIdRequest request);
    
    /// <summary>
    /// The Action is joined from "…regenerateCompanyK" + "eyCodeRequest". Each call is a separate
    /// request, and the contract does not make repeated calls collapse into one.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/regenerateCompanyK" +
        "eyCodeRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/regenerateCompanyK" +
        "eyCodeResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    regenerateCompanyKeyCodeResponse regenerateCompanyKeyCode(regenerateCompanyKeyCodeRequest request);
    
    /// <summary>
    /// Task form of regenerateCompanyKeyCode; a retry after a timeout sends the request again.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/regenerateCompanyK" +
        "eyCodeRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/regenerateCompanyK" +
        "eyCodeResponse")]
    global::System.Threading.Tasks.Task<regenerateCompanyKeyCodeResponse> regenerateCompanyKeyCodeAsync(regenerateCompanyKeyCodeRequest request);
    
    /// <summary>
    /// This is the …AndCountryRequest operation, separate from the …AndCountryCodeRequest one.
    /// Choosing the wrong method sends a different Action and a different request type.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyByOrgan" +
        "izationNumberAndCountryRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyByOrgan" +
        "izationNumberAndCountryResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getCompanyByOrganizationNumberAndCountryResponse getCompanyByOrganizationNumberAndCountry(getCompanyByOrganizationNumberAndCountryRequest request);
    
    /// <summary>
    /// Async form of the Country variant, paired by its exact name.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyByOrgan" +
        "izationNumberAndCountryRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompanyByOrgan" +
        "izationNumberAndCountryResponse")]
    global::System.Threading.Tasks.Task<getCompanyByOrganizationNumberAndCountryResponse> getCompanyByOrganizationNumberAndCountryAsync(getCompanyByOrganizationNumberAndCountryRequest request);
    
    /// <summary>
    /// The operation name starts with a noun, but the Action still follows the
    /// …/Administration/&lt;name&gt;Request pattern: "…customerOfLicenseRequ" + "est".
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/customerOfLicenseRequ" +
        "est", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/customerOfLicenseRes" +
        "ponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    customerOfLicenseResponse customerOfLicense(customerOfLicenseRequest request);
    
    /// <summary>
    /// Asynchronous form of customerOfLicense.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/customerOfLicenseRequ" +
        "est", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/customerOfLicenseRes" +
        "ponse")]
    global::System.Threading.Tasks.Task<customerOfLicenseResponse> customerOfLicenseAsync(customerOfLicenseRequest request);
    
    /// <summary>
    /// The Action is joined from "…getApplicationWebUr" + "lRequest". Any URL comes back inside the
    /// response wrapper.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationWebUr" +
        "lRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationWebUr" +
        "lResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getApplicationWebUrlResponse getApplicationWebUrl(getApplicationWebUrlRequest request);
    
    /// <summary>
    /// Task form of getApplicationWebUrl.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationWebUr" +
        "lRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getApplicationWebUr" +
        "lResponse")]
    global::System.Threading.Tasks.Task<getApplicationWebUrlResponse> getApplicationWebUrlAsync(getApplicationWebUrlRequest request);
    
    /// <summary>
    /// The joined Action is …/getAvailableApplicationTypesRequest. It still takes a request
    /// wrapper, even though only ping takes no argument.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getAvailableApplicatio" +
        "nTypesRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getAvailableApplicatio" +
        "nTypesResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getAvailableApplicationTypesResponse getAvailableApplicationTypes(getAvailableApplicationTypesRequest request);
    
    /// <summary>
    /// Awaitable form of getAvailableApplicationTypes.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getAvailableApplicatio" +
        "nTypesRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getAvailableApplicatio" +
        "nTypesResponse")]
    global::System.Threading.Tasks.Task<getAvailableApplicationTypesResponse> getAvailableApplicationTypesAsync(getAvailableApplicationTypesRequest request);
    
    /// <summary>
    /// The Action is joined from "…validateOnpremiseDocu" + "mentRequest". The validation outcome
    /// comes back in the response wrapper, and no typed fault is declared for a rejected document.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/validateOnpremiseDocu" +
        "mentRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/validateOnpremiseDocu" +
        "mentResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    validateOnpremiseDocumentResponse validateOnpremiseDocument(validateOnpremiseDocumentRequest request);
    
    /// <summary>
    /// Task form of validateOnpremiseDocument.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/validateOnpremiseDocu" +
        "mentRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/validateOnpremiseDocu" +
        "mentResponse")]
    global::System.Threading.Tasks.Task<validateOnpremiseDocumentResponse> validateOnpremiseDocumentAsync(validateOnpremiseDocumentRequest request);
    
    /// <summary>
    /// The parameter type is onpremisePublicKeyRequest1 while the response type is
    /// onpremisePublicKeyResponse, so the two type names do not follow the same pattern. The Action
    /// sent is still …/onpremisePublicKeyRequest, and the Async twin must take the same
    /// onpremisePublicKeyRequest1 type to pair with this method.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/onpremisePublicKeyReq" +
        "uest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/onpremisePublicKeyRes" +
        "ponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    onpremisePublicKeyResponse onpremisePublicKey(onpremisePublicKeyRequest1 request);
    
    /// <summary>
    /// Takes onpremisePublicKeyRequest1 exactly as the blocking form does; a different parameter
    /// type would break the pairing.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/onpremisePublicKeyReq" +
        "uest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/onpremisePublicKeyRes" +
        "ponse")]
    global::System.Threading.Tasks.Task<onpremisePublicKeyResponse> onpremisePublicKeyAsync(onpremisePublicKeyRequest1 request);
    
    /// <summary>
    /// The Action is joined from "…getContextRolesForUse" + "rUnderApplicationTypesRequest". All
    /// roles arrive in one response wrapper.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getContextRolesForUse" +
        "rUnderApplicationTypesRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getContextRolesForUse" +
        "rUnderApplicationTypesResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getContextRolesForUserUnderApplicationTypesResponse getContextRolesForUserUnderApplicationTypes(getContextRolesForUserUnderApplicationTypesRequest request);
    
    /// <summary>
    /// Asynchronous form of getContextRolesForUserUnderApplicationTypes.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getContextRolesForUse" +
        "rUnderApplicationTypesRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getContextRolesForUse" +
        "rUnderApplicationTypesResponse")]
    global::System.Threading.Tasks.Task<getContextRolesForUserUnderApplicationTypesResponse> getContextRolesForUserUnderApplicationTypesAsync(getContextRolesForUserUnderApplicationTypesRequest request);
    
    /// <summary>
    /// The joined Action is …/getCompaniesOfCustomerRequest. This is a separate operation from
    /// getCustomersOfCustomer.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompaniesOfCus" +
        "tomerRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompaniesOfCus" +
        "tomerResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getCompaniesOfCustomerResponse getCompaniesOfCustomer(getCompaniesOfCustomerRequest request);
    
    /// <summary>
    /// Task form of getCompaniesOfCustomer.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompaniesOfCus" +
        "tomerRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCompaniesOfCus" +
        "tomerResponse")]
    global::System.Threading.Tasks.Task<getCompaniesOfCustomerResponse> getCompaniesOfCustomerAsync(getCompaniesOfCustomerRequest request);
    
    /// <summary>
    /// Declares OdpBusinessException under …/setApplicationInstanceUrl/Fault/OdpBusinessException
    /// and has no return attribute, like the activate and release operations. It still returns a
    /// response wrapper and waits for the reply.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/setApplicationInstan" +
        "ceUrlRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/setApplicationInstan" +
        "ceUrlResponse")]
    [global::System.ServiceModel.FaultContractAttribute(typeof(OdpBusinessException), Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/setApplicationInstan" +
        "ceUrl/Fault/OdpBusinessException", Name="OdpBusinessException")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    setApplicationInstanceUrlResponse setApplicationInstanceUrl(setApplicationInstanceUrlRequest request);
    
    /// <summary>
    /// Awaiting can throw FaultException&lt;OdpBusinessException&gt; when the service rejects the
    /// new value.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/setApplicationInstan" +
        "ceUrlRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/setApplicationInstan" +
        "ceUrlResponse")]
    global::System.Threading.Tasks.Task<setApplicationInstanceUrlResponse> setApplicationInstanceUrlAsync(setApplicationInstanceUrlRequest request);
    
    /// <summary>
    /// The Action is joined from "…getPrimaryContactOfC" + "ustomerRequest". No typed fault is
    /// declared.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getPrimaryContactOfC" +
        "ustomerRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getPrimaryContactOfC" +
        "ustomerResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getPrimaryContactOfCustomerResponse getPrimaryContactOfCustomer(getPrimaryContactOfCustomerRequest request);
    
    /// <summary>
    /// Asynchronous form of getPrimaryContactOfCustomer.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getPrimaryContactOfC" +
        "ustomerRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getPrimaryContactOfC" +
        "ustomerResponse")]
    global::System.Threading.Tasks.Task<getPrimaryContactOfCustomerResponse> getPrimaryContactOfCustomerAsync(getPrimaryContactOfCustomerRequest request);
    
    /// <summary>
    /// The joined Action is …/getLicenseApplicationInstanceByApplicationTypeAndCompanyRequest. Long
    /// Action strings are split only for layout; the joined value is the one compared.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getLicenseApplication" +
        "InstanceByApplicationTypeAndCompanyRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getLicenseApplication" +
        "InstanceByApplicationTypeAndCompanyResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getLicenseApplicationInstanceByApplicationTypeAndCompanyResponse getLicenseApplicationInstanceByApplicationTypeAndCompany(getLicenseApplicationInstanceByApplicationTypeAndCompanyRequest request);
    
    /// <summary>
    /// Task form of the operation above, with identical Action text.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getLicenseApplication" +
        "InstanceByApplicationTypeAndCompanyRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getLicenseApplication" +
        "InstanceByApplicationTypeAndCompanyResponse")]
    global::System.Threading.Tasks.Task<getLicenseApplicationInstanceByApplicationTypeAndCompanyResponse> getLicenseApplicationInstanceByApplicationTypeAndCompanyAsync(getLicenseApplicationInstanceByApplicationTypeAndCompanyRequest request);
    
    /// <summary>
    /// The Action pieces "…getLicenseApplication" + "InstanceByLicenseActicationKeyRequest" must
    /// keep their exact spelling, because the joined text is what the service receives.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getLicenseApplication" +
        "InstanceByLicenseActicationKeyRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getLicenseApplication" +
        "InstanceByLicenseActicationKeyResponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getLicenseApplicationInstanceByLicenseActicationKeyResponse getLicenseApplicationInstanceByLicenseActicationKey(getLicenseApplicationInstanceByLicenseActicationKeyRequest request);
    
    /// <summary>
    /// Async twin whose name repeats the blocking method's spelling, which keeps the pair together.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getLicenseApplication" +
        "InstanceByLicenseActicationKeyRequest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getLicenseApplication" +
        "InstanceByLicenseActicationKeyResponse")]
    global::System.Threading.Tasks.Task<getLicenseApplicationInstanceByLicenseActicationKeyResponse> getLicenseApplicationInstanceByLicenseActicationKeyAsync(getLicenseApplicationInstanceByLicenseActicationKeyRequest request);
    
    /// <summary>
    /// The Action is joined from "…getCountryByIdReque" + "st". This is one of three country
    /// operations, each with its own wrappers.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCountryByIdReque" +
        "st", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCountryByIdResp" +
        "onse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getCountryByIdResponse getCountryById(getCountryByIdRequest request);
    
    /// <summary>
    /// Task form of getCountryById.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCountryByIdReque" +
        "st", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCountryByIdResp" +
        "onse")]
    global::System.Threading.Tasks.Task<getCountryByIdResponse> getCountryByIdAsync(getCountryByIdRequest request);
    
    /// <summary>
    /// The joined Action is …/getCountryByCodeRequest. It is separate from getCountryById, so a
    /// code and an id travel in different request types.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCountryByCodeR" +
        "equest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCountryByCodeR" +
        "esponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getCountryByCodeResponse getCountryByCode(getCountryByCodeRequest request);
    
    /// <summary>
    /// Asynchronous form of getCountryByCode.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCountryByCodeR" +
        "equest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCountryByCodeR" +
        "esponse")]
    global::System.Threading.Tasks.Task<getCountryByCodeResponse> getCountryByCodeAsync(getCountryByCodeRequest request);
    
    /// <summary>
    /// The Action is joined from "…getCountryListReques" + "t". The size of this reply grows with
    /// the data and counts against the binding's receive quota.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCountryListReques" +
        "t", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCountryListRespo" +
        "nse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getCountryListResponse getCountryList(getCountryListRequest request);
    
    /// <summary>
    /// Awaitable form of getCountryList.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCountryListReques" +
        "t", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getCountryListRespo" +
        "nse")]
    global::System.Threading.Tasks.Task<getCountryListResponse> getCountryListAsync(getCountryListRequest request);
    
    /// <summary>
    /// The joined Action is …/getLanguageByIdRequest. This operation sits beside getLanguageByCode
    /// and getLanguagesListByCountry, each with its own wrappers.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getLanguageByIdRequ" +
        "est", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getLanguageByIdRes" +
        "ponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getLanguageByIdResponse getLanguageById(getLanguageByIdRequest request);
    
    /// <summary>
    /// Task form of getLanguageById.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getLanguageByIdRequ" +
        "est", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getLanguageByIdRes" +
        "ponse")]
    global::System.Threading.Tasks.Task<getLanguageByIdResponse> getLanguageByIdAsync(getLanguageByIdRequest request);
    
    /// <summary>
    /// The Action is joined from "…getLanguageByCodeR" + "equest". It is the last operation of the
    /// contract and follows the same request-reply, XmlSerializer and untyped-fault pattern as most
    /// of the rest.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getLanguageByCodeR" +
        "equest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getLanguageByCodeR" +
        "esponse")]
    [global::System.ServiceModel.XmlSerializerFormatAttribute(SupportFaults=true)]
    [return: global::System.ServiceModel.MessageParameterAttribute(Name="return")]
    getLanguageByCodeResponse getLanguageByCode(getLanguageByCodeRequest request);
    
    /// <summary>
    /// Async twin of getLanguageByCode, closing the contract; like every Task method here, it is
    /// paired by name with its blocking method.
    /// </summary>
    [global::System.ServiceModel.OperationContractAttribute(Action="com.galbemex.odp.ws.odpwebservices.administration/Administration/getLanguageByCodeR" +
        "equest", ReplyAction="com.galbemex.odp.ws.odpwebservices.administration/Administration/getLanguageByCodeR" +
        "esponse")]
    global::System.Threading.Tasks.Task<getLanguageByCodeResponse> getLanguageByCodeAsync(getLanguageByCodeRequest request);
}
