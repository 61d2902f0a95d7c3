namespace Galbemex.Licensing.LicensingAdministrationService
{
    using System;


    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    [System.ServiceModel.ServiceContractAttribute(ConfigurationName="LicensingAdministrationService.Administration")]
    public interface Administration
    {
        
        // CODEGEN: Generating message contract since the wrapper name (getLanguagesListByCountry) of message getLanguagesListByCountryRequest does not match the default value (getLanguagesListByCountry)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getLanguagesListByCountry", ReplyAction="urn:Administration/getLanguagesListByCountryResponse")]
        getLanguagesListByCountryResponse getLanguagesListByCountry(getLanguagesListByCountryRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getLanguagesListByCountry) of message getLanguagesListByCountryRequest does not match the default value (getLanguagesListByCountry)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getLanguagesListByCountry", ReplyAction="urn:Administration/getLanguagesListByCountryResponse")]
        System.Threading.Tasks.Task<getLanguagesListByCountryResponse> getLanguagesListByCountryAsync(getLanguagesListByCountryRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getServiceInstanceListByServiceTypeName) of message getServiceInstanceListByServiceTypeNameRequest does not match the default value (getServiceInstanceListByServiceTypeName)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getServiceInstanceListByServiceTypeName", ReplyAction="urn:Administration/getServiceInstanceListByServiceTypeNameResponse")]
        getServiceInstanceListByServiceTypeNameResponse getServiceInstanceListByServiceTypeName(getServiceInstanceListByServiceTypeNameRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getServiceInstanceListByServiceTypeName) of message getServiceInstanceListByServiceTypeNameRequest does not match the default value (getServiceInstanceListByServiceTypeName)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getServiceInstanceListByServiceTypeName", ReplyAction="urn:Administration/getServiceInstanceListByServiceTypeNameResponse")]
        System.Threading.Tasks.Task<getServiceInstanceListByServiceTypeNameResponse> getServiceInstanceListByServiceTypeNameAsync(getServiceInstanceListByServiceTypeNameRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (createProduct) of message createProductRequest does not match the default value (createProduct)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/createProduct", ReplyAction="urn:Administration/createProductResponse")]
        createProductResponse createProduct(createProductRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (createProduct) of message createProductRequest does not match the default value (createProduct)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/createProduct", ReplyAction="urn:Administration/createProductResponse")]
        System.Threading.Tasks.Task<createProductResponse> createProductAsync(createProductRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCompany) of message getCompanyRequest does not match the default value (getCompany)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCompany", ReplyAction="urn:Administration/getCompanyResponse")]
        getCompanyResponse getCompany(getCompanyRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCompany) of message getCompanyRequest does not match the default value (getCompany)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCompany", ReplyAction="urn:Administration/getCompanyResponse")]
        System.Threading.Tasks.Task<getCompanyResponse> getCompanyAsync(getCompanyRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getServiceInstanceListByApplicationInstance) of message getServiceInstanceListByApplicationInstanceRequest does not match the default value (getServiceInstanceListByApplicationInstance)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getServiceInstanceListByApplicationInstance", ReplyAction="urn:Administration/getServiceInstanceListByApplicationInstanceResponse")]
        getServiceInstanceListByApplicationInstanceResponse getServiceInstanceListByApplicationInstance(getServiceInstanceListByApplicationInstanceRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getServiceInstanceListByApplicationInstance) of message getServiceInstanceListByApplicationInstanceRequest does not match the default value (getServiceInstanceListByApplicationInstance)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getServiceInstanceListByApplicationInstance", ReplyAction="urn:Administration/getServiceInstanceListByApplicationInstanceResponse")]
        System.Threading.Tasks.Task<getServiceInstanceListByApplicationInstanceResponse> getServiceInstanceListByApplicationInstanceAsync(getServiceInstanceListByApplicationInstanceRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getContextObjectChildrenListByParent) of message getContextObjectChildrenListByParentRequest does not match the default value (getContextObjectChildrenListByParent)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getContextObjectChildrenListByParent", ReplyAction="urn:Administration/getContextObjectChildrenListByParentResponse")]
        getContextObjectChildrenListByParentResponse getContextObjectChildrenListByParent(getContextObjectChildrenListByParentRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getContextObjectChildrenListByParent) of message getContextObjectChildrenListByParentRequest does not match the default value (getContextObjectChildrenListByParent)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getContextObjectChildrenListByParent", ReplyAction="urn:Administration/getContextObjectChildrenListByParentResponse")]
        System.Threading.Tasks.Task<getContextObjectChildrenListByParentResponse> getContextObjectChildrenListByParentAsync(getContextObjectChildrenListByParentRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCustomers) of message getCustomersRequest does not match the default value (getCustomers)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCustomers", ReplyAction="urn:Administration/getCustomersResponse")]
        getCustomersResponse getCustomers(getCustomersRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCustomers) of message getCustomersRequest does not match the default value (getCustomers)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCustomers", ReplyAction="urn:Administration/getCustomersResponse")]
        System.Threading.Tasks.Task<getCustomersResponse> getCustomersAsync(getCustomersRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getOperatingSystem) of message getOperatingSystemRequest does not match the default value (getOperatingSystem)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getOperatingSystem", ReplyAction="urn:Administration/getOperatingSystemResponse")]
        getOperatingSystemResponse getOperatingSystem(getOperatingSystemRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getOperatingSystem) of message getOperatingSystemRequest does not match the default value (getOperatingSystem)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getOperatingSystem", ReplyAction="urn:Administration/getOperatingSystemResponse")]
        System.Threading.Tasks.Task<getOperatingSystemResponse> getOperatingSystemAsync(getOperatingSystemRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getApplicationInstanceGroupsByCompany) of message getApplicationInstanceGroupsByCompanyRequest does not match the default value (getApplicationInstanceGroupsByCompany)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getApplicationInstanceGroupsByCompany", ReplyAction="urn:Administration/getApplicationInstanceGroupsByCompanyResponse")]
        getApplicationInstanceGroupsByCompanyResponse getApplicationInstanceGroupsByCompany(getApplicationInstanceGroupsByCompanyRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getApplicationInstanceGroupsByCompany) of message getApplicationInstanceGroupsByCompanyRequest does not match the default value (getApplicationInstanceGroupsByCompany)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getApplicationInstanceGroupsByCompany", ReplyAction="urn:Administration/getApplicationInstanceGroupsByCompanyResponse")]
        System.Threading.Tasks.Task<getApplicationInstanceGroupsByCompanyResponse> getApplicationInstanceGroupsByCompanyAsync(getApplicationInstanceGroupsByCompanyRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getApplicationTypeNameByInvariant) of message getApplicationTypeNameByInvariantRequest does not match the default value (getApplicationTypeNameByInvariant)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getApplicationTypeNameByInvariant", ReplyAction="urn:Administration/getApplicationTypeNameByInvariantResponse")]
        getApplicationTypeNameByInvariantResponse getApplicationTypeNameByInvariant(getApplicationTypeNameByInvariantRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getApplicationTypeNameByInvariant) of message getApplicationTypeNameByInvariantRequest does not match the default value (getApplicationTypeNameByInvariant)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getApplicationTypeNameByInvariant", ReplyAction="urn:Administration/getApplicationTypeNameByInvariantResponse")]
        System.Threading.Tasks.Task<getApplicationTypeNameByInvariantResponse> getApplicationTypeNameByInvariantAsync(getApplicationTypeNameByInvariantRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getApplicationInstancesListByCompanyApplication) of message getApplicationInstancesListByCompanyApplicationRequest does not match the default value (getApplicationInstancesListByCompanyApplication)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getApplicationInstancesListByCompanyApplication", ReplyAction="urn:Administration/getApplicationInstancesListByCompanyApplicationResponse")]
        getApplicationInstancesListByCompanyApplicationResponse getApplicationInstancesListByCompanyApplication(getApplicationInstancesListByCompanyApplicationRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getApplicationInstancesListByCompanyApplication) of message getApplicationInstancesListByCompanyApplicationRequest does not match the default value (getApplicationInstancesListByCompanyApplication)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getApplicationInstancesListByCompanyApplication", ReplyAction="urn:Administration/getApplicationInstancesListByCompanyApplicationResponse")]
        System.Threading.Tasks.Task<getApplicationInstancesListByCompanyApplicationResponse> getApplicationInstancesListByCompanyApplicationAsync(getApplicationInstancesListByCompanyApplicationRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getPartners) of message getPartnersRequest does not match the default value (getPartners)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getPartners", ReplyAction="urn:Administration/getPartnersResponse")]
        getPartnersResponse getPartners(getPartnersRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getPartners) of message getPartnersRequest does not match the default value (getPartners)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getPartners", ReplyAction="urn:Administration/getPartnersResponse")]
        System.Threading.Tasks.Task<getPartnersResponse> getPartnersAsync(getPartnersRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (createUserIfDoesntExist) of message createUserIfDoesntExistRequest does not match the default value (createUserIfDoesntExist)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/createUserIfDoesntExist", ReplyAction="urn:Administration/createUserIfDoesntExistResponse")]
        createUserIfDoesntExistResponse createUserIfDoesntExist(createUserIfDoesntExistRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (createUserIfDoesntExist) of message createUserIfDoesntExistRequest does not match the default value (createUserIfDoesntExist)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/createUserIfDoesntExist", ReplyAction="urn:Administration/createUserIfDoesntExistResponse")]
        System.Threading.Tasks.Task<createUserIfDoesntExistResponse> createUserIfDoesntExistAsync(createUserIfDoesntExistRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (importOrUpdateUsers) of message importOrUpdateUsersRequest does not match the default value (importOrUpdateUsers)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/importOrUpdateUsers", ReplyAction="urn:Administration/importOrUpdateUsersResponse")]
        importOrUpdateUsersResponse importOrUpdateUsers(importOrUpdateUsersRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (importOrUpdateUsers) of message importOrUpdateUsersRequest does not match the default value (importOrUpdateUsers)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/importOrUpdateUsers", ReplyAction="urn:Administration/importOrUpdateUsersResponse")]
        System.Threading.Tasks.Task<importOrUpdateUsersResponse> importOrUpdateUsersAsync(importOrUpdateUsersRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getUserByUserEmail) of message getUserByUserEmailRequest does not match the default value (getUserByUserEmail)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getUserByUserEmail", ReplyAction="urn:Administration/getUserByUserEmailResponse")]
        getUserByUserEmailResponse getUserByUserEmail(getUserByUserEmailRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getUserByUserEmail) of message getUserByUserEmailRequest does not match the default value (getUserByUserEmail)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getUserByUserEmail", ReplyAction="urn:Administration/getUserByUserEmailResponse")]
        System.Threading.Tasks.Task<getUserByUserEmailResponse> getUserByUserEmailAsync(getUserByUserEmailRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getUserById) of message getUserByIdRequest does not match the default value (getUserById)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getUserById", ReplyAction="urn:Administration/getUserByIdResponse")]
        getUserByIdResponse getUserById(getUserByIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getUserById) of message getUserByIdRequest does not match the default value (getUserById)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getUserById", ReplyAction="urn:Administration/getUserByIdResponse")]
        System.Threading.Tasks.Task<getUserByIdResponse> getUserByIdAsync(getUserByIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getReportById) of message getReportByIdRequest does not match the default value (getReportById)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getReportById", ReplyAction="urn:Administration/getReportByIdResponse")]
        getReportByIdResponse getReportById(getReportByIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getReportById) of message getReportByIdRequest does not match the default value (getReportById)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getReportById", ReplyAction="urn:Administration/getReportByIdResponse")]
        System.Threading.Tasks.Task<getReportByIdResponse> getReportByIdAsync(getReportByIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (companiesByApplicationInstanceUriAndApplicationType) of message companiesByApplicationInstanceUriAndApplicationTypeRequest does not match the default value (companiesByApplicationInstanceUriAndApplicationType)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/companiesByApplicationInstanceUriAndApplicationType", ReplyAction="urn:Administration/companiesByApplicationInstanceUriAndApplicationTypeRe" +
            "sponse")]
        companiesByApplicationInstanceUriAndApplicationTypeResponse companiesByApplicationInstanceUriAndApplicationType(companiesByApplicationInstanceUriAndApplicationTypeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (companiesByApplicationInstanceUriAndApplicationType) of message companiesByApplicationInstanceUriAndApplicationTypeRequest does not match the default value (companiesByApplicationInstanceUriAndApplicationType)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/companiesByApplicationInstanceUriAndApplicationType", ReplyAction="urn:Administration/companiesByApplicationInstanceUriAndApplicationTypeRe" +
            "sponse")]
        System.Threading.Tasks.Task<companiesByApplicationInstanceUriAndApplicationTypeResponse> companiesByApplicationInstanceUriAndApplicationTypeAsync(companiesByApplicationInstanceUriAndApplicationTypeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getApplicationInstanceURIForApplicationType) of message getApplicationInstanceURIForApplicationTypeRequest does not match the default value (getApplicationInstanceURIForApplicationType)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getApplicationInstanceURIForApplicationType", ReplyAction="urn:Administration/getApplicationInstanceURIForApplicationTypeResponse")]
        getApplicationInstanceURIForApplicationTypeResponse getApplicationInstanceURIForApplicationType(getApplicationInstanceURIForApplicationTypeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getApplicationInstanceURIForApplicationType) of message getApplicationInstanceURIForApplicationTypeRequest does not match the default value (getApplicationInstanceURIForApplicationType)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getApplicationInstanceURIForApplicationType", ReplyAction="urn:Administration/getApplicationInstanceURIForApplicationTypeResponse")]
        System.Threading.Tasks.Task<getApplicationInstanceURIForApplicationTypeResponse> getApplicationInstanceURIForApplicationTypeAsync(getApplicationInstanceURIForApplicationTypeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getApplicationInstancesListByApplicationTypeName) of message getApplicationInstancesListByApplicationTypeNameRequest does not match the default value (getApplicationInstancesListByApplicationTypeName)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getApplicationInstancesListByApplicationTypeName", ReplyAction="urn:Administration/getApplicationInstancesListByApplicationTypeNameResponse" +
            "")]
        getApplicationInstancesListByApplicationTypeNameResponse getApplicationInstancesListByApplicationTypeName(getApplicationInstancesListByApplicationTypeNameRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getApplicationInstancesListByApplicationTypeName) of message getApplicationInstancesListByApplicationTypeNameRequest does not match the default value (getApplicationInstancesListByApplicationTypeName)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getApplicationInstancesListByApplicationTypeName", ReplyAction="urn:Administration/getApplicationInstancesListByApplicationTypeNameResponse" +
            "")]
        System.Threading.Tasks.Task<getApplicationInstancesListByApplicationTypeNameResponse> getApplicationInstancesListByApplicationTypeNameAsync(getApplicationInstancesListByApplicationTypeNameRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getServiceTypeByName) of message getServiceTypeByNameRequest does not match the default value (getServiceTypeByName)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getServiceTypeByName", ReplyAction="urn:Administration/getServiceTypeByNameResponse")]
        getServiceTypeByNameResponse getServiceTypeByName(getServiceTypeByNameRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getServiceTypeByName) of message getServiceTypeByNameRequest does not match the default value (getServiceTypeByName)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getServiceTypeByName", ReplyAction="urn:Administration/getServiceTypeByNameResponse")]
        System.Threading.Tasks.Task<getServiceTypeByNameResponse> getServiceTypeByNameAsync(getServiceTypeByNameRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCompanyApplicationForApplicationType) of message getCompanyApplicationForApplicationTypeRequest does not match the default value (getCompanyApplicationForApplicationType)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCompanyApplicationForApplicationType", ReplyAction="urn:Administration/getCompanyApplicationForApplicationTypeResponse")]
        getCompanyApplicationForApplicationTypeResponse getCompanyApplicationForApplicationType(getCompanyApplicationForApplicationTypeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCompanyApplicationForApplicationType) of message getCompanyApplicationForApplicationTypeRequest does not match the default value (getCompanyApplicationForApplicationType)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCompanyApplicationForApplicationType", ReplyAction="urn:Administration/getCompanyApplicationForApplicationTypeResponse")]
        System.Threading.Tasks.Task<getCompanyApplicationForApplicationTypeResponse> getCompanyApplicationForApplicationTypeAsync(getCompanyApplicationForApplicationTypeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getLicenses) of message getLicensesRequest does not match the default value (getLicenses)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getLicenses", ReplyAction="urn:Administration/getLicensesResponse")]
        getLicensesResponse getLicenses(getLicensesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getLicenses) of message getLicensesRequest does not match the default value (getLicenses)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getLicenses", ReplyAction="urn:Administration/getLicensesResponse")]
        System.Threading.Tasks.Task<getLicensesResponse> getLicensesAsync(getLicensesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (activateApplicationForCompany) of message activateApplicationForCompanyRequest does not match the default value (activateApplicationForCompany)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/activateApplicationForCompany", ReplyAction="urn:Administration/activateApplicationForCompanyResponse")]
        activateApplicationForCompanyResponse activateApplicationForCompany(activateApplicationForCompanyRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (activateApplicationForCompany) of message activateApplicationForCompanyRequest does not match the default value (activateApplicationForCompany)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/activateApplicationForCompany", ReplyAction="urn:Administration/activateApplicationForCompanyResponse")]
        System.Threading.Tasks.Task<activateApplicationForCompanyResponse> activateApplicationForCompanyAsync(activateApplicationForCompanyRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (importOrUpdateLicenses) of message importOrUpdateLicensesRequest does not match the default value (importOrUpdateLicenses)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/importOrUpdateLicenses", ReplyAction="urn:Administration/importOrUpdateLicensesResponse")]
        importOrUpdateLicensesResponse importOrUpdateLicenses(importOrUpdateLicensesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (importOrUpdateLicenses) of message importOrUpdateLicensesRequest does not match the default value (importOrUpdateLicenses)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/importOrUpdateLicenses", ReplyAction="urn:Administration/importOrUpdateLicensesResponse")]
        System.Threading.Tasks.Task<importOrUpdateLicensesResponse> importOrUpdateLicensesAsync(importOrUpdateLicensesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCustomerInfromationForPartner) of message getCustomerInfromationForPartnerRequest does not match the default value (getCustomerInfromationForPartner)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCustomerInfromationForPartner", ReplyAction="urn:Administration/getCustomerInfromationForPartnerResponse")]
        getCustomerInfromationForPartnerResponse getCustomerInfromationForPartner(getCustomerInfromationForPartnerRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCustomerInfromationForPartner) of message getCustomerInfromationForPartnerRequest does not match the default value (getCustomerInfromationForPartner)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCustomerInfromationForPartner", ReplyAction="urn:Administration/getCustomerInfromationForPartnerResponse")]
        System.Threading.Tasks.Task<getCustomerInfromationForPartnerResponse> getCustomerInfromationForPartnerAsync(getCustomerInfromationForPartnerRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCustomerOfCustomerLicenses) of message getCustomerOfCustomerLicensesRequest does not match the default value (getCustomerOfCustomerLicenses)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCustomerOfCustomerLicenses", ReplyAction="urn:Administration/getCustomerOfCustomerLicensesResponse")]
        getCustomerOfCustomerLicensesResponse getCustomerOfCustomerLicenses(getCustomerOfCustomerLicensesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCustomerOfCustomerLicenses) of message getCustomerOfCustomerLicensesRequest does not match the default value (getCustomerOfCustomerLicenses)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCustomerOfCustomerLicenses", ReplyAction="urn:Administration/getCustomerOfCustomerLicensesResponse")]
        System.Threading.Tasks.Task<getCustomerOfCustomerLicensesResponse> getCustomerOfCustomerLicensesAsync(getCustomerOfCustomerLicensesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getServiceInstancesByCompanyId) of message getServiceInstancesByCompanyIdRequest does not match the default value (getServiceInstancesByCompanyId)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getServiceInstancesByCompanyId", ReplyAction="urn:Administration/getServiceInstancesByCompanyIdResponse")]
        getServiceInstancesByCompanyIdResponse getServiceInstancesByCompanyId(getServiceInstancesByCompanyIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getServiceInstancesByCompanyId) of message getServiceInstancesByCompanyIdRequest does not match the default value (getServiceInstancesByCompanyId)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getServiceInstancesByCompanyId", ReplyAction="urn:Administration/getServiceInstancesByCompanyIdResponse")]
        System.Threading.Tasks.Task<getServiceInstancesByCompanyIdResponse> getServiceInstancesByCompanyIdAsync(getServiceInstancesByCompanyIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (releaseCustomerLicense) of message releaseCustomerLicenseRequest does not match the default value (releaseCustomerLicense)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/releaseCustomerLicense", ReplyAction="urn:Administration/releaseCustomerLicenseResponse")]
        releaseCustomerLicenseResponse releaseCustomerLicense(releaseCustomerLicenseRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (releaseCustomerLicense) of message releaseCustomerLicenseRequest does not match the default value (releaseCustomerLicense)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/releaseCustomerLicense", ReplyAction="urn:Administration/releaseCustomerLicenseResponse")]
        System.Threading.Tasks.Task<releaseCustomerLicenseResponse> releaseCustomerLicenseAsync(releaseCustomerLicenseRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (activateLicense) of message activateLicenseRequest does not match the default value (activateLicense)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/activateLicense", ReplyAction="urn:Administration/activateLicenseResponse")]
        activateLicenseResponse activateLicense(activateLicenseRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (activateLicense) of message activateLicenseRequest does not match the default value (activateLicense)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/activateLicense", ReplyAction="urn:Administration/activateLicenseResponse")]
        System.Threading.Tasks.Task<activateLicenseResponse> activateLicenseAsync(activateLicenseRequest request);
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/ping", ReplyAction="urn:Administration/pingResponse")]
        void ping();
        
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/ping", ReplyAction="urn:Administration/pingResponse")]
        System.Threading.Tasks.Task pingAsync();
        
        // CODEGEN: Generating message contract since the wrapper name (getCustomerOfGalbemexById) of message getCustomerOfGalbemexByIdRequest does not match the default value (getCustomerOfGalbemexById)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCustomerOfGalbemexById", ReplyAction="urn:Administration/getCustomerOfGalbemexByIdResponse")]
        getCustomerOfGalbemexByIdResponse getCustomerOfGalbemexById(getCustomerOfGalbemexByIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCustomerOfGalbemexById) of message getCustomerOfGalbemexByIdRequest does not match the default value (getCustomerOfGalbemexById)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCustomerOfGalbemexById", ReplyAction="urn:Administration/getCustomerOfGalbemexByIdResponse")]
        System.Threading.Tasks.Task<getCustomerOfGalbemexByIdResponse> getCustomerOfGalbemexByIdAsync(getCustomerOfGalbemexByIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (importOrUpdatePartners) of message importOrUpdatePartnersRequest does not match the default value (importOrUpdatePartners)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/importOrUpdatePartners", ReplyAction="urn:Administration/importOrUpdatePartnersResponse")]
        importOrUpdatePartnersResponse importOrUpdatePartners(importOrUpdatePartnersRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (importOrUpdatePartners) of message importOrUpdatePartnersRequest does not match the default value (importOrUpdatePartners)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/importOrUpdatePartners", ReplyAction="urn:Administration/importOrUpdatePartnersResponse")]
        System.Threading.Tasks.Task<importOrUpdatePartnersResponse> importOrUpdatePartnersAsync(importOrUpdatePartnersRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (setApplicationTypeForProduct) of message setApplicationTypeForProductRequest does not match the default value (setApplicationTypeForProduct)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/setApplicationTypeForProduct", ReplyAction="urn:Administration/setApplicationTypeForProductResponse")]
        setApplicationTypeForProductResponse setApplicationTypeForProduct(setApplicationTypeForProductRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (setApplicationTypeForProduct) of message setApplicationTypeForProductRequest does not match the default value (setApplicationTypeForProduct)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/setApplicationTypeForProduct", ReplyAction="urn:Administration/setApplicationTypeForProductResponse")]
        System.Threading.Tasks.Task<setApplicationTypeForProductResponse> setApplicationTypeForProductAsync(setApplicationTypeForProductRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCustomersOfCustomer) of message getCustomersOfCustomerRequest does not match the default value (getCustomersOfCustomer)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCustomersOfCustomer", ReplyAction="urn:Administration/getCustomersOfCustomerResponse")]
        getCustomersOfCustomerResponse getCustomersOfCustomer(getCustomersOfCustomerRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCustomersOfCustomer) of message getCustomersOfCustomerRequest does not match the default value (getCustomersOfCustomer)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCustomersOfCustomer", ReplyAction="urn:Administration/getCustomersOfCustomerResponse")]
        System.Threading.Tasks.Task<getCustomersOfCustomerResponse> getCustomersOfCustomerAsync(getCustomersOfCustomerRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (importOrUpdateCustomers) of message importOrUpdateCustomersRequest does not match the default value (importOrUpdateCustomers)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/importOrUpdateCustomers", ReplyAction="urn:Administration/importOrUpdateCustomersResponse")]
        importOrUpdateCustomersResponse importOrUpdateCustomers(importOrUpdateCustomersRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (importOrUpdateCustomers) of message importOrUpdateCustomersRequest does not match the default value (importOrUpdateCustomers)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/importOrUpdateCustomers", ReplyAction="urn:Administration/importOrUpdateCustomersResponse")]
        System.Threading.Tasks.Task<importOrUpdateCustomersResponse> importOrUpdateCustomersAsync(importOrUpdateCustomersRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getProduct) of message getProductRequest does not match the default value (getProduct)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getProduct", ReplyAction="urn:Administration/getProductResponse")]
        getProductResponse getProduct(getProductRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getProduct) of message getProductRequest does not match the default value (getProduct)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getProduct", ReplyAction="urn:Administration/getProductResponse")]
        System.Threading.Tasks.Task<getProductResponse> getProductAsync(getProductRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getContactPersonExtendedDetailsById) of message getContactPersonExtendedDetailsByIdRequest does not match the default value (getContactPersonExtendedDetailsById)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getContactPersonExtendedDetailsById", ReplyAction="urn:Administration/getContactPersonExtendedDetailsByIdResponse")]
        getContactPersonExtendedDetailsByIdResponse getContactPersonExtendedDetailsById(getContactPersonExtendedDetailsByIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getContactPersonExtendedDetailsById) of message getContactPersonExtendedDetailsByIdRequest does not match the default value (getContactPersonExtendedDetailsById)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getContactPersonExtendedDetailsById", ReplyAction="urn:Administration/getContactPersonExtendedDetailsByIdResponse")]
        System.Threading.Tasks.Task<getContactPersonExtendedDetailsByIdResponse> getContactPersonExtendedDetailsByIdAsync(getContactPersonExtendedDetailsByIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getContactPersonsByContext) of message getContactPersonsByContextRequest does not match the default value (getContactPersonsByContext)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getContactPersonsByContext", ReplyAction="urn:Administration/getContactPersonsByContextResponse")]
        getContactPersonsByContextResponse getContactPersonsByContext(getContactPersonsByContextRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getContactPersonsByContext) of message getContactPersonsByContextRequest does not match the default value (getContactPersonsByContext)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getContactPersonsByContext", ReplyAction="urn:Administration/getContactPersonsByContextResponse")]
        System.Threading.Tasks.Task<getContactPersonsByContextResponse> getContactPersonsByContextAsync(getContactPersonsByContextRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (updateContactPerson) of message updateContactPersonRequest does not match the default value (updateContactPerson)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/updateContactPerson", ReplyAction="urn:Administration/updateContactPersonResponse")]
        updateContactPersonResponse updateContactPerson(updateContactPersonRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (updateContactPerson) of message updateContactPersonRequest does not match the default value (updateContactPerson)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/updateContactPerson", ReplyAction="urn:Administration/updateContactPersonResponse")]
        System.Threading.Tasks.Task<updateContactPersonResponse> updateContactPersonAsync(updateContactPersonRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (emailAddressIsReserved) of message emailAddressIsReservedRequest does not match the default value (emailAddressIsReserved)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/emailAddressIsReserved", ReplyAction="urn:Administration/emailAddressIsReservedResponse")]
        emailAddressIsReservedResponse emailAddressIsReserved(emailAddressIsReservedRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (emailAddressIsReserved) of message emailAddressIsReservedRequest does not match the default value (emailAddressIsReserved)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/emailAddressIsReserved", ReplyAction="urn:Administration/emailAddressIsReservedResponse")]
        System.Threading.Tasks.Task<emailAddressIsReservedResponse> emailAddressIsReservedAsync(emailAddressIsReservedRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (createContactPerson) of message createContactPersonRequest does not match the default value (createContactPerson)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/createContactPerson", ReplyAction="urn:Administration/createContactPersonResponse")]
        createContactPersonResponse createContactPerson(createContactPersonRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (createContactPerson) of message createContactPersonRequest does not match the default value (createContactPerson)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/createContactPerson", ReplyAction="urn:Administration/createContactPersonResponse")]
        System.Threading.Tasks.Task<createContactPersonResponse> createContactPersonAsync(createContactPersonRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getApplicationInstancesByCompany) of message getApplicationInstancesByCompanyRequest does not match the default value (getApplicationInstancesByCompany)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getApplicationInstancesByCompany", ReplyAction="urn:Administration/getApplicationInstancesByCompanyResponse")]
        getApplicationInstancesByCompanyResponse getApplicationInstancesByCompany(getApplicationInstancesByCompanyRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getApplicationInstancesByCompany) of message getApplicationInstancesByCompanyRequest does not match the default value (getApplicationInstancesByCompany)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getApplicationInstancesByCompany", ReplyAction="urn:Administration/getApplicationInstancesByCompanyResponse")]
        System.Threading.Tasks.Task<getApplicationInstancesByCompanyResponse> getApplicationInstancesByCompanyAsync(getApplicationInstancesByCompanyRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getContextObjectById) of message getContextObjectByIdRequest does not match the default value (getContextObjectById)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getContextObjectById", ReplyAction="urn:Administration/getContextObjectByIdResponse")]
        getContextObjectByIdResponse getContextObjectById(getContextObjectByIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getContextObjectById) of message getContextObjectByIdRequest does not match the default value (getContextObjectById)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getContextObjectById", ReplyAction="urn:Administration/getContextObjectByIdResponse")]
        System.Threading.Tasks.Task<getContextObjectByIdResponse> getContextObjectByIdAsync(getContextObjectByIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCompanyById) of message getCompanyByIdRequest does not match the default value (getCompanyById)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCompanyById", ReplyAction="urn:Administration/getCompanyByIdResponse")]
        getCompanyByIdResponse getCompanyById(getCompanyByIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCompanyById) of message getCompanyByIdRequest does not match the default value (getCompanyById)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCompanyById", ReplyAction="urn:Administration/getCompanyByIdResponse")]
        System.Threading.Tasks.Task<getCompanyByIdResponse> getCompanyByIdAsync(getCompanyByIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getDistributorById) of message getDistributorByIdRequest does not match the default value (getDistributorById)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getDistributorById", ReplyAction="urn:Administration/getDistributorByIdResponse")]
        getDistributorByIdResponse getDistributorById(getDistributorByIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getDistributorById) of message getDistributorByIdRequest does not match the default value (getDistributorById)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getDistributorById", ReplyAction="urn:Administration/getDistributorByIdResponse")]
        System.Threading.Tasks.Task<getDistributorByIdResponse> getDistributorByIdAsync(getDistributorByIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getApplicationInstanceById) of message getApplicationInstanceByIdRequest does not match the default value (getApplicationInstanceById)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getApplicationInstanceById", ReplyAction="urn:Administration/getApplicationInstanceByIdResponse")]
        getApplicationInstanceByIdResponse getApplicationInstanceById(getApplicationInstanceByIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getApplicationInstanceById) of message getApplicationInstanceByIdRequest does not match the default value (getApplicationInstanceById)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getApplicationInstanceById", ReplyAction="urn:Administration/getApplicationInstanceByIdResponse")]
        System.Threading.Tasks.Task<getApplicationInstanceByIdResponse> getApplicationInstanceByIdAsync(getApplicationInstanceByIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getContactPersonById) of message getContactPersonByIdRequest does not match the default value (getContactPersonById)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getContactPersonById", ReplyAction="urn:Administration/getContactPersonByIdResponse")]
        getContactPersonByIdResponse getContactPersonById(getContactPersonByIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getContactPersonById) of message getContactPersonByIdRequest does not match the default value (getContactPersonById)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getContactPersonById", ReplyAction="urn:Administration/getContactPersonByIdResponse")]
        System.Threading.Tasks.Task<getContactPersonByIdResponse> getContactPersonByIdAsync(getContactPersonByIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCompanyWithKeyCodesById) of message getCompanyWithKeyCodesByIdRequest does not match the default value (getCompanyWithKeyCodesById)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCompanyWithKeyCodesById", ReplyAction="urn:Administration/getCompanyWithKeyCodesByIdResponse")]
        getCompanyWithKeyCodesByIdResponse getCompanyWithKeyCodesById(getCompanyWithKeyCodesByIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCompanyWithKeyCodesById) of message getCompanyWithKeyCodesByIdRequest does not match the default value (getCompanyWithKeyCodesById)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCompanyWithKeyCodesById", ReplyAction="urn:Administration/getCompanyWithKeyCodesByIdResponse")]
        System.Threading.Tasks.Task<getCompanyWithKeyCodesByIdResponse> getCompanyWithKeyCodesByIdAsync(getCompanyWithKeyCodesByIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCompanyByOrganizationNumberAndCountryCode) of message getCompanyByOrganizationNumberAndCountryCodeRequest does not match the default value (getCompanyByOrganizationNumberAndCountryCode)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCompanyByOrganizationNumberAndCountryCode", ReplyAction="urn:Administration/getCompanyByOrganizationNumberAndCountryCodeResponse" +
            "")]
        getCompanyByOrganizationNumberAndCountryCodeResponse getCompanyByOrganizationNumberAndCountryCode(getCompanyByOrganizationNumberAndCountryCodeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCompanyByOrganizationNumberAndCountryCode) of message getCompanyByOrganizationNumberAndCountryCodeRequest does not match the default value (getCompanyByOrganizationNumberAndCountryCode)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCompanyByOrganizationNumberAndCountryCode", ReplyAction="urn:Administration/getCompanyByOrganizationNumberAndCountryCodeResponse" +
            "")]
        System.Threading.Tasks.Task<getCompanyByOrganizationNumberAndCountryCodeResponse> getCompanyByOrganizationNumberAndCountryCodeAsync(getCompanyByOrganizationNumberAndCountryCodeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCustomerOfCompany) of message getCustomerOfCompanyRequest does not match the default value (getCustomerOfCompany)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCustomerOfCompany", ReplyAction="urn:Administration/getCustomerOfCompanyResponse")]
        getCustomerOfCompanyResponse getCustomerOfCompany(getCustomerOfCompanyRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCustomerOfCompany) of message getCustomerOfCompanyRequest does not match the default value (getCustomerOfCompany)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCustomerOfCompany", ReplyAction="urn:Administration/getCustomerOfCompanyResponse")]
        System.Threading.Tasks.Task<getCustomerOfCompanyResponse> getCustomerOfCompanyAsync(getCustomerOfCompanyRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getPartnerByVBId) of message getPartnerByVBIdRequest does not match the default value (getPartnerByVBId)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getPartnerByVBId", ReplyAction="urn:Administration/getPartnerByVBIdResponse")]
        getPartnerByVBIdResponse getPartnerByVBId(getPartnerByVBIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getPartnerByVBId) of message getPartnerByVBIdRequest does not match the default value (getPartnerByVBId)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getPartnerByVBId", ReplyAction="urn:Administration/getPartnerByVBIdResponse")]
        System.Threading.Tasks.Task<getPartnerByVBIdResponse> getPartnerByVBIdAsync(getPartnerByVBIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getPartnerByCustomerId) of message getPartnerByCustomerIdRequest does not match the default value (getPartnerByCustomerId)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getPartnerByCustomerId", ReplyAction="urn:Administration/getPartnerByCustomerIdResponse")]
        getPartnerByCustomerIdResponse getPartnerByCustomerId(getPartnerByCustomerIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getPartnerByCustomerId) of message getPartnerByCustomerIdRequest does not match the default value (getPartnerByCustomerId)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getPartnerByCustomerId", ReplyAction="urn:Administration/getPartnerByCustomerIdResponse")]
        System.Threading.Tasks.Task<getPartnerByCustomerIdResponse> getPartnerByCustomerIdAsync(getPartnerByCustomerIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getUserByExternalId) of message getUserByExternalIdRequest does not match the default value (getUserByExternalId)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getUserByExternalId", ReplyAction="urn:Administration/getUserByExternalIdResponse")]
        getUserByExternalIdResponse getUserByExternalId(getUserByExternalIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getUserByExternalId) of message getUserByExternalIdRequest does not match the default value (getUserByExternalId)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getUserByExternalId", ReplyAction="urn:Administration/getUserByExternalIdResponse")]
        System.Threading.Tasks.Task<getUserByExternalIdResponse> getUserByExternalIdAsync(getUserByExternalIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCompanyByExternalId) of message getCompanyByExternalIdRequest does not match the default value (getCompanyByExternalId)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCompanyByExternalId", ReplyAction="urn:Administration/getCompanyByExternalIdResponse")]
        getCompanyByExternalIdResponse getCompanyByExternalId(getCompanyByExternalIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCompanyByExternalId) of message getCompanyByExternalIdRequest does not match the default value (getCompanyByExternalId)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCompanyByExternalId", ReplyAction="urn:Administration/getCompanyByExternalIdResponse")]
        System.Threading.Tasks.Task<getCompanyByExternalIdResponse> getCompanyByExternalIdAsync(getCompanyByExternalIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (regenerateCompanyKeyCode) of message regenerateCompanyKeyCodeRequest does not match the default value (regenerateCompanyKeyCode)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/regenerateCompanyKeyCode", ReplyAction="urn:Administration/regenerateCompanyKeyCodeResponse")]
        regenerateCompanyKeyCodeResponse regenerateCompanyKeyCode(regenerateCompanyKeyCodeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (regenerateCompanyKeyCode) of message regenerateCompanyKeyCodeRequest does not match the default value (regenerateCompanyKeyCode)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/regenerateCompanyKeyCode", ReplyAction="urn:Administration/regenerateCompanyKeyCodeResponse")]
        System.Threading.Tasks.Task<regenerateCompanyKeyCodeResponse> regenerateCompanyKeyCodeAsync(regenerateCompanyKeyCodeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCompanyByOrganizationNumberAndCountry) of message getCompanyByOrganizationNumberAndCountryRequest does not match the default value (getCompanyByOrganizationNumberAndCountry)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCompanyByOrganizationNumberAndCountry", ReplyAction="urn:Administration/getCompanyByOrganizationNumberAndCountryResponse")]
        getCompanyByOrganizationNumberAndCountryResponse getCompanyByOrganizationNumberAndCountry(getCompanyByOrganizationNumberAndCountryRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCompanyByOrganizationNumberAndCountry) of message getCompanyByOrganizationNumberAndCountryRequest does not match the default value (getCompanyByOrganizationNumberAndCountry)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCompanyByOrganizationNumberAndCountry", ReplyAction="urn:Administration/getCompanyByOrganizationNumberAndCountryResponse")]
        System.Threading.Tasks.Task<getCompanyByOrganizationNumberAndCountryResponse> getCompanyByOrganizationNumberAndCountryAsync(getCompanyByOrganizationNumberAndCountryRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (customerOfLicense) of message customerOfLicenseRequest does not match the default value (customerOfLicense)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/customerOfLicense", ReplyAction="urn:Administration/customerOfLicenseResponse")]
        customerOfLicenseResponse customerOfLicense(customerOfLicenseRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (customerOfLicense) of message customerOfLicenseRequest does not match the default value (customerOfLicense)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/customerOfLicense", ReplyAction="urn:Administration/customerOfLicenseResponse")]
        System.Threading.Tasks.Task<customerOfLicenseResponse> customerOfLicenseAsync(customerOfLicenseRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getApplicationWebUrl) of message getApplicationWebUrlRequest does not match the default value (getApplicationWebUrl)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getApplicationWebUrl", ReplyAction="urn:Administration/getApplicationWebUrlResponse")]
        getApplicationWebUrlResponse getApplicationWebUrl(getApplicationWebUrlRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getApplicationWebUrl) of message getApplicationWebUrlRequest does not match the default value (getApplicationWebUrl)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getApplicationWebUrl", ReplyAction="urn:Administration/getApplicationWebUrlResponse")]
        System.Threading.Tasks.Task<getApplicationWebUrlResponse> getApplicationWebUrlAsync(getApplicationWebUrlRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getAvailableApplicationTypes) of message getAvailableApplicationTypesRequest does not match the default value (getAvailableApplicationTypes)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getAvailableApplicationTypes", ReplyAction="urn:Administration/getAvailableApplicationTypesResponse")]
        getAvailableApplicationTypesResponse getAvailableApplicationTypes(getAvailableApplicationTypesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getAvailableApplicationTypes) of message getAvailableApplicationTypesRequest does not match the default value (getAvailableApplicationTypes)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getAvailableApplicationTypes", ReplyAction="urn:Administration/getAvailableApplicationTypesResponse")]
        System.Threading.Tasks.Task<getAvailableApplicationTypesResponse> getAvailableApplicationTypesAsync(getAvailableApplicationTypesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (validateOnpremiseDocument) of message validateOnpremiseDocumentRequest does not match the default value (validateOnpremiseDocument)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/validateOnpremiseDocument", ReplyAction="urn:Administration/validateOnpremiseDocumentResponse")]
        validateOnpremiseDocumentResponse validateOnpremiseDocument(validateOnpremiseDocumentRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (validateOnpremiseDocument) of message validateOnpremiseDocumentRequest does not match the default value (validateOnpremiseDocument)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/validateOnpremiseDocument", ReplyAction="urn:Administration/validateOnpremiseDocumentResponse")]
        System.Threading.Tasks.Task<validateOnpremiseDocumentResponse> validateOnpremiseDocumentAsync(validateOnpremiseDocumentRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (onpremisePublicKey) of message onpremisePublicKeyRequest does not match the default value (onpremisePublicKey)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/onpremisePublicKey", ReplyAction="urn:Administration/onpremisePublicKeyResponse")]
        onpremisePublicKeyResponse onpremisePublicKey(onpremisePublicKeyRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (onpremisePublicKey) of message onpremisePublicKeyRequest does not match the default value (onpremisePublicKey)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/onpremisePublicKey", ReplyAction="urn:Administration/onpremisePublicKeyResponse")]
        System.Threading.Tasks.Task<onpremisePublicKeyResponse> onpremisePublicKeyAsync(onpremisePublicKeyRequest1 request);
        
        // CODEGEN: Generating message contract since the wrapper name (getContextRolesForUserUnderApplicationTypes) of message getContextRolesForUserUnderApplicationTypesRequest does not match the default value (getContextRolesForUserUnderApplicationTypes)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getContextRolesForUserUnderApplicationTypes", ReplyAction="urn:Administration/getContextRolesForUserUnderApplicationTypesResponse")]
        getContextRolesForUserUnderApplicationTypesResponse getContextRolesForUserUnderApplicationTypes(getContextRolesForUserUnderApplicationTypesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getContextRolesForUserUnderApplicationTypes) of message getContextRolesForUserUnderApplicationTypesRequest does not match the default value (getContextRolesForUserUnderApplicationTypes)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getContextRolesForUserUnderApplicationTypes", ReplyAction="urn:Administration/getContextRolesForUserUnderApplicationTypesResponse")]
        System.Threading.Tasks.Task<getContextRolesForUserUnderApplicationTypesResponse> getContextRolesForUserUnderApplicationTypesAsync(getContextRolesForUserUnderApplicationTypesRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCompaniesOfCustomer) of message getCompaniesOfCustomerRequest does not match the default value (getCompaniesOfCustomer)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCompaniesOfCustomer", ReplyAction="urn:Administration/getCompaniesOfCustomerResponse")]
        getCompaniesOfCustomerResponse getCompaniesOfCustomer(getCompaniesOfCustomerRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCompaniesOfCustomer) of message getCompaniesOfCustomerRequest does not match the default value (getCompaniesOfCustomer)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCompaniesOfCustomer", ReplyAction="urn:Administration/getCompaniesOfCustomerResponse")]
        System.Threading.Tasks.Task<getCompaniesOfCustomerResponse> getCompaniesOfCustomerAsync(getCompaniesOfCustomerRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (setApplicationInstanceUrl) of message setApplicationInstanceUrlRequest does not match the default value (setApplicationInstanceUrl)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/setApplicationInstanceUrl", ReplyAction="urn:Administration/setApplicationInstanceUrlResponse")]
        setApplicationInstanceUrlResponse setApplicationInstanceUrl(setApplicationInstanceUrlRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (setApplicationInstanceUrl) of message setApplicationInstanceUrlRequest does not match the default value (setApplicationInstanceUrl)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/setApplicationInstanceUrl", ReplyAction="urn:Administration/setApplicationInstanceUrlResponse")]
        System.Threading.Tasks.Task<setApplicationInstanceUrlResponse> setApplicationInstanceUrlAsync(setApplicationInstanceUrlRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getPrimaryContactOfCustomer) of message getPrimaryContactOfCustomerRequest does not match the default value (getPrimaryContactOfCustomer)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getPrimaryContactOfCustomer", ReplyAction="urn:Administration/getPrimaryContactOfCustomerResponse")]
        getPrimaryContactOfCustomerResponse getPrimaryContactOfCustomer(getPrimaryContactOfCustomerRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getPrimaryContactOfCustomer) of message getPrimaryContactOfCustomerRequest does not match the default value (getPrimaryContactOfCustomer)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getPrimaryContactOfCustomer", ReplyAction="urn:Administration/getPrimaryContactOfCustomerResponse")]
        System.Threading.Tasks.Task<getPrimaryContactOfCustomerResponse> getPrimaryContactOfCustomerAsync(getPrimaryContactOfCustomerRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getLicenseApplicationInstanceByApplicationTypeAndCompany) of message getLicenseApplicationInstanceByApplicationTypeAndCompanyRequest does not match the default value (getLicenseApplicationInstanceByApplicationTypeAndCompany)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getLicenseApplicationInstanceByApplicationTypeAndCompany", ReplyAction="urn:Administration/getLicenseApplicationInstanceByApplicationTypeAndCompanyRespons" +
            "e")]
        getLicenseApplicationInstanceByApplicationTypeAndCompanyResponse getLicenseApplicationInstanceByApplicationTypeAndCompany(getLicenseApplicationInstanceByApplicationTypeAndCompanyRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getLicenseApplicationInstanceByApplicationTypeAndCompany) of message getLicenseApplicationInstanceByApplicationTypeAndCompanyRequest does not match the default value (getLicenseApplicationInstanceByApplicationTypeAndCompany)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getLicenseApplicationInstanceByApplicationTypeAndCompany", ReplyAction="urn:Administration/getLicenseApplicationInstanceByApplicationTypeAndCompanyRespons" +
            "e")]
        System.Threading.Tasks.Task<getLicenseApplicationInstanceByApplicationTypeAndCompanyResponse> getLicenseApplicationInstanceByApplicationTypeAndCompanyAsync(getLicenseApplicationInstanceByApplicationTypeAndCompanyRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getLicenseApplicationInstanceByLicenseActicationKey) of message getLicenseApplicationInstanceByLicenseActicationKeyRequest does not match the default value (getLicenseApplicationInstanceByLicenseActicationKey)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getLicenseApplicationInstanceByLicenseActicationKey", ReplyAction="urn:Administration/getLicenseApplicationInstanceByLicenseActicationKeyRespon" +
            "se")]
        getLicenseApplicationInstanceByLicenseActicationKeyResponse getLicenseApplicationInstanceByLicenseActicationKey(getLicenseApplicationInstanceByLicenseActicationKeyRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getLicenseApplicationInstanceByLicenseActicationKey) of message getLicenseApplicationInstanceByLicenseActicationKeyRequest does not match the default value (getLicenseApplicationInstanceByLicenseActicationKey)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getLicenseApplicationInstanceByLicenseActicationKey", ReplyAction="urn:Administration/getLicenseApplicationInstanceByLicenseActicationKeyRespon" +
            "se")]
        System.Threading.Tasks.Task<getLicenseApplicationInstanceByLicenseActicationKeyResponse> getLicenseApplicationInstanceByLicenseActicationKeyAsync(getLicenseApplicationInstanceByLicenseActicationKeyRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCountryById) of message getCountryByIdRequest does not match the default value (getCountryById)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCountryById", ReplyAction="urn:Administration/getCountryByIdResponse")]
        getCountryByIdResponse getCountryById(getCountryByIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCountryById) of message getCountryByIdRequest does not match the default value (getCountryById)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCountryById", ReplyAction="urn:Administration/getCountryByIdResponse")]
        System.Threading.Tasks.Task<getCountryByIdResponse> getCountryByIdAsync(getCountryByIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCountryByCode) of message getCountryByCodeRequest does not match the default value (getCountryByCode)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCountryByCode", ReplyAction="urn:Administration/getCountryByCodeResponse")]
        getCountryByCodeResponse getCountryByCode(getCountryByCodeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCountryByCode) of message getCountryByCodeRequest does not match the default value (getCountryByCode)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCountryByCode", ReplyAction="urn:Administration/getCountryByCodeResponse")]
        System.Threading.Tasks.Task<getCountryByCodeResponse> getCountryByCodeAsync(getCountryByCodeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCountryList) of message getCountryListRequest does not match the default value (getCountryList)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCountryList", ReplyAction="urn:Administration/getCountryListResponse")]
        getCountryListResponse getCountryList(getCountryListRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getCountryList) of message getCountryListRequest does not match the default value (getCountryList)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getCountryList", ReplyAction="urn:Administration/getCountryListResponse")]
        System.Threading.Tasks.Task<getCountryListResponse> getCountryListAsync(getCountryListRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getLanguageById) of message getLanguageByIdRequest does not match the default value (getLanguageById)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getLanguageById", ReplyAction="urn:Administration/getLanguageByIdResponse")]
        getLanguageByIdResponse getLanguageById(getLanguageByIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getLanguageById) of message getLanguageByIdRequest does not match the default value (getLanguageById)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getLanguageById", ReplyAction="urn:Administration/getLanguageByIdResponse")]
        System.Threading.Tasks.Task<getLanguageByIdResponse> getLanguageByIdAsync(getLanguageByIdRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getLanguageByCode) of message getLanguageByCodeRequest does not match the default value (getLanguageByCode)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getLanguageByCode", ReplyAction="urn:Administration/getLanguageByCodeResponse")]
        getLanguageByCodeResponse getLanguageByCode(getLanguageByCodeRequest request);
        
        // CODEGEN: Generating message contract since the wrapper name (getLanguageByCode) of message getLanguageByCodeRequest does not match the default value (getLanguageByCode)
        [System.ServiceModel.OperationContractAttribute(Action="urn:Administration/getLanguageByCode", ReplyAction="urn:Administration/getLanguageByCodeResponse")]
        System.Threading.Tasks.Task<getLanguageByCodeResponse> getLanguageByCodeAsync(getLanguageByCodeRequest request);
    }
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.ServiceModel", "4.0.0.0")]
    public class AdministrationClient : System.ServiceModel.ClientBase<Administration>, Administration
    {
        
        public AdministrationClient()
        {
        }
        
        public AdministrationClient(string endpointConfigurationName) : 
                base(endpointConfigurationName)
        {
        }
        
        public AdministrationClient(string endpointConfigurationName, string remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public AdministrationClient(string endpointConfigurationName, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(endpointConfigurationName, remoteAddress)
        {
        }
        
        public AdministrationClient(System.ServiceModel.Channels.Binding binding, System.ServiceModel.EndpointAddress remoteAddress) : 
                base(binding, remoteAddress)
        {
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLanguagesListByCountryResponse Administration.getLanguagesListByCountry(getLanguagesListByCountryRequest request)
        {
            return base.Channel.getLanguagesListByCountry(request);
        }
        
        public languageDto[] getLanguagesListByCountry(long idCountry)
        {
            getLanguagesListByCountryRequest inValue = new getLanguagesListByCountryRequest();
            inValue.idCountry = idCountry;
            getLanguagesListByCountryResponse retVal = ((Administration)(this)).getLanguagesListByCountry(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getLanguagesListByCountryResponse> Administration.getLanguagesListByCountryAsync(getLanguagesListByCountryRequest request)
        {
            return base.Channel.getLanguagesListByCountryAsync(request);
        }
        
        public System.Threading.Tasks.Task<getLanguagesListByCountryResponse> getLanguagesListByCountryAsync(long idCountry)
        {
            getLanguagesListByCountryRequest inValue = new getLanguagesListByCountryRequest();
            inValue.idCountry = idCountry;
            return ((Administration)(this)).getLanguagesListByCountryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getServiceInstanceListByServiceTypeNameResponse Administration.getServiceInstanceListByServiceTypeName(getServiceInstanceListByServiceTypeNameRequest request)
        {
            return base.Channel.getServiceInstanceListByServiceTypeName(request);
        }
        
        public serviceInstanceDto[] getServiceInstanceListByServiceTypeName(string serviceTypeName)
        {
            getServiceInstanceListByServiceTypeNameRequest inValue = new getServiceInstanceListByServiceTypeNameRequest();
            inValue.serviceTypeName = serviceTypeName;
            getServiceInstanceListByServiceTypeNameResponse retVal = ((Administration)(this)).getServiceInstanceListByServiceTypeName(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getServiceInstanceListByServiceTypeNameResponse> Administration.getServiceInstanceListByServiceTypeNameAsync(getServiceInstanceListByServiceTypeNameRequest request)
        {
            return base.Channel.getServiceInstanceListByServiceTypeNameAsync(request);
        }
        
        public System.Threading.Tasks.Task<getServiceInstanceListByServiceTypeNameResponse> getServiceInstanceListByServiceTypeNameAsync(string serviceTypeName)
        {
            getServiceInstanceListByServiceTypeNameRequest inValue = new getServiceInstanceListByServiceTypeNameRequest();
            inValue.serviceTypeName = serviceTypeName;
            return ((Administration)(this)).getServiceInstanceListByServiceTypeNameAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createProductResponse Administration.createProduct(createProductRequest request)
        {
            return base.Channel.createProduct(request);
        }
        
        public productCreateReponse createProduct(string distributorName, productDto productDto)
        {
            createProductRequest inValue = new createProductRequest();
            inValue.distributorName = distributorName;
            inValue.productDto = productDto;
            createProductResponse retVal = ((Administration)(this)).createProduct(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createProductResponse> Administration.createProductAsync(createProductRequest request)
        {
            return base.Channel.createProductAsync(request);
        }
        
        public System.Threading.Tasks.Task<createProductResponse> createProductAsync(string distributorName, productDto productDto)
        {
            createProductRequest inValue = new createProductRequest();
            inValue.distributorName = distributorName;
            inValue.productDto = productDto;
            return ((Administration)(this)).createProductAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCompanyResponse Administration.getCompany(getCompanyRequest request)
        {
            return base.Channel.getCompany(request);
        }
        
        public companyDto getCompany(companyRequest companyRequest)
        {
            getCompanyRequest inValue = new getCompanyRequest();
            inValue.companyRequest = companyRequest;
            getCompanyResponse retVal = ((Administration)(this)).getCompany(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCompanyResponse> Administration.getCompanyAsync(getCompanyRequest request)
        {
            return base.Channel.getCompanyAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCompanyResponse> getCompanyAsync(companyRequest companyRequest)
        {
            getCompanyRequest inValue = new getCompanyRequest();
            inValue.companyRequest = companyRequest;
            return ((Administration)(this)).getCompanyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getServiceInstanceListByApplicationInstanceResponse Administration.getServiceInstanceListByApplicationInstance(getServiceInstanceListByApplicationInstanceRequest request)
        {
            return base.Channel.getServiceInstanceListByApplicationInstance(request);
        }
        
        public serviceInstanceDto[] getServiceInstanceListByApplicationInstance(long applicationInstanceId, string serviceTypeName, string serviceRelease)
        {
            getServiceInstanceListByApplicationInstanceRequest inValue = new getServiceInstanceListByApplicationInstanceRequest();
            inValue.applicationInstanceId = applicationInstanceId;
            inValue.serviceTypeName = serviceTypeName;
            inValue.serviceRelease = serviceRelease;
            getServiceInstanceListByApplicationInstanceResponse retVal = ((Administration)(this)).getServiceInstanceListByApplicationInstance(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getServiceInstanceListByApplicationInstanceResponse> Administration.getServiceInstanceListByApplicationInstanceAsync(getServiceInstanceListByApplicationInstanceRequest request)
        {
            return base.Channel.getServiceInstanceListByApplicationInstanceAsync(request);
        }
        
        public System.Threading.Tasks.Task<getServiceInstanceListByApplicationInstanceResponse> getServiceInstanceListByApplicationInstanceAsync(long applicationInstanceId, string serviceTypeName, string serviceRelease)
        {
            getServiceInstanceListByApplicationInstanceRequest inValue = new getServiceInstanceListByApplicationInstanceRequest();
            inValue.applicationInstanceId = applicationInstanceId;
            inValue.serviceTypeName = serviceTypeName;
            inValue.serviceRelease = serviceRelease;
            return ((Administration)(this)).getServiceInstanceListByApplicationInstanceAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getContextObjectChildrenListByParentResponse Administration.getContextObjectChildrenListByParent(getContextObjectChildrenListByParentRequest request)
        {
            return base.Channel.getContextObjectChildrenListByParent(request);
        }
        
        public contextObjectDto[] getContextObjectChildrenListByParent(long idParent)
        {
            getContextObjectChildrenListByParentRequest inValue = new getContextObjectChildrenListByParentRequest();
            inValue.idParent = idParent;
            getContextObjectChildrenListByParentResponse retVal = ((Administration)(this)).getContextObjectChildrenListByParent(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getContextObjectChildrenListByParentResponse> Administration.getContextObjectChildrenListByParentAsync(getContextObjectChildrenListByParentRequest request)
        {
            return base.Channel.getContextObjectChildrenListByParentAsync(request);
        }
        
        public System.Threading.Tasks.Task<getContextObjectChildrenListByParentResponse> getContextObjectChildrenListByParentAsync(long idParent)
        {
            getContextObjectChildrenListByParentRequest inValue = new getContextObjectChildrenListByParentRequest();
            inValue.idParent = idParent;
            return ((Administration)(this)).getContextObjectChildrenListByParentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCustomersResponse Administration.getCustomers(getCustomersRequest request)
        {
            return base.Channel.getCustomers(request);
        }
        
        public customersSearchResponse getCustomers(customersSearchRequest customersRequest)
        {
            getCustomersRequest inValue = new getCustomersRequest();
            inValue.customersRequest = customersRequest;
            getCustomersResponse retVal = ((Administration)(this)).getCustomers(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCustomersResponse> Administration.getCustomersAsync(getCustomersRequest request)
        {
            return base.Channel.getCustomersAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCustomersResponse> getCustomersAsync(customersSearchRequest customersRequest)
        {
            getCustomersRequest inValue = new getCustomersRequest();
            inValue.customersRequest = customersRequest;
            return ((Administration)(this)).getCustomersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getOperatingSystemResponse Administration.getOperatingSystem(getOperatingSystemRequest request)
        {
            return base.Channel.getOperatingSystem(request);
        }
        
        public string[] getOperatingSystem(string erpProductId, string erpCustomerId)
        {
            getOperatingSystemRequest inValue = new getOperatingSystemRequest();
            inValue.erpProductId = erpProductId;
            inValue.erpCustomerId = erpCustomerId;
            getOperatingSystemResponse retVal = ((Administration)(this)).getOperatingSystem(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getOperatingSystemResponse> Administration.getOperatingSystemAsync(getOperatingSystemRequest request)
        {
            return base.Channel.getOperatingSystemAsync(request);
        }
        
        public System.Threading.Tasks.Task<getOperatingSystemResponse> getOperatingSystemAsync(string erpProductId, string erpCustomerId)
        {
            getOperatingSystemRequest inValue = new getOperatingSystemRequest();
            inValue.erpProductId = erpProductId;
            inValue.erpCustomerId = erpCustomerId;
            return ((Administration)(this)).getOperatingSystemAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getApplicationInstanceGroupsByCompanyResponse Administration.getApplicationInstanceGroupsByCompany(getApplicationInstanceGroupsByCompanyRequest request)
        {
            return base.Channel.getApplicationInstanceGroupsByCompany(request);
        }
        
        public applicationInstanceGroupDto[] getApplicationInstanceGroupsByCompany(long idCompany, string applicationTypeName)
        {
            getApplicationInstanceGroupsByCompanyRequest inValue = new getApplicationInstanceGroupsByCompanyRequest();
            inValue.idCompany = idCompany;
            inValue.applicationTypeName = applicationTypeName;
            getApplicationInstanceGroupsByCompanyResponse retVal = ((Administration)(this)).getApplicationInstanceGroupsByCompany(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getApplicationInstanceGroupsByCompanyResponse> Administration.getApplicationInstanceGroupsByCompanyAsync(getApplicationInstanceGroupsByCompanyRequest request)
        {
            return base.Channel.getApplicationInstanceGroupsByCompanyAsync(request);
        }
        
        public System.Threading.Tasks.Task<getApplicationInstanceGroupsByCompanyResponse> getApplicationInstanceGroupsByCompanyAsync(long idCompany, string applicationTypeName)
        {
            getApplicationInstanceGroupsByCompanyRequest inValue = new getApplicationInstanceGroupsByCompanyRequest();
            inValue.idCompany = idCompany;
            inValue.applicationTypeName = applicationTypeName;
            return ((Administration)(this)).getApplicationInstanceGroupsByCompanyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getApplicationTypeNameByInvariantResponse Administration.getApplicationTypeNameByInvariant(getApplicationTypeNameByInvariantRequest request)
        {
            return base.Channel.getApplicationTypeNameByInvariant(request);
        }
        
        public string getApplicationTypeNameByInvariant(string applicationTypeInvariant)
        {
            getApplicationTypeNameByInvariantRequest inValue = new getApplicationTypeNameByInvariantRequest();
            inValue.applicationTypeInvariant = applicationTypeInvariant;
            getApplicationTypeNameByInvariantResponse retVal = ((Administration)(this)).getApplicationTypeNameByInvariant(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getApplicationTypeNameByInvariantResponse> Administration.getApplicationTypeNameByInvariantAsync(getApplicationTypeNameByInvariantRequest request)
        {
            return base.Channel.getApplicationTypeNameByInvariantAsync(request);
        }
        
        public System.Threading.Tasks.Task<getApplicationTypeNameByInvariantResponse> getApplicationTypeNameByInvariantAsync(string applicationTypeInvariant)
        {
            getApplicationTypeNameByInvariantRequest inValue = new getApplicationTypeNameByInvariantRequest();
            inValue.applicationTypeInvariant = applicationTypeInvariant;
            return ((Administration)(this)).getApplicationTypeNameByInvariantAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getApplicationInstancesListByCompanyApplicationResponse Administration.getApplicationInstancesListByCompanyApplication(getApplicationInstancesListByCompanyApplicationRequest request)
        {
            return base.Channel.getApplicationInstancesListByCompanyApplication(request);
        }
        
        public applicationInstanceDto[] getApplicationInstancesListByCompanyApplication(long idCompanyApplication)
        {
            getApplicationInstancesListByCompanyApplicationRequest inValue = new getApplicationInstancesListByCompanyApplicationRequest();
            inValue.idCompanyApplication = idCompanyApplication;
            getApplicationInstancesListByCompanyApplicationResponse retVal = ((Administration)(this)).getApplicationInstancesListByCompanyApplication(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getApplicationInstancesListByCompanyApplicationResponse> Administration.getApplicationInstancesListByCompanyApplicationAsync(getApplicationInstancesListByCompanyApplicationRequest request)
        {
            return base.Channel.getApplicationInstancesListByCompanyApplicationAsync(request);
        }
        
        public System.Threading.Tasks.Task<getApplicationInstancesListByCompanyApplicationResponse> getApplicationInstancesListByCompanyApplicationAsync(long idCompanyApplication)
        {
            getApplicationInstancesListByCompanyApplicationRequest inValue = new getApplicationInstancesListByCompanyApplicationRequest();
            inValue.idCompanyApplication = idCompanyApplication;
            return ((Administration)(this)).getApplicationInstancesListByCompanyApplicationAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPartnersResponse Administration.getPartners(getPartnersRequest request)
        {
            return base.Channel.getPartners(request);
        }
        
        public partnersSearchResponse getPartners(partnersSearchRequest partnersRequest)
        {
            getPartnersRequest inValue = new getPartnersRequest();
            inValue.partnersRequest = partnersRequest;
            getPartnersResponse retVal = ((Administration)(this)).getPartners(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getPartnersResponse> Administration.getPartnersAsync(getPartnersRequest request)
        {
            return base.Channel.getPartnersAsync(request);
        }
        
        public System.Threading.Tasks.Task<getPartnersResponse> getPartnersAsync(partnersSearchRequest partnersRequest)
        {
            getPartnersRequest inValue = new getPartnersRequest();
            inValue.partnersRequest = partnersRequest;
            return ((Administration)(this)).getPartnersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createUserIfDoesntExistResponse Administration.createUserIfDoesntExist(createUserIfDoesntExistRequest request)
        {
            return base.Channel.createUserIfDoesntExist(request);
        }
        
        public userDto createUserIfDoesntExist(long idCompany, string emailAddress, string suggestedFirstName, string suggestedLastName)
        {
            createUserIfDoesntExistRequest inValue = new createUserIfDoesntExistRequest();
            inValue.idCompany = idCompany;
            inValue.emailAddress = emailAddress;
            inValue.suggestedFirstName = suggestedFirstName;
            inValue.suggestedLastName = suggestedLastName;
            createUserIfDoesntExistResponse retVal = ((Administration)(this)).createUserIfDoesntExist(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createUserIfDoesntExistResponse> Administration.createUserIfDoesntExistAsync(createUserIfDoesntExistRequest request)
        {
            return base.Channel.createUserIfDoesntExistAsync(request);
        }
        
        public System.Threading.Tasks.Task<createUserIfDoesntExistResponse> createUserIfDoesntExistAsync(long idCompany, string emailAddress, string suggestedFirstName, string suggestedLastName)
        {
            createUserIfDoesntExistRequest inValue = new createUserIfDoesntExistRequest();
            inValue.idCompany = idCompany;
            inValue.emailAddress = emailAddress;
            inValue.suggestedFirstName = suggestedFirstName;
            inValue.suggestedLastName = suggestedLastName;
            return ((Administration)(this)).createUserIfDoesntExistAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importOrUpdateUsersResponse Administration.importOrUpdateUsers(importOrUpdateUsersRequest request)
        {
            return base.Channel.importOrUpdateUsers(request);
        }
        
        public importedOrUpdatedUser[] importOrUpdateUsers(importOrUpdateUser[] importOrUpdateUsersInput)
        {
            importOrUpdateUsersRequest inValue = new importOrUpdateUsersRequest();
            inValue.importOrUpdateUsersInput = importOrUpdateUsersInput;
            importOrUpdateUsersResponse retVal = ((Administration)(this)).importOrUpdateUsers(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<importOrUpdateUsersResponse> Administration.importOrUpdateUsersAsync(importOrUpdateUsersRequest request)
        {
            return base.Channel.importOrUpdateUsersAsync(request);
        }
        
        public System.Threading.Tasks.Task<importOrUpdateUsersResponse> importOrUpdateUsersAsync(importOrUpdateUser[] importOrUpdateUsersInput)
        {
            importOrUpdateUsersRequest inValue = new importOrUpdateUsersRequest();
            inValue.importOrUpdateUsersInput = importOrUpdateUsersInput;
            return ((Administration)(this)).importOrUpdateUsersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getUserByUserEmailResponse Administration.getUserByUserEmail(getUserByUserEmailRequest request)
        {
            return base.Channel.getUserByUserEmail(request);
        }
        
        public userDto getUserByUserEmail(string userEmail)
        {
            getUserByUserEmailRequest inValue = new getUserByUserEmailRequest();
            inValue.userEmail = userEmail;
            getUserByUserEmailResponse retVal = ((Administration)(this)).getUserByUserEmail(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getUserByUserEmailResponse> Administration.getUserByUserEmailAsync(getUserByUserEmailRequest request)
        {
            return base.Channel.getUserByUserEmailAsync(request);
        }
        
        public System.Threading.Tasks.Task<getUserByUserEmailResponse> getUserByUserEmailAsync(string userEmail)
        {
            getUserByUserEmailRequest inValue = new getUserByUserEmailRequest();
            inValue.userEmail = userEmail;
            return ((Administration)(this)).getUserByUserEmailAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getUserByIdResponse Administration.getUserById(getUserByIdRequest request)
        {
            return base.Channel.getUserById(request);
        }
        
        public userDto getUserById(long userId)
        {
            getUserByIdRequest inValue = new getUserByIdRequest();
            inValue.userId = userId;
            getUserByIdResponse retVal = ((Administration)(this)).getUserById(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getUserByIdResponse> Administration.getUserByIdAsync(getUserByIdRequest request)
        {
            return base.Channel.getUserByIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<getUserByIdResponse> getUserByIdAsync(long userId)
        {
            getUserByIdRequest inValue = new getUserByIdRequest();
            inValue.userId = userId;
            return ((Administration)(this)).getUserByIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getReportByIdResponse Administration.getReportById(getReportByIdRequest request)
        {
            return base.Channel.getReportById(request);
        }
        
        public reportDto getReportById(long reportId)
        {
            getReportByIdRequest inValue = new getReportByIdRequest();
            inValue.reportId = reportId;
            getReportByIdResponse retVal = ((Administration)(this)).getReportById(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getReportByIdResponse> Administration.getReportByIdAsync(getReportByIdRequest request)
        {
            return base.Channel.getReportByIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<getReportByIdResponse> getReportByIdAsync(long reportId)
        {
            getReportByIdRequest inValue = new getReportByIdRequest();
            inValue.reportId = reportId;
            return ((Administration)(this)).getReportByIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        companiesByApplicationInstanceUriAndApplicationTypeResponse Administration.companiesByApplicationInstanceUriAndApplicationType(companiesByApplicationInstanceUriAndApplicationTypeRequest request)
        {
            return base.Channel.companiesByApplicationInstanceUriAndApplicationType(request);
        }
        
        public companyDto[] companiesByApplicationInstanceUriAndApplicationType(string applicationInstanceUri, string applicationTypeName)
        {
            companiesByApplicationInstanceUriAndApplicationTypeRequest inValue = new companiesByApplicationInstanceUriAndApplicationTypeRequest();
            inValue.applicationInstanceUri = applicationInstanceUri;
            inValue.applicationTypeName = applicationTypeName;
            companiesByApplicationInstanceUriAndApplicationTypeResponse retVal = ((Administration)(this)).companiesByApplicationInstanceUriAndApplicationType(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<companiesByApplicationInstanceUriAndApplicationTypeResponse> Administration.companiesByApplicationInstanceUriAndApplicationTypeAsync(companiesByApplicationInstanceUriAndApplicationTypeRequest request)
        {
            return base.Channel.companiesByApplicationInstanceUriAndApplicationTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<companiesByApplicationInstanceUriAndApplicationTypeResponse> companiesByApplicationInstanceUriAndApplicationTypeAsync(string applicationInstanceUri, string applicationTypeName)
        {
            companiesByApplicationInstanceUriAndApplicationTypeRequest inValue = new companiesByApplicationInstanceUriAndApplicationTypeRequest();
            inValue.applicationInstanceUri = applicationInstanceUri;
            inValue.applicationTypeName = applicationTypeName;
            return ((Administration)(this)).companiesByApplicationInstanceUriAndApplicationTypeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getApplicationInstanceURIForApplicationTypeResponse Administration.getApplicationInstanceURIForApplicationType(getApplicationInstanceURIForApplicationTypeRequest request)
        {
            return base.Channel.getApplicationInstanceURIForApplicationType(request);
        }
        
        public string getApplicationInstanceURIForApplicationType(string applicationTypeName, long idCompany)
        {
            getApplicationInstanceURIForApplicationTypeRequest inValue = new getApplicationInstanceURIForApplicationTypeRequest();
            inValue.applicationTypeName = applicationTypeName;
            inValue.idCompany = idCompany;
            getApplicationInstanceURIForApplicationTypeResponse retVal = ((Administration)(this)).getApplicationInstanceURIForApplicationType(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getApplicationInstanceURIForApplicationTypeResponse> Administration.getApplicationInstanceURIForApplicationTypeAsync(getApplicationInstanceURIForApplicationTypeRequest request)
        {
            return base.Channel.getApplicationInstanceURIForApplicationTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<getApplicationInstanceURIForApplicationTypeResponse> getApplicationInstanceURIForApplicationTypeAsync(string applicationTypeName, long idCompany)
        {
            getApplicationInstanceURIForApplicationTypeRequest inValue = new getApplicationInstanceURIForApplicationTypeRequest();
            inValue.applicationTypeName = applicationTypeName;
            inValue.idCompany = idCompany;
            return ((Administration)(this)).getApplicationInstanceURIForApplicationTypeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getApplicationInstancesListByApplicationTypeNameResponse Administration.getApplicationInstancesListByApplicationTypeName(getApplicationInstancesListByApplicationTypeNameRequest request)
        {
            return base.Channel.getApplicationInstancesListByApplicationTypeName(request);
        }
        
        public applicationInstanceDto[] getApplicationInstancesListByApplicationTypeName(string applicationTypeName)
        {
            getApplicationInstancesListByApplicationTypeNameRequest inValue = new getApplicationInstancesListByApplicationTypeNameRequest();
            inValue.applicationTypeName = applicationTypeName;
            getApplicationInstancesListByApplicationTypeNameResponse retVal = ((Administration)(this)).getApplicationInstancesListByApplicationTypeName(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getApplicationInstancesListByApplicationTypeNameResponse> Administration.getApplicationInstancesListByApplicationTypeNameAsync(getApplicationInstancesListByApplicationTypeNameRequest request)
        {
            return base.Channel.getApplicationInstancesListByApplicationTypeNameAsync(request);
        }
        
        public System.Threading.Tasks.Task<getApplicationInstancesListByApplicationTypeNameResponse> getApplicationInstancesListByApplicationTypeNameAsync(string applicationTypeName)
        {
            getApplicationInstancesListByApplicationTypeNameRequest inValue = new getApplicationInstancesListByApplicationTypeNameRequest();
            inValue.applicationTypeName = applicationTypeName;
            return ((Administration)(this)).getApplicationInstancesListByApplicationTypeNameAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getServiceTypeByNameResponse Administration.getServiceTypeByName(getServiceTypeByNameRequest request)
        {
            return base.Channel.getServiceTypeByName(request);
        }
        
        public serviceTypeDto getServiceTypeByName(string serviceTypeName)
        {
            getServiceTypeByNameRequest inValue = new getServiceTypeByNameRequest();
            inValue.serviceTypeName = serviceTypeName;
            getServiceTypeByNameResponse retVal = ((Administration)(this)).getServiceTypeByName(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getServiceTypeByNameResponse> Administration.getServiceTypeByNameAsync(getServiceTypeByNameRequest request)
        {
            return base.Channel.getServiceTypeByNameAsync(request);
        }
        
        public System.Threading.Tasks.Task<getServiceTypeByNameResponse> getServiceTypeByNameAsync(string serviceTypeName)
        {
            getServiceTypeByNameRequest inValue = new getServiceTypeByNameRequest();
            inValue.serviceTypeName = serviceTypeName;
            return ((Administration)(this)).getServiceTypeByNameAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCompanyApplicationForApplicationTypeResponse Administration.getCompanyApplicationForApplicationType(getCompanyApplicationForApplicationTypeRequest request)
        {
            return base.Channel.getCompanyApplicationForApplicationType(request);
        }
        
        public companyApplicationDto getCompanyApplicationForApplicationType(string applicationTypeName, long idCompany)
        {
            getCompanyApplicationForApplicationTypeRequest inValue = new getCompanyApplicationForApplicationTypeRequest();
            inValue.applicationTypeName = applicationTypeName;
            inValue.idCompany = idCompany;
            getCompanyApplicationForApplicationTypeResponse retVal = ((Administration)(this)).getCompanyApplicationForApplicationType(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCompanyApplicationForApplicationTypeResponse> Administration.getCompanyApplicationForApplicationTypeAsync(getCompanyApplicationForApplicationTypeRequest request)
        {
            return base.Channel.getCompanyApplicationForApplicationTypeAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCompanyApplicationForApplicationTypeResponse> getCompanyApplicationForApplicationTypeAsync(string applicationTypeName, long idCompany)
        {
            getCompanyApplicationForApplicationTypeRequest inValue = new getCompanyApplicationForApplicationTypeRequest();
            inValue.applicationTypeName = applicationTypeName;
            inValue.idCompany = idCompany;
            return ((Administration)(this)).getCompanyApplicationForApplicationTypeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLicensesResponse Administration.getLicenses(getLicensesRequest request)
        {
            return base.Channel.getLicenses(request);
        }
        
        public customerLicenseDto[] getLicenses(string distributorName, string erpPartnerId, string erpCustomerId, string licenseeName)
        {
            getLicensesRequest inValue = new getLicensesRequest();
            inValue.distributorName = distributorName;
            inValue.erpPartnerId = erpPartnerId;
            inValue.erpCustomerId = erpCustomerId;
            inValue.licenseeName = licenseeName;
            getLicensesResponse retVal = ((Administration)(this)).getLicenses(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getLicensesResponse> Administration.getLicensesAsync(getLicensesRequest request)
        {
            return base.Channel.getLicensesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getLicensesResponse> getLicensesAsync(string distributorName, string erpPartnerId, string erpCustomerId, string licenseeName)
        {
            getLicensesRequest inValue = new getLicensesRequest();
            inValue.distributorName = distributorName;
            inValue.erpPartnerId = erpPartnerId;
            inValue.erpCustomerId = erpCustomerId;
            inValue.licenseeName = licenseeName;
            return ((Administration)(this)).getLicensesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        activateApplicationForCompanyResponse Administration.activateApplicationForCompany(activateApplicationForCompanyRequest request)
        {
            return base.Channel.activateApplicationForCompany(request);
        }
        
        public void activateApplicationForCompany(companyActivationRequest companyActivationRequest)
        {
            activateApplicationForCompanyRequest inValue = new activateApplicationForCompanyRequest();
            inValue.companyActivationRequest = companyActivationRequest;
            ((Administration)(this)).activateApplicationForCompany(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<activateApplicationForCompanyResponse> Administration.activateApplicationForCompanyAsync(activateApplicationForCompanyRequest request)
        {
            return base.Channel.activateApplicationForCompanyAsync(request);
        }
        
        public System.Threading.Tasks.Task<activateApplicationForCompanyResponse> activateApplicationForCompanyAsync(companyActivationRequest companyActivationRequest)
        {
            activateApplicationForCompanyRequest inValue = new activateApplicationForCompanyRequest();
            inValue.companyActivationRequest = companyActivationRequest;
            return ((Administration)(this)).activateApplicationForCompanyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importOrUpdateLicensesResponse Administration.importOrUpdateLicenses(importOrUpdateLicensesRequest request)
        {
            return base.Channel.importOrUpdateLicenses(request);
        }
        
        public void importOrUpdateLicenses(importOrUpdateLicensesInput importOrUpdateLicensesInput)
        {
            importOrUpdateLicensesRequest inValue = new importOrUpdateLicensesRequest();
            inValue.importOrUpdateLicensesInput = importOrUpdateLicensesInput;
            ((Administration)(this)).importOrUpdateLicenses(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<importOrUpdateLicensesResponse> Administration.importOrUpdateLicensesAsync(importOrUpdateLicensesRequest request)
        {
            return base.Channel.importOrUpdateLicensesAsync(request);
        }
        
        public System.Threading.Tasks.Task<importOrUpdateLicensesResponse> importOrUpdateLicensesAsync(importOrUpdateLicensesInput importOrUpdateLicensesInput)
        {
            importOrUpdateLicensesRequest inValue = new importOrUpdateLicensesRequest();
            inValue.importOrUpdateLicensesInput = importOrUpdateLicensesInput;
            return ((Administration)(this)).importOrUpdateLicensesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCustomerInfromationForPartnerResponse Administration.getCustomerInfromationForPartner(getCustomerInfromationForPartnerRequest request)
        {
            return base.Channel.getCustomerInfromationForPartner(request);
        }
        
        public customerDetailsDto[] getCustomerInfromationForPartner(string distributorName, string erpPartnerID, string erpCustomerID)
        {
            getCustomerInfromationForPartnerRequest inValue = new getCustomerInfromationForPartnerRequest();
            inValue.distributorName = distributorName;
            inValue.erpPartnerID = erpPartnerID;
            inValue.erpCustomerID = erpCustomerID;
            getCustomerInfromationForPartnerResponse retVal = ((Administration)(this)).getCustomerInfromationForPartner(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCustomerInfromationForPartnerResponse> Administration.getCustomerInfromationForPartnerAsync(getCustomerInfromationForPartnerRequest request)
        {
            return base.Channel.getCustomerInfromationForPartnerAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCustomerInfromationForPartnerResponse> getCustomerInfromationForPartnerAsync(string distributorName, string erpPartnerID, string erpCustomerID)
        {
            getCustomerInfromationForPartnerRequest inValue = new getCustomerInfromationForPartnerRequest();
            inValue.distributorName = distributorName;
            inValue.erpPartnerID = erpPartnerID;
            inValue.erpCustomerID = erpCustomerID;
            return ((Administration)(this)).getCustomerInfromationForPartnerAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCustomerOfCustomerLicensesResponse Administration.getCustomerOfCustomerLicenses(getCustomerOfCustomerLicensesRequest request)
        {
            return base.Channel.getCustomerOfCustomerLicenses(request);
        }
        
        public customerLicenseDto[] getCustomerOfCustomerLicenses(string distributorName, long odpCustomerOfCustomerId)
        {
            getCustomerOfCustomerLicensesRequest inValue = new getCustomerOfCustomerLicensesRequest();
            inValue.distributorName = distributorName;
            inValue.odpCustomerOfCustomerId = odpCustomerOfCustomerId;
            getCustomerOfCustomerLicensesResponse retVal = ((Administration)(this)).getCustomerOfCustomerLicenses(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCustomerOfCustomerLicensesResponse> Administration.getCustomerOfCustomerLicensesAsync(getCustomerOfCustomerLicensesRequest request)
        {
            return base.Channel.getCustomerOfCustomerLicensesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCustomerOfCustomerLicensesResponse> getCustomerOfCustomerLicensesAsync(string distributorName, long odpCustomerOfCustomerId)
        {
            getCustomerOfCustomerLicensesRequest inValue = new getCustomerOfCustomerLicensesRequest();
            inValue.distributorName = distributorName;
            inValue.odpCustomerOfCustomerId = odpCustomerOfCustomerId;
            return ((Administration)(this)).getCustomerOfCustomerLicensesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getServiceInstancesByCompanyIdResponse Administration.getServiceInstancesByCompanyId(getServiceInstancesByCompanyIdRequest request)
        {
            return base.Channel.getServiceInstancesByCompanyId(request);
        }
        
        public serviceInstanceDto[] getServiceInstancesByCompanyId(serviceInstanceRequestByCompany request)
        {
            getServiceInstancesByCompanyIdRequest inValue = new getServiceInstancesByCompanyIdRequest();
            inValue.request = request;
            getServiceInstancesByCompanyIdResponse retVal = ((Administration)(this)).getServiceInstancesByCompanyId(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getServiceInstancesByCompanyIdResponse> Administration.getServiceInstancesByCompanyIdAsync(getServiceInstancesByCompanyIdRequest request)
        {
            return base.Channel.getServiceInstancesByCompanyIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<getServiceInstancesByCompanyIdResponse> getServiceInstancesByCompanyIdAsync(serviceInstanceRequestByCompany request)
        {
            getServiceInstancesByCompanyIdRequest inValue = new getServiceInstancesByCompanyIdRequest();
            inValue.request = request;
            return ((Administration)(this)).getServiceInstancesByCompanyIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        releaseCustomerLicenseResponse Administration.releaseCustomerLicense(releaseCustomerLicenseRequest request)
        {
            return base.Channel.releaseCustomerLicense(request);
        }
        
        public void releaseCustomerLicense(long customerId, string applicationInstance)
        {
            releaseCustomerLicenseRequest inValue = new releaseCustomerLicenseRequest();
            inValue.customerId = customerId;
            inValue.applicationInstance = applicationInstance;
            ((Administration)(this)).releaseCustomerLicense(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<releaseCustomerLicenseResponse> Administration.releaseCustomerLicenseAsync(releaseCustomerLicenseRequest request)
        {
            return base.Channel.releaseCustomerLicenseAsync(request);
        }
        
        public System.Threading.Tasks.Task<releaseCustomerLicenseResponse> releaseCustomerLicenseAsync(long customerId, string applicationInstance)
        {
            releaseCustomerLicenseRequest inValue = new releaseCustomerLicenseRequest();
            inValue.customerId = customerId;
            inValue.applicationInstance = applicationInstance;
            return ((Administration)(this)).releaseCustomerLicenseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        activateLicenseResponse Administration.activateLicense(activateLicenseRequest request)
        {
            return base.Channel.activateLicense(request);
        }
        
        public void activateLicense(licenseActivateRequest request)
        {
            activateLicenseRequest inValue = new activateLicenseRequest();
            inValue.request = request;
            ((Administration)(this)).activateLicense(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<activateLicenseResponse> Administration.activateLicenseAsync(activateLicenseRequest request)
        {
            return base.Channel.activateLicenseAsync(request);
        }
        
        public System.Threading.Tasks.Task<activateLicenseResponse> activateLicenseAsync(licenseActivateRequest request)
        {
            activateLicenseRequest inValue = new activateLicenseRequest();
            inValue.request = request;
            return ((Administration)(this)).activateLicenseAsync(inValue);
        }
        
        public void ping()
        {
            base.Channel.ping();
        }
        
        public System.Threading.Tasks.Task pingAsync()
        {
            return base.Channel.pingAsync();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCustomerOfGalbemexByIdResponse Administration.getCustomerOfGalbemexById(getCustomerOfGalbemexByIdRequest request)
        {
            return base.Channel.getCustomerOfGalbemexById(request);
        }
        
        public customerOfGalbemexDto getCustomerOfGalbemexById(long id)
        {
            getCustomerOfGalbemexByIdRequest inValue = new getCustomerOfGalbemexByIdRequest();
            inValue.id = id;
            getCustomerOfGalbemexByIdResponse retVal = ((Administration)(this)).getCustomerOfGalbemexById(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCustomerOfGalbemexByIdResponse> Administration.getCustomerOfGalbemexByIdAsync(getCustomerOfGalbemexByIdRequest request)
        {
            return base.Channel.getCustomerOfGalbemexByIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCustomerOfGalbemexByIdResponse> getCustomerOfGalbemexByIdAsync(long id)
        {
            getCustomerOfGalbemexByIdRequest inValue = new getCustomerOfGalbemexByIdRequest();
            inValue.id = id;
            return ((Administration)(this)).getCustomerOfGalbemexByIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importOrUpdatePartnersResponse Administration.importOrUpdatePartners(importOrUpdatePartnersRequest request)
        {
            return base.Channel.importOrUpdatePartners(request);
        }
        
        public void importOrUpdatePartners(importOrUpdatePartnersInput importOrUpdatePartnersInput)
        {
            importOrUpdatePartnersRequest inValue = new importOrUpdatePartnersRequest();
            inValue.importOrUpdatePartnersInput = importOrUpdatePartnersInput;
            ((Administration)(this)).importOrUpdatePartners(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<importOrUpdatePartnersResponse> Administration.importOrUpdatePartnersAsync(importOrUpdatePartnersRequest request)
        {
            return base.Channel.importOrUpdatePartnersAsync(request);
        }
        
        public System.Threading.Tasks.Task<importOrUpdatePartnersResponse> importOrUpdatePartnersAsync(importOrUpdatePartnersInput importOrUpdatePartnersInput)
        {
            importOrUpdatePartnersRequest inValue = new importOrUpdatePartnersRequest();
            inValue.importOrUpdatePartnersInput = importOrUpdatePartnersInput;
            return ((Administration)(this)).importOrUpdatePartnersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setApplicationTypeForProductResponse Administration.setApplicationTypeForProduct(setApplicationTypeForProductRequest request)
        {
            return base.Channel.setApplicationTypeForProduct(request);
        }
        
        public applicationTypeProductDto setApplicationTypeForProduct(string distributorName, applicationTypeProductDto applicationTypeProductDto)
        {
            setApplicationTypeForProductRequest inValue = new setApplicationTypeForProductRequest();
            inValue.distributorName = distributorName;
            inValue.applicationTypeProductDto = applicationTypeProductDto;
            setApplicationTypeForProductResponse retVal = ((Administration)(this)).setApplicationTypeForProduct(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<setApplicationTypeForProductResponse> Administration.setApplicationTypeForProductAsync(setApplicationTypeForProductRequest request)
        {
            return base.Channel.setApplicationTypeForProductAsync(request);
        }
        
        public System.Threading.Tasks.Task<setApplicationTypeForProductResponse> setApplicationTypeForProductAsync(string distributorName, applicationTypeProductDto applicationTypeProductDto)
        {
            setApplicationTypeForProductRequest inValue = new setApplicationTypeForProductRequest();
            inValue.distributorName = distributorName;
            inValue.applicationTypeProductDto = applicationTypeProductDto;
            return ((Administration)(this)).setApplicationTypeForProductAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCustomersOfCustomerResponse Administration.getCustomersOfCustomer(getCustomersOfCustomerRequest request)
        {
            return base.Channel.getCustomersOfCustomer(request);
        }
        
        public long[] getCustomersOfCustomer(customersOfCustomersSearchRequest customersOfCustomerRequest)
        {
            getCustomersOfCustomerRequest inValue = new getCustomersOfCustomerRequest();
            inValue.customersOfCustomerRequest = customersOfCustomerRequest;
            getCustomersOfCustomerResponse retVal = ((Administration)(this)).getCustomersOfCustomer(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCustomersOfCustomerResponse> Administration.getCustomersOfCustomerAsync(getCustomersOfCustomerRequest request)
        {
            return base.Channel.getCustomersOfCustomerAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCustomersOfCustomerResponse> getCustomersOfCustomerAsync(customersOfCustomersSearchRequest customersOfCustomerRequest)
        {
            getCustomersOfCustomerRequest inValue = new getCustomersOfCustomerRequest();
            inValue.customersOfCustomerRequest = customersOfCustomerRequest;
            return ((Administration)(this)).getCustomersOfCustomerAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        importOrUpdateCustomersResponse Administration.importOrUpdateCustomers(importOrUpdateCustomersRequest request)
        {
            return base.Channel.importOrUpdateCustomers(request);
        }
        
        public void importOrUpdateCustomers(importOrUpdateCustomersInput importOrUpdateCustomersInput)
        {
            importOrUpdateCustomersRequest inValue = new importOrUpdateCustomersRequest();
            inValue.importOrUpdateCustomersInput = importOrUpdateCustomersInput;
            ((Administration)(this)).importOrUpdateCustomers(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<importOrUpdateCustomersResponse> Administration.importOrUpdateCustomersAsync(importOrUpdateCustomersRequest request)
        {
            return base.Channel.importOrUpdateCustomersAsync(request);
        }
        
        public System.Threading.Tasks.Task<importOrUpdateCustomersResponse> importOrUpdateCustomersAsync(importOrUpdateCustomersInput importOrUpdateCustomersInput)
        {
            importOrUpdateCustomersRequest inValue = new importOrUpdateCustomersRequest();
            inValue.importOrUpdateCustomersInput = importOrUpdateCustomersInput;
            return ((Administration)(this)).importOrUpdateCustomersAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getProductResponse Administration.getProduct(getProductRequest request)
        {
            return base.Channel.getProduct(request);
        }
        
        public productDetails getProduct(string distributorName, productDto productDto)
        {
            getProductRequest inValue = new getProductRequest();
            inValue.distributorName = distributorName;
            inValue.productDto = productDto;
            getProductResponse retVal = ((Administration)(this)).getProduct(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getProductResponse> Administration.getProductAsync(getProductRequest request)
        {
            return base.Channel.getProductAsync(request);
        }
        
        public System.Threading.Tasks.Task<getProductResponse> getProductAsync(string distributorName, productDto productDto)
        {
            getProductRequest inValue = new getProductRequest();
            inValue.distributorName = distributorName;
            inValue.productDto = productDto;
            return ((Administration)(this)).getProductAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getContactPersonExtendedDetailsByIdResponse Administration.getContactPersonExtendedDetailsById(getContactPersonExtendedDetailsByIdRequest request)
        {
            return base.Channel.getContactPersonExtendedDetailsById(request);
        }
        
        public contactPersonExtendedDto getContactPersonExtendedDetailsById(string distributorName, long idContactPerson)
        {
            getContactPersonExtendedDetailsByIdRequest inValue = new getContactPersonExtendedDetailsByIdRequest();
            inValue.distributorName = distributorName;
            inValue.idContactPerson = idContactPerson;
            getContactPersonExtendedDetailsByIdResponse retVal = ((Administration)(this)).getContactPersonExtendedDetailsById(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getContactPersonExtendedDetailsByIdResponse> Administration.getContactPersonExtendedDetailsByIdAsync(getContactPersonExtendedDetailsByIdRequest request)
        {
            return base.Channel.getContactPersonExtendedDetailsByIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<getContactPersonExtendedDetailsByIdResponse> getContactPersonExtendedDetailsByIdAsync(string distributorName, long idContactPerson)
        {
            getContactPersonExtendedDetailsByIdRequest inValue = new getContactPersonExtendedDetailsByIdRequest();
            inValue.distributorName = distributorName;
            inValue.idContactPerson = idContactPerson;
            return ((Administration)(this)).getContactPersonExtendedDetailsByIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getContactPersonsByContextResponse Administration.getContactPersonsByContext(getContactPersonsByContextRequest request)
        {
            return base.Channel.getContactPersonsByContext(request);
        }
        
        public contactPersonDto[] getContactPersonsByContext(contactPersonsByContextInput contactPersonsByContextInput)
        {
            getContactPersonsByContextRequest inValue = new getContactPersonsByContextRequest();
            inValue.contactPersonsByContextInput = contactPersonsByContextInput;
            getContactPersonsByContextResponse retVal = ((Administration)(this)).getContactPersonsByContext(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getContactPersonsByContextResponse> Administration.getContactPersonsByContextAsync(getContactPersonsByContextRequest request)
        {
            return base.Channel.getContactPersonsByContextAsync(request);
        }
        
        public System.Threading.Tasks.Task<getContactPersonsByContextResponse> getContactPersonsByContextAsync(contactPersonsByContextInput contactPersonsByContextInput)
        {
            getContactPersonsByContextRequest inValue = new getContactPersonsByContextRequest();
            inValue.contactPersonsByContextInput = contactPersonsByContextInput;
            return ((Administration)(this)).getContactPersonsByContextAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        updateContactPersonResponse Administration.updateContactPerson(updateContactPersonRequest request)
        {
            return base.Channel.updateContactPerson(request);
        }
        
        public bool updateContactPerson(string distributorName, contactPersonDto contactPersonDto)
        {
            updateContactPersonRequest inValue = new updateContactPersonRequest();
            inValue.distributorName = distributorName;
            inValue.contactPersonDto = contactPersonDto;
            updateContactPersonResponse retVal = ((Administration)(this)).updateContactPerson(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<updateContactPersonResponse> Administration.updateContactPersonAsync(updateContactPersonRequest request)
        {
            return base.Channel.updateContactPersonAsync(request);
        }
        
        public System.Threading.Tasks.Task<updateContactPersonResponse> updateContactPersonAsync(string distributorName, contactPersonDto contactPersonDto)
        {
            updateContactPersonRequest inValue = new updateContactPersonRequest();
            inValue.distributorName = distributorName;
            inValue.contactPersonDto = contactPersonDto;
            return ((Administration)(this)).updateContactPersonAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        emailAddressIsReservedResponse Administration.emailAddressIsReserved(emailAddressIsReservedRequest request)
        {
            return base.Channel.emailAddressIsReserved(request);
        }
        
        public emailInfo emailAddressIsReserved(string distributorName, string email)
        {
            emailAddressIsReservedRequest inValue = new emailAddressIsReservedRequest();
            inValue.distributorName = distributorName;
            inValue.email = email;
            emailAddressIsReservedResponse retVal = ((Administration)(this)).emailAddressIsReserved(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<emailAddressIsReservedResponse> Administration.emailAddressIsReservedAsync(emailAddressIsReservedRequest request)
        {
            return base.Channel.emailAddressIsReservedAsync(request);
        }
        
        public System.Threading.Tasks.Task<emailAddressIsReservedResponse> emailAddressIsReservedAsync(string distributorName, string email)
        {
            emailAddressIsReservedRequest inValue = new emailAddressIsReservedRequest();
            inValue.distributorName = distributorName;
            inValue.email = email;
            return ((Administration)(this)).emailAddressIsReservedAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        createContactPersonResponse Administration.createContactPerson(createContactPersonRequest request)
        {
            return base.Channel.createContactPerson(request);
        }
        
        public long createContactPerson(contactPersonInput contactPersonInput)
        {
            createContactPersonRequest inValue = new createContactPersonRequest();
            inValue.contactPersonInput = contactPersonInput;
            createContactPersonResponse retVal = ((Administration)(this)).createContactPerson(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<createContactPersonResponse> Administration.createContactPersonAsync(createContactPersonRequest request)
        {
            return base.Channel.createContactPersonAsync(request);
        }
        
        public System.Threading.Tasks.Task<createContactPersonResponse> createContactPersonAsync(contactPersonInput contactPersonInput)
        {
            createContactPersonRequest inValue = new createContactPersonRequest();
            inValue.contactPersonInput = contactPersonInput;
            return ((Administration)(this)).createContactPersonAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getApplicationInstancesByCompanyResponse Administration.getApplicationInstancesByCompany(getApplicationInstancesByCompanyRequest request)
        {
            return base.Channel.getApplicationInstancesByCompany(request);
        }
        
        public applicationInstanceDto[] getApplicationInstancesByCompany(long idCompany, string applicationTypeName)
        {
            getApplicationInstancesByCompanyRequest inValue = new getApplicationInstancesByCompanyRequest();
            inValue.idCompany = idCompany;
            inValue.applicationTypeName = applicationTypeName;
            getApplicationInstancesByCompanyResponse retVal = ((Administration)(this)).getApplicationInstancesByCompany(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getApplicationInstancesByCompanyResponse> Administration.getApplicationInstancesByCompanyAsync(getApplicationInstancesByCompanyRequest request)
        {
            return base.Channel.getApplicationInstancesByCompanyAsync(request);
        }
        
        public System.Threading.Tasks.Task<getApplicationInstancesByCompanyResponse> getApplicationInstancesByCompanyAsync(long idCompany, string applicationTypeName)
        {
            getApplicationInstancesByCompanyRequest inValue = new getApplicationInstancesByCompanyRequest();
            inValue.idCompany = idCompany;
            inValue.applicationTypeName = applicationTypeName;
            return ((Administration)(this)).getApplicationInstancesByCompanyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getContextObjectByIdResponse Administration.getContextObjectById(getContextObjectByIdRequest request)
        {
            return base.Channel.getContextObjectById(request);
        }
        
        public contextObjectDto getContextObjectById(long idContextObject)
        {
            getContextObjectByIdRequest inValue = new getContextObjectByIdRequest();
            inValue.idContextObject = idContextObject;
            getContextObjectByIdResponse retVal = ((Administration)(this)).getContextObjectById(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getContextObjectByIdResponse> Administration.getContextObjectByIdAsync(getContextObjectByIdRequest request)
        {
            return base.Channel.getContextObjectByIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<getContextObjectByIdResponse> getContextObjectByIdAsync(long idContextObject)
        {
            getContextObjectByIdRequest inValue = new getContextObjectByIdRequest();
            inValue.idContextObject = idContextObject;
            return ((Administration)(this)).getContextObjectByIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCompanyByIdResponse Administration.getCompanyById(getCompanyByIdRequest request)
        {
            return base.Channel.getCompanyById(request);
        }
        
        public companyDto getCompanyById(long id)
        {
            getCompanyByIdRequest inValue = new getCompanyByIdRequest();
            inValue.id = id;
            getCompanyByIdResponse retVal = ((Administration)(this)).getCompanyById(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCompanyByIdResponse> Administration.getCompanyByIdAsync(getCompanyByIdRequest request)
        {
            return base.Channel.getCompanyByIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCompanyByIdResponse> getCompanyByIdAsync(long id)
        {
            getCompanyByIdRequest inValue = new getCompanyByIdRequest();
            inValue.id = id;
            return ((Administration)(this)).getCompanyByIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getDistributorByIdResponse Administration.getDistributorById(getDistributorByIdRequest request)
        {
            return base.Channel.getDistributorById(request);
        }
        
        public distributorDto getDistributorById(long id)
        {
            getDistributorByIdRequest inValue = new getDistributorByIdRequest();
            inValue.id = id;
            getDistributorByIdResponse retVal = ((Administration)(this)).getDistributorById(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getDistributorByIdResponse> Administration.getDistributorByIdAsync(getDistributorByIdRequest request)
        {
            return base.Channel.getDistributorByIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<getDistributorByIdResponse> getDistributorByIdAsync(long id)
        {
            getDistributorByIdRequest inValue = new getDistributorByIdRequest();
            inValue.id = id;
            return ((Administration)(this)).getDistributorByIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getApplicationInstanceByIdResponse Administration.getApplicationInstanceById(getApplicationInstanceByIdRequest request)
        {
            return base.Channel.getApplicationInstanceById(request);
        }
        
        public applicationInstanceDto getApplicationInstanceById(long id)
        {
            getApplicationInstanceByIdRequest inValue = new getApplicationInstanceByIdRequest();
            inValue.id = id;
            getApplicationInstanceByIdResponse retVal = ((Administration)(this)).getApplicationInstanceById(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getApplicationInstanceByIdResponse> Administration.getApplicationInstanceByIdAsync(getApplicationInstanceByIdRequest request)
        {
            return base.Channel.getApplicationInstanceByIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<getApplicationInstanceByIdResponse> getApplicationInstanceByIdAsync(long id)
        {
            getApplicationInstanceByIdRequest inValue = new getApplicationInstanceByIdRequest();
            inValue.id = id;
            return ((Administration)(this)).getApplicationInstanceByIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getContactPersonByIdResponse Administration.getContactPersonById(getContactPersonByIdRequest request)
        {
            return base.Channel.getContactPersonById(request);
        }
        
        public contactPersonDto getContactPersonById(string distributorName, long idContactPerson)
        {
            getContactPersonByIdRequest inValue = new getContactPersonByIdRequest();
            inValue.distributorName = distributorName;
            inValue.idContactPerson = idContactPerson;
            getContactPersonByIdResponse retVal = ((Administration)(this)).getContactPersonById(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getContactPersonByIdResponse> Administration.getContactPersonByIdAsync(getContactPersonByIdRequest request)
        {
            return base.Channel.getContactPersonByIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<getContactPersonByIdResponse> getContactPersonByIdAsync(string distributorName, long idContactPerson)
        {
            getContactPersonByIdRequest inValue = new getContactPersonByIdRequest();
            inValue.distributorName = distributorName;
            inValue.idContactPerson = idContactPerson;
            return ((Administration)(this)).getContactPersonByIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCompanyWithKeyCodesByIdResponse Administration.getCompanyWithKeyCodesById(getCompanyWithKeyCodesByIdRequest request)
        {
            return base.Channel.getCompanyWithKeyCodesById(request);
        }
        
        public companyExtDto getCompanyWithKeyCodesById(long id)
        {
            getCompanyWithKeyCodesByIdRequest inValue = new getCompanyWithKeyCodesByIdRequest();
            inValue.id = id;
            getCompanyWithKeyCodesByIdResponse retVal = ((Administration)(this)).getCompanyWithKeyCodesById(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCompanyWithKeyCodesByIdResponse> Administration.getCompanyWithKeyCodesByIdAsync(getCompanyWithKeyCodesByIdRequest request)
        {
            return base.Channel.getCompanyWithKeyCodesByIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCompanyWithKeyCodesByIdResponse> getCompanyWithKeyCodesByIdAsync(long id)
        {
            getCompanyWithKeyCodesByIdRequest inValue = new getCompanyWithKeyCodesByIdRequest();
            inValue.id = id;
            return ((Administration)(this)).getCompanyWithKeyCodesByIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCompanyByOrganizationNumberAndCountryCodeResponse Administration.getCompanyByOrganizationNumberAndCountryCode(getCompanyByOrganizationNumberAndCountryCodeRequest request)
        {
            return base.Channel.getCompanyByOrganizationNumberAndCountryCode(request);
        }
        
        public companyDto getCompanyByOrganizationNumberAndCountryCode(string arg0, string arg1)
        {
            getCompanyByOrganizationNumberAndCountryCodeRequest inValue = new getCompanyByOrganizationNumberAndCountryCodeRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            getCompanyByOrganizationNumberAndCountryCodeResponse retVal = ((Administration)(this)).getCompanyByOrganizationNumberAndCountryCode(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCompanyByOrganizationNumberAndCountryCodeResponse> Administration.getCompanyByOrganizationNumberAndCountryCodeAsync(getCompanyByOrganizationNumberAndCountryCodeRequest request)
        {
            return base.Channel.getCompanyByOrganizationNumberAndCountryCodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCompanyByOrganizationNumberAndCountryCodeResponse> getCompanyByOrganizationNumberAndCountryCodeAsync(string arg0, string arg1)
        {
            getCompanyByOrganizationNumberAndCountryCodeRequest inValue = new getCompanyByOrganizationNumberAndCountryCodeRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            return ((Administration)(this)).getCompanyByOrganizationNumberAndCountryCodeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCustomerOfCompanyResponse Administration.getCustomerOfCompany(getCustomerOfCompanyRequest request)
        {
            return base.Channel.getCustomerOfCompany(request);
        }
        
        public customerOfCompanyDto getCustomerOfCompany(long odpCompanyId)
        {
            getCustomerOfCompanyRequest inValue = new getCustomerOfCompanyRequest();
            inValue.odpCompanyId = odpCompanyId;
            getCustomerOfCompanyResponse retVal = ((Administration)(this)).getCustomerOfCompany(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCustomerOfCompanyResponse> Administration.getCustomerOfCompanyAsync(getCustomerOfCompanyRequest request)
        {
            return base.Channel.getCustomerOfCompanyAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCustomerOfCompanyResponse> getCustomerOfCompanyAsync(long odpCompanyId)
        {
            getCustomerOfCompanyRequest inValue = new getCustomerOfCompanyRequest();
            inValue.odpCompanyId = odpCompanyId;
            return ((Administration)(this)).getCustomerOfCompanyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPartnerByVBIdResponse Administration.getPartnerByVBId(getPartnerByVBIdRequest request)
        {
            return base.Channel.getPartnerByVBId(request);
        }
        
        public partnerDto getPartnerByVBId(string distributorName, string erpPartnerId)
        {
            getPartnerByVBIdRequest inValue = new getPartnerByVBIdRequest();
            inValue.distributorName = distributorName;
            inValue.erpPartnerId = erpPartnerId;
            getPartnerByVBIdResponse retVal = ((Administration)(this)).getPartnerByVBId(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getPartnerByVBIdResponse> Administration.getPartnerByVBIdAsync(getPartnerByVBIdRequest request)
        {
            return base.Channel.getPartnerByVBIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<getPartnerByVBIdResponse> getPartnerByVBIdAsync(string distributorName, string erpPartnerId)
        {
            getPartnerByVBIdRequest inValue = new getPartnerByVBIdRequest();
            inValue.distributorName = distributorName;
            inValue.erpPartnerId = erpPartnerId;
            return ((Administration)(this)).getPartnerByVBIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPartnerByCustomerIdResponse Administration.getPartnerByCustomerId(getPartnerByCustomerIdRequest request)
        {
            return base.Channel.getPartnerByCustomerId(request);
        }
        
        public partnerDto getPartnerByCustomerId(string distributorName, long odpCustomerOfGalbemexId)
        {
            getPartnerByCustomerIdRequest inValue = new getPartnerByCustomerIdRequest();
            inValue.distributorName = distributorName;
            inValue.odpCustomerOfGalbemexId = odpCustomerOfGalbemexId;
            getPartnerByCustomerIdResponse retVal = ((Administration)(this)).getPartnerByCustomerId(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getPartnerByCustomerIdResponse> Administration.getPartnerByCustomerIdAsync(getPartnerByCustomerIdRequest request)
        {
            return base.Channel.getPartnerByCustomerIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<getPartnerByCustomerIdResponse> getPartnerByCustomerIdAsync(string distributorName, long odpCustomerOfGalbemexId)
        {
            getPartnerByCustomerIdRequest inValue = new getPartnerByCustomerIdRequest();
            inValue.distributorName = distributorName;
            inValue.odpCustomerOfGalbemexId = odpCustomerOfGalbemexId;
            return ((Administration)(this)).getPartnerByCustomerIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getUserByExternalIdResponse Administration.getUserByExternalId(getUserByExternalIdRequest request)
        {
            return base.Channel.getUserByExternalId(request);
        }
        
        public linkedUserResponse getUserByExternalId(userByExternalIdInput userByexternalIdInput)
        {
            getUserByExternalIdRequest inValue = new getUserByExternalIdRequest();
            inValue.userByexternalIdInput = userByexternalIdInput;
            getUserByExternalIdResponse retVal = ((Administration)(this)).getUserByExternalId(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getUserByExternalIdResponse> Administration.getUserByExternalIdAsync(getUserByExternalIdRequest request)
        {
            return base.Channel.getUserByExternalIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<getUserByExternalIdResponse> getUserByExternalIdAsync(userByExternalIdInput userByexternalIdInput)
        {
            getUserByExternalIdRequest inValue = new getUserByExternalIdRequest();
            inValue.userByexternalIdInput = userByexternalIdInput;
            return ((Administration)(this)).getUserByExternalIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCompanyByExternalIdResponse Administration.getCompanyByExternalId(getCompanyByExternalIdRequest request)
        {
            return base.Channel.getCompanyByExternalId(request);
        }
        
        public companyDto getCompanyByExternalId(companyByExternalIdInput companyByExternalIdInput)
        {
            getCompanyByExternalIdRequest inValue = new getCompanyByExternalIdRequest();
            inValue.companyByExternalIdInput = companyByExternalIdInput;
            getCompanyByExternalIdResponse retVal = ((Administration)(this)).getCompanyByExternalId(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCompanyByExternalIdResponse> Administration.getCompanyByExternalIdAsync(getCompanyByExternalIdRequest request)
        {
            return base.Channel.getCompanyByExternalIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCompanyByExternalIdResponse> getCompanyByExternalIdAsync(companyByExternalIdInput companyByExternalIdInput)
        {
            getCompanyByExternalIdRequest inValue = new getCompanyByExternalIdRequest();
            inValue.companyByExternalIdInput = companyByExternalIdInput;
            return ((Administration)(this)).getCompanyByExternalIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        regenerateCompanyKeyCodeResponse Administration.regenerateCompanyKeyCode(regenerateCompanyKeyCodeRequest request)
        {
            return base.Channel.regenerateCompanyKeyCode(request);
        }
        
        public regenerateCompanyKeyCodeMessage regenerateCompanyKeyCode(long idCompany)
        {
            regenerateCompanyKeyCodeRequest inValue = new regenerateCompanyKeyCodeRequest();
            inValue.idCompany = idCompany;
            regenerateCompanyKeyCodeResponse retVal = ((Administration)(this)).regenerateCompanyKeyCode(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<regenerateCompanyKeyCodeResponse> Administration.regenerateCompanyKeyCodeAsync(regenerateCompanyKeyCodeRequest request)
        {
            return base.Channel.regenerateCompanyKeyCodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<regenerateCompanyKeyCodeResponse> regenerateCompanyKeyCodeAsync(long idCompany)
        {
            regenerateCompanyKeyCodeRequest inValue = new regenerateCompanyKeyCodeRequest();
            inValue.idCompany = idCompany;
            return ((Administration)(this)).regenerateCompanyKeyCodeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCompanyByOrganizationNumberAndCountryResponse Administration.getCompanyByOrganizationNumberAndCountry(getCompanyByOrganizationNumberAndCountryRequest request)
        {
            return base.Channel.getCompanyByOrganizationNumberAndCountry(request);
        }
        
        public companyDto getCompanyByOrganizationNumberAndCountry(string arg0, long arg1)
        {
            getCompanyByOrganizationNumberAndCountryRequest inValue = new getCompanyByOrganizationNumberAndCountryRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            getCompanyByOrganizationNumberAndCountryResponse retVal = ((Administration)(this)).getCompanyByOrganizationNumberAndCountry(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCompanyByOrganizationNumberAndCountryResponse> Administration.getCompanyByOrganizationNumberAndCountryAsync(getCompanyByOrganizationNumberAndCountryRequest request)
        {
            return base.Channel.getCompanyByOrganizationNumberAndCountryAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCompanyByOrganizationNumberAndCountryResponse> getCompanyByOrganizationNumberAndCountryAsync(string arg0, long arg1)
        {
            getCompanyByOrganizationNumberAndCountryRequest inValue = new getCompanyByOrganizationNumberAndCountryRequest();
            inValue.arg0 = arg0;
            inValue.arg1 = arg1;
            return ((Administration)(this)).getCompanyByOrganizationNumberAndCountryAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        customerOfLicenseResponse Administration.customerOfLicense(customerOfLicenseRequest request)
        {
            return base.Channel.customerOfLicense(request);
        }
        
        public customerOfGalbemexDto customerOfLicense(string arg0)
        {
            customerOfLicenseRequest inValue = new customerOfLicenseRequest();
            inValue.arg0 = arg0;
            customerOfLicenseResponse retVal = ((Administration)(this)).customerOfLicense(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<customerOfLicenseResponse> Administration.customerOfLicenseAsync(customerOfLicenseRequest request)
        {
            return base.Channel.customerOfLicenseAsync(request);
        }
        
        public System.Threading.Tasks.Task<customerOfLicenseResponse> customerOfLicenseAsync(string arg0)
        {
            customerOfLicenseRequest inValue = new customerOfLicenseRequest();
            inValue.arg0 = arg0;
            return ((Administration)(this)).customerOfLicenseAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getApplicationWebUrlResponse Administration.getApplicationWebUrl(getApplicationWebUrlRequest request)
        {
            return base.Channel.getApplicationWebUrl(request);
        }
        
        public object getApplicationWebUrl(string applicationTypeName, string applicationModuleName, long contextId)
        {
            getApplicationWebUrlRequest inValue = new getApplicationWebUrlRequest();
            inValue.applicationTypeName = applicationTypeName;
            inValue.applicationModuleName = applicationModuleName;
            inValue.contextId = contextId;
            getApplicationWebUrlResponse retVal = ((Administration)(this)).getApplicationWebUrl(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getApplicationWebUrlResponse> Administration.getApplicationWebUrlAsync(getApplicationWebUrlRequest request)
        {
            return base.Channel.getApplicationWebUrlAsync(request);
        }
        
        public System.Threading.Tasks.Task<getApplicationWebUrlResponse> getApplicationWebUrlAsync(string applicationTypeName, string applicationModuleName, long contextId)
        {
            getApplicationWebUrlRequest inValue = new getApplicationWebUrlRequest();
            inValue.applicationTypeName = applicationTypeName;
            inValue.applicationModuleName = applicationModuleName;
            inValue.contextId = contextId;
            return ((Administration)(this)).getApplicationWebUrlAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getAvailableApplicationTypesResponse Administration.getAvailableApplicationTypes(getAvailableApplicationTypesRequest request)
        {
            return base.Channel.getAvailableApplicationTypes(request);
        }
        
        public applicationTypeDto[] getAvailableApplicationTypes(long idCompany)
        {
            getAvailableApplicationTypesRequest inValue = new getAvailableApplicationTypesRequest();
            inValue.idCompany = idCompany;
            getAvailableApplicationTypesResponse retVal = ((Administration)(this)).getAvailableApplicationTypes(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getAvailableApplicationTypesResponse> Administration.getAvailableApplicationTypesAsync(getAvailableApplicationTypesRequest request)
        {
            return base.Channel.getAvailableApplicationTypesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getAvailableApplicationTypesResponse> getAvailableApplicationTypesAsync(long idCompany)
        {
            getAvailableApplicationTypesRequest inValue = new getAvailableApplicationTypesRequest();
            inValue.idCompany = idCompany;
            return ((Administration)(this)).getAvailableApplicationTypesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        validateOnpremiseDocumentResponse Administration.validateOnpremiseDocument(validateOnpremiseDocumentRequest request)
        {
            return base.Channel.validateOnpremiseDocument(request);
        }
        
        public bool validateOnpremiseDocument(validateOnpremiseDocumentInput validateOnpremiseDocumentInput)
        {
            validateOnpremiseDocumentRequest inValue = new validateOnpremiseDocumentRequest();
            inValue.validateOnpremiseDocumentInput = validateOnpremiseDocumentInput;
            validateOnpremiseDocumentResponse retVal = ((Administration)(this)).validateOnpremiseDocument(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<validateOnpremiseDocumentResponse> Administration.validateOnpremiseDocumentAsync(validateOnpremiseDocumentRequest request)
        {
            return base.Channel.validateOnpremiseDocumentAsync(request);
        }
        
        public System.Threading.Tasks.Task<validateOnpremiseDocumentResponse> validateOnpremiseDocumentAsync(validateOnpremiseDocumentInput validateOnpremiseDocumentInput)
        {
            validateOnpremiseDocumentRequest inValue = new validateOnpremiseDocumentRequest();
            inValue.validateOnpremiseDocumentInput = validateOnpremiseDocumentInput;
            return ((Administration)(this)).validateOnpremiseDocumentAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        onpremisePublicKeyResponse Administration.onpremisePublicKey(onpremisePublicKeyRequest1 request)
        {
            return base.Channel.onpremisePublicKey(request);
        }
        
        public byte[] onpremisePublicKey(onpremisePublicKeyRequest onpremisePublicKeyRequest)
        {
            onpremisePublicKeyRequest1 inValue = new onpremisePublicKeyRequest1();
            inValue.onpremisePublicKeyRequest = onpremisePublicKeyRequest;
            onpremisePublicKeyResponse retVal = ((Administration)(this)).onpremisePublicKey(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<onpremisePublicKeyResponse> Administration.onpremisePublicKeyAsync(onpremisePublicKeyRequest1 request)
        {
            return base.Channel.onpremisePublicKeyAsync(request);
        }
        
        public System.Threading.Tasks.Task<onpremisePublicKeyResponse> onpremisePublicKeyAsync(onpremisePublicKeyRequest onpremisePublicKeyRequest)
        {
            onpremisePublicKeyRequest1 inValue = new onpremisePublicKeyRequest1();
            inValue.onpremisePublicKeyRequest = onpremisePublicKeyRequest;
            return ((Administration)(this)).onpremisePublicKeyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getContextRolesForUserUnderApplicationTypesResponse Administration.getContextRolesForUserUnderApplicationTypes(getContextRolesForUserUnderApplicationTypesRequest request)
        {
            return base.Channel.getContextRolesForUserUnderApplicationTypes(request);
        }
        
        public applicationTypeRoles[] getContextRolesForUserUnderApplicationTypes(long odpUserId, string[] odpApplicationTypeNames)
        {
            getContextRolesForUserUnderApplicationTypesRequest inValue = new getContextRolesForUserUnderApplicationTypesRequest();
            inValue.odpUserId = odpUserId;
            inValue.odpApplicationTypeNames = odpApplicationTypeNames;
            getContextRolesForUserUnderApplicationTypesResponse retVal = ((Administration)(this)).getContextRolesForUserUnderApplicationTypes(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getContextRolesForUserUnderApplicationTypesResponse> Administration.getContextRolesForUserUnderApplicationTypesAsync(getContextRolesForUserUnderApplicationTypesRequest request)
        {
            return base.Channel.getContextRolesForUserUnderApplicationTypesAsync(request);
        }
        
        public System.Threading.Tasks.Task<getContextRolesForUserUnderApplicationTypesResponse> getContextRolesForUserUnderApplicationTypesAsync(long odpUserId, string[] odpApplicationTypeNames)
        {
            getContextRolesForUserUnderApplicationTypesRequest inValue = new getContextRolesForUserUnderApplicationTypesRequest();
            inValue.odpUserId = odpUserId;
            inValue.odpApplicationTypeNames = odpApplicationTypeNames;
            return ((Administration)(this)).getContextRolesForUserUnderApplicationTypesAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCompaniesOfCustomerResponse Administration.getCompaniesOfCustomer(getCompaniesOfCustomerRequest request)
        {
            return base.Channel.getCompaniesOfCustomer(request);
        }
        
        public companyDto[] getCompaniesOfCustomer(long idCustomerOfGalbemex, string applicationTypeName)
        {
            getCompaniesOfCustomerRequest inValue = new getCompaniesOfCustomerRequest();
            inValue.idCustomerOfGalbemex = idCustomerOfGalbemex;
            inValue.applicationTypeName = applicationTypeName;
            getCompaniesOfCustomerResponse retVal = ((Administration)(this)).getCompaniesOfCustomer(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCompaniesOfCustomerResponse> Administration.getCompaniesOfCustomerAsync(getCompaniesOfCustomerRequest request)
        {
            return base.Channel.getCompaniesOfCustomerAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCompaniesOfCustomerResponse> getCompaniesOfCustomerAsync(long idCustomerOfGalbemex, string applicationTypeName)
        {
            getCompaniesOfCustomerRequest inValue = new getCompaniesOfCustomerRequest();
            inValue.idCustomerOfGalbemex = idCustomerOfGalbemex;
            inValue.applicationTypeName = applicationTypeName;
            return ((Administration)(this)).getCompaniesOfCustomerAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        setApplicationInstanceUrlResponse Administration.setApplicationInstanceUrl(setApplicationInstanceUrlRequest request)
        {
            return base.Channel.setApplicationInstanceUrl(request);
        }
        
        public void setApplicationInstanceUrl(long odpCompanyId, string applicationTypeName, string newUrl)
        {
            setApplicationInstanceUrlRequest inValue = new setApplicationInstanceUrlRequest();
            inValue.odpCompanyId = odpCompanyId;
            inValue.applicationTypeName = applicationTypeName;
            inValue.newUrl = newUrl;
            ((Administration)(this)).setApplicationInstanceUrl(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<setApplicationInstanceUrlResponse> Administration.setApplicationInstanceUrlAsync(setApplicationInstanceUrlRequest request)
        {
            return base.Channel.setApplicationInstanceUrlAsync(request);
        }
        
        public System.Threading.Tasks.Task<setApplicationInstanceUrlResponse> setApplicationInstanceUrlAsync(long odpCompanyId, string applicationTypeName, string newUrl)
        {
            setApplicationInstanceUrlRequest inValue = new setApplicationInstanceUrlRequest();
            inValue.odpCompanyId = odpCompanyId;
            inValue.applicationTypeName = applicationTypeName;
            inValue.newUrl = newUrl;
            return ((Administration)(this)).setApplicationInstanceUrlAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getPrimaryContactOfCustomerResponse Administration.getPrimaryContactOfCustomer(getPrimaryContactOfCustomerRequest request)
        {
            return base.Channel.getPrimaryContactOfCustomer(request);
        }
        
        public customerAdministrator getPrimaryContactOfCustomer(long odpCustomerId)
        {
            getPrimaryContactOfCustomerRequest inValue = new getPrimaryContactOfCustomerRequest();
            inValue.odpCustomerId = odpCustomerId;
            getPrimaryContactOfCustomerResponse retVal = ((Administration)(this)).getPrimaryContactOfCustomer(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getPrimaryContactOfCustomerResponse> Administration.getPrimaryContactOfCustomerAsync(getPrimaryContactOfCustomerRequest request)
        {
            return base.Channel.getPrimaryContactOfCustomerAsync(request);
        }
        
        public System.Threading.Tasks.Task<getPrimaryContactOfCustomerResponse> getPrimaryContactOfCustomerAsync(long odpCustomerId)
        {
            getPrimaryContactOfCustomerRequest inValue = new getPrimaryContactOfCustomerRequest();
            inValue.odpCustomerId = odpCustomerId;
            return ((Administration)(this)).getPrimaryContactOfCustomerAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLicenseApplicationInstanceByApplicationTypeAndCompanyResponse Administration.getLicenseApplicationInstanceByApplicationTypeAndCompany(getLicenseApplicationInstanceByApplicationTypeAndCompanyRequest request)
        {
            return base.Channel.getLicenseApplicationInstanceByApplicationTypeAndCompany(request);
        }
        
        public applicationInstanceDto[] getLicenseApplicationInstanceByApplicationTypeAndCompany(string applicationType, long idCompany)
        {
            getLicenseApplicationInstanceByApplicationTypeAndCompanyRequest inValue = new getLicenseApplicationInstanceByApplicationTypeAndCompanyRequest();
            inValue.applicationType = applicationType;
            inValue.idCompany = idCompany;
            getLicenseApplicationInstanceByApplicationTypeAndCompanyResponse retVal = ((Administration)(this)).getLicenseApplicationInstanceByApplicationTypeAndCompany(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getLicenseApplicationInstanceByApplicationTypeAndCompanyResponse> Administration.getLicenseApplicationInstanceByApplicationTypeAndCompanyAsync(getLicenseApplicationInstanceByApplicationTypeAndCompanyRequest request)
        {
            return base.Channel.getLicenseApplicationInstanceByApplicationTypeAndCompanyAsync(request);
        }
        
        public System.Threading.Tasks.Task<getLicenseApplicationInstanceByApplicationTypeAndCompanyResponse> getLicenseApplicationInstanceByApplicationTypeAndCompanyAsync(string applicationType, long idCompany)
        {
            getLicenseApplicationInstanceByApplicationTypeAndCompanyRequest inValue = new getLicenseApplicationInstanceByApplicationTypeAndCompanyRequest();
            inValue.applicationType = applicationType;
            inValue.idCompany = idCompany;
            return ((Administration)(this)).getLicenseApplicationInstanceByApplicationTypeAndCompanyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLicenseApplicationInstanceByLicenseActicationKeyResponse Administration.getLicenseApplicationInstanceByLicenseActicationKey(getLicenseApplicationInstanceByLicenseActicationKeyRequest request)
        {
            return base.Channel.getLicenseApplicationInstanceByLicenseActicationKey(request);
        }
        
        public applicationInstanceDto[] getLicenseApplicationInstanceByLicenseActicationKey(string licenseActivationKey)
        {
            getLicenseApplicationInstanceByLicenseActicationKeyRequest inValue = new getLicenseApplicationInstanceByLicenseActicationKeyRequest();
            inValue.licenseActivationKey = licenseActivationKey;
            getLicenseApplicationInstanceByLicenseActicationKeyResponse retVal = ((Administration)(this)).getLicenseApplicationInstanceByLicenseActicationKey(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getLicenseApplicationInstanceByLicenseActicationKeyResponse> Administration.getLicenseApplicationInstanceByLicenseActicationKeyAsync(getLicenseApplicationInstanceByLicenseActicationKeyRequest request)
        {
            return base.Channel.getLicenseApplicationInstanceByLicenseActicationKeyAsync(request);
        }
        
        public System.Threading.Tasks.Task<getLicenseApplicationInstanceByLicenseActicationKeyResponse> getLicenseApplicationInstanceByLicenseActicationKeyAsync(string licenseActivationKey)
        {
            getLicenseApplicationInstanceByLicenseActicationKeyRequest inValue = new getLicenseApplicationInstanceByLicenseActicationKeyRequest();
            inValue.licenseActivationKey = licenseActivationKey;
            return ((Administration)(this)).getLicenseApplicationInstanceByLicenseActicationKeyAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCountryByIdResponse Administration.getCountryById(getCountryByIdRequest request)
        {
            return base.Channel.getCountryById(request);
        }
        
        public countryDto getCountryById(long id)
        {
            getCountryByIdRequest inValue = new getCountryByIdRequest();
            inValue.id = id;
            getCountryByIdResponse retVal = ((Administration)(this)).getCountryById(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCountryByIdResponse> Administration.getCountryByIdAsync(getCountryByIdRequest request)
        {
            return base.Channel.getCountryByIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCountryByIdResponse> getCountryByIdAsync(long id)
        {
            getCountryByIdRequest inValue = new getCountryByIdRequest();
            inValue.id = id;
            return ((Administration)(this)).getCountryByIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCountryByCodeResponse Administration.getCountryByCode(getCountryByCodeRequest request)
        {
            return base.Channel.getCountryByCode(request);
        }
        
        public countryDto getCountryByCode(string code)
        {
            getCountryByCodeRequest inValue = new getCountryByCodeRequest();
            inValue.code = code;
            getCountryByCodeResponse retVal = ((Administration)(this)).getCountryByCode(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCountryByCodeResponse> Administration.getCountryByCodeAsync(getCountryByCodeRequest request)
        {
            return base.Channel.getCountryByCodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCountryByCodeResponse> getCountryByCodeAsync(string code)
        {
            getCountryByCodeRequest inValue = new getCountryByCodeRequest();
            inValue.code = code;
            return ((Administration)(this)).getCountryByCodeAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getCountryListResponse Administration.getCountryList(getCountryListRequest request)
        {
            return base.Channel.getCountryList(request);
        }
        
        public countryDto[] getCountryList()
        {
            getCountryListRequest inValue = new getCountryListRequest();
            getCountryListResponse retVal = ((Administration)(this)).getCountryList(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getCountryListResponse> Administration.getCountryListAsync(getCountryListRequest request)
        {
            return base.Channel.getCountryListAsync(request);
        }
        
        public System.Threading.Tasks.Task<getCountryListResponse> getCountryListAsync()
        {
            getCountryListRequest inValue = new getCountryListRequest();
            return ((Administration)(this)).getCountryListAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLanguageByIdResponse Administration.getLanguageById(getLanguageByIdRequest request)
        {
            return base.Channel.getLanguageById(request);
        }
        
        public languageDto getLanguageById(long id)
        {
            getLanguageByIdRequest inValue = new getLanguageByIdRequest();
            inValue.id = id;
            getLanguageByIdResponse retVal = ((Administration)(this)).getLanguageById(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getLanguageByIdResponse> Administration.getLanguageByIdAsync(getLanguageByIdRequest request)
        {
            return base.Channel.getLanguageByIdAsync(request);
        }
        
        public System.Threading.Tasks.Task<getLanguageByIdResponse> getLanguageByIdAsync(long id)
        {
            getLanguageByIdRequest inValue = new getLanguageByIdRequest();
            inValue.id = id;
            return ((Administration)(this)).getLanguageByIdAsync(inValue);
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        getLanguageByCodeResponse Administration.getLanguageByCode(getLanguageByCodeRequest request)
        {
            return base.Channel.getLanguageByCode(request);
        }
        
        public languageDto getLanguageByCode(string code)
        {
            getLanguageByCodeRequest inValue = new getLanguageByCodeRequest();
            inValue.code = code;
            getLanguageByCodeResponse retVal = ((Administration)(this)).getLanguageByCode(inValue);
            return retVal.@return;
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        System.Threading.Tasks.Task<getLanguageByCodeResponse> Administration.getLanguageByCodeAsync(getLanguageByCodeRequest request)
        {
            return base.Channel.getLanguageByCodeAsync(request);
        }
        
        public System.Threading.Tasks.Task<getLanguageByCodeResponse> getLanguageByCodeAsync(string code)
        {
            getLanguageByCodeRequest inValue = new getLanguageByCodeRequest();
            inValue.code = code;
            return ((Administration)(this)).getLanguageByCodeAsync(inValue);
        }
    }
}
