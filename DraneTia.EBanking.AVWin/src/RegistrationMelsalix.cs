/*
 * Wraps the back-office, Melsalix sync and registration REST services for a caller that works with
 * ArrayList and out parameters. Each public method builds a ServiceFactory from connection
 * settings and a certificate and creates one service client. It runs the async call synchronously
 * through AsyncInline.Run and turns any exception raised inside its try block into an ErrorData
 * result, while argument checks placed before the try still throw. Licence and shared-installation
 * updates run as three calls, Begin, Update and End, that must share one ArrayList. Begin appends
 * the service's update id to it, and Update and End read that id back through
 * RetrieveUpdateIdFromList. Registration methods instead generate a new certificate from a
 * distinguished name and use the settings given to the constructor.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using DraneTia.AVWin.SystemUtilities;
using DraneTia.EBanking.Core.GalbemexApplications;
using DraneTia.EBanking.RestApi.v1.Contracts;
using DraneTia.EBanking.RestApi.v1.Contracts.BackOffice;
using DraneTia.EBanking.RestApi.v1.Contracts.Registrations;
using DraneTia.EBanking.RestApi.v1.Contracts.GalbemexApplications;
using DraneTia.EBanking.RestApi.v1.Contracts.Melsalix;
using DraneTia.EBanking.ServiceClient;
using DraneTia.Shared.Communication;
using IBackOfficeService = DraneTia.EBanking.RestApi.v1.Contracts.BackOffice.IBackOfficeService;


namespace DraneTia.EBanking.AVWin {
    /// <summary>
    /// Keeps only the constructor's settings; the synchronization and back-office methods ignore
    /// them and use the settings passed on each call.
    /// </summary>
    public class RegistrationMelsalix {

        /// <summary>
        /// Read only by AuthenticateAndRegisterToEBanking, PreRegistration, ConsentRenewal and
        /// PutCertificateInMachineTrustStore, which depend on this check making it non-null.
        /// </summary>
        private ConnectionSettings _settings;
        public RegistrationMelsalix(ConnectionSettings settings) {
            if (settings == null) {
                throw new ArgumentNullException("settings");
            }

            _settings = settings;
        }

        /// <summary>
        /// Starts a licence update session. updateId is expected to be empty: whatever the service
        /// returns is appended, and a later RetrieveUpdateIdFromList only accepts a list holding
        /// exactly one boxed Guid.
        /// </summary>
        public ErrorData BeginUpdateLicenses(ConnectionSettings settings, string contactCertificateData, ArrayList updateId) {
            if (updateId == null) {
                throw new ArgumentNullException("updateId");
            }
            // Certificate parsing and factory creation sit inside the try, so malformed
            // certificate text comes back as ErrorData instead of an exception.
            try {
                X509Certificate2 certificate = CertificateData.FromText(contactCertificateData);
                ServiceFactory serviceFactory = new ServiceFactory(settings, certificate);
                var backOfficeSynchronization = serviceFactory.CreateMelsalixSyncService();
                // AsyncInline.Run blocks until the service call completes, so the id is in the
                // list before NoError is returned.
                updateId.Add(AsyncInline.Run(() => backOfficeSynchronization.BeginUpdateLicenses(default)));
                return ErrorData.NoError;
            }
            catch (Exception ex) {
                return ErrorData.Create(ex);
            }
        }

        /// <summary>
        /// Sends one batch of licences under the id left in updateId by BeginUpdateLicenses. Only a
        /// null licences collection throws; a null updateId fails inside the try and is reported
        /// through ErrorData.
        /// </summary>
        public object UpdateLicenses(ConnectionSettings settings, string contactCertificateData, LicensesCollection licenses, ArrayList updateId) {
            if (licenses == null) {
                throw new ArgumentNullException("licenses");
            }
            try {
                X509Certificate2 certificate = CertificateData.FromText(contactCertificateData);
                ServiceFactory serviceFactory = new ServiceFactory(settings, certificate);
                var backOfficeSynchronization = serviceFactory.CreateMelsalixSyncService();
                // Throws InvalidOperationException inside the try when the list does not hold
                // exactly one Guid, so no request is sent for a session that was never started.
                Guid updateGuid = RetrieveUpdateIdFromList(updateId);
                var updateLicensesRequest = new UpdateLicensesRequest {
                    Licenses = licenses.Licenses,
                    LicensesUpdateId = updateGuid
                };
                AsyncInline.Run(() => backOfficeSynchronization.UpdateLicenses(updateLicensesRequest, default));
                return ErrorData.NoError;
            }
            catch (Exception ex) {
                return ErrorData.Create(ex);
            }
        }

        /// <summary>
        /// Closes the licence session by sending only its Guid; none of the arguments is checked,
        /// so every failure is returned as ErrorData.
        /// </summary>
        public object EndUpdateLicenses(ConnectionSettings settings, string contactCertificateData, ArrayList updateId) {
            try {
                X509Certificate2 certificate = CertificateData.FromText(contactCertificateData);
                ServiceFactory serviceFactory = new ServiceFactory(settings, certificate);
                var backOfficeSynchronization = serviceFactory.CreateMelsalixSyncService();
                Guid updateGuid = RetrieveUpdateIdFromList(updateId);
                AsyncInline.Run(() => backOfficeSynchronization.EndUpdateLicenses(updateGuid, default));
                return ErrorData.NoError;
            }
            catch (Exception ex) {
                return ErrorData.Create(ex);
            }
        }

        /// The param blockStart is a string because I did not find a way to get 64-bit integers to work across this:
        /// AVWin uses 64-bit integer for blockStart. The local DB uses 64 bit integer for block start, but when we insert it
        /// into the database we can no longer give block start in hex as we can currently right from the webservice - we end up getting wrong values
        /// This means that we would have to convert the value in VBRUN (from int to hex), or in EDISR WCF webservice (convert from hex to int).
        /// This is why blockStart is a string.
        public object GetBankAccountRegistrations(ConnectionSettings settings, string contactCertificateData,
            string blockStart, Int32 blockSize, ArrayList bankAccountRegistrations) {

            // These three checks run before the try, so a null here throws ArgumentNullException
            // to the caller instead of producing an ErrorData.
            if (settings == null) {
                throw new ArgumentNullException("settings");
            }
            if (contactCertificateData == null) {
                throw new ArgumentNullException("contactCertificateData");
            }
            if (bankAccountRegistrations == null) {
                throw new ArgumentNullException("bankAccountRegistrations");
            }
            try {
                X509Certificate2 certificate = CertificateData.FromText(contactCertificateData);
                ServiceFactory serviceFactory = new ServiceFactory(settings, certificate);
                var backOfficeSynchronization = serviceFactory.CreateMelsalixSyncService();
                // blockStart is forwarded unchanged as text and blockSize is not range-checked
                // here; the service decides what an invalid block means.
                var  bankAccountDtos = AsyncInline.Run(() => backOfficeSynchronization.GetBankAccountRegistrations(blockStart, blockSize, default));
                // Appends to the caller's list without clearing it, so entries from an earlier
                // call stay in front of the new ones.
                CopyToArrayList(bankAccountRegistrations, bankAccountDtos);
                return ErrorData.NoError;
            }
            catch (Exception ex) {
                return ErrorData.Create(ex);
            }
        }
               


        /// Note that the parameter bankAccountDetails is probably not compatible across languages. 
        public ErrorData GetBankAccountDetails(ConnectionSettings settings, string clientCertificateData, string bankAccountNumber, ArrayList bankAccountDetails) {
            // Uses the back-office service rather than the Melsalix sync service; the details are
            // returned by appending them to bankAccountDetails.
            if (settings == null) {
                throw new ArgumentNullException("settings");
            }
            if (clientCertificateData == null) {
                throw new ArgumentNullException("clientCertificateData");
            }
            if (bankAccountNumber == null) {
                throw new ArgumentNullException("bankAccountNumber");
            }
            if (bankAccountDetails == null) {
                throw new ArgumentNullException("bankAccountDetails");
            }
            try {
                X509Certificate2 certificate = CertificateData.FromText(clientCertificateData);
                ServiceFactory serviceFactory = new ServiceFactory(settings, certificate);
                var backOfficeService = serviceFactory.CreateBackOfficeService();
                var bankAccountDetailDtos = AsyncInline.Run(() => backOfficeService.GetBankAccountDetails(bankAccountNumber, default));
                // The DTOs are added as they are, unconverted, so the caller receives the
                // service's contract objects.
                foreach (var bankAccountDto in bankAccountDetailDtos) {
                    bankAccountDetails.Add(bankAccountDto);
                }
                return ErrorData.NoError;

            }
            catch (Exception ex) {
                return ErrorData.Create(ex);
            }

        }

        /// <summary>
        /// Starts the service call for processing information about shared installations from AvWin. Returns an update token enabling them to aggregate the information
        /// in their ArrayList format. Must be followed with a call to UpdateSharedInstallations where the information is provided.
        /// </summary>
        /// <param name="updateId">An empty list which will contain one item on return</param>
        public Object BeginUpdateSharedInstallations(ConnectionSettings settings, string contactCertificateData, ArrayList updateId) {

            // Only updateId is checked; a null certificate text or settings value fails inside the
            // try and becomes ErrorData.
            if (updateId == null) {
                throw new ArgumentNullException("updateId");
            }

            try {
                X509Certificate2 certificate = CertificateData.FromText(contactCertificateData);
                ServiceFactory serviceFactory = new ServiceFactory(settings, certificate);
                var backOfficeSynchronization = serviceFactory.CreateBackOfficeService();
                // Like BeginUpdateLicenses, but the session is opened on the back-office service;
                // the returned token is what UpdateSharedInstallations and
                // EndUpdateSharedInstallations later require to be a single Guid.
                updateId.Add(AsyncInline.Run(() => backOfficeSynchronization.BeginUpdateSharedInstallations(default)));
                return ErrorData.NoError;
            }
            catch (Exception ex) {
                return ErrorData.Create(ex);
            }
        }

        /// <summary>
        /// Receives information about shared installations in the form of semicolon separated structured strings and parses them and updates the online data concerning license aliases.
        /// </summary>
        public Object UpdateSharedInstallations(ConnectionSettings settings, string contactCertificateData, SharedInstallationsCollection sharedInstallations, ArrayList updateId) {

            // The parsing of the structured strings is done by the service; here the collection's
            // SharedInstallations are passed through unchanged.
            if (sharedInstallations == null) {
                throw new ArgumentNullException("sharedInstallations");
            }

            try {
                X509Certificate2 certificate = CertificateData.FromText(contactCertificateData);
                ServiceFactory serviceFactory = new ServiceFactory(settings, certificate);
                var backOfficeSynchronization = serviceFactory.CreateBackOfficeService();
                // The Guid from BeginUpdateSharedInstallations ties this batch to that session; a
                // list with zero or several items throws inside the try.
                Guid updateGuid = RetrieveUpdateIdFromList(updateId);
                var updateSharedInstallationsRequest = new UpdateSharedInstallationRequest {
                    SharedInstallations = sharedInstallations.SharedInstallations,
                    UpdateId = updateGuid
                };
                AsyncInline.Run(() => backOfficeSynchronization.UpdateSharedInstallations(updateSharedInstallationsRequest, default));
                return ErrorData.NoError;
            }
            catch (Exception ex) {
                return ErrorData.Create(ex);
            }
        }

        /// <summary>
        /// Notifies that the authorized client has finished transferring license data concerning aliases. Finalizes an update started in BeginUpdateSharedInstallations.
        /// </summary>
        public Object EndUpdateSharedInstallations(ConnectionSettings settings, string contactCertificateData, ArrayList updateId) {
            // No argument checks, so a null updateId or bad certificate text is reported through
            // ErrorData rather than thrown.
            try {
                X509Certificate2 certificate = CertificateData.FromText(contactCertificateData);
                ServiceFactory serviceFactory = new ServiceFactory(settings, certificate);
                var backOfficeSynchronization = serviceFactory.CreateBackOfficeService();
                Guid updateGuid = RetrieveUpdateIdFromList(updateId);
                AsyncInline.Run(() => backOfficeSynchronization.EndUpdateSharedInstallations(updateGuid, default));
                return ErrorData.NoError;
            }
            catch (Exception ex) {
                return ErrorData.Create(ex);
            }
        }

        /// <summary>
        /// Creates a new certificate for the distinguished name, uses it to call the licence
        /// activation service, and returns the certificate issued by the service as text through
        /// certificateData. That out value is set on both paths and is empty on failure.
        /// </summary>
        public Object AuthenticateAndRegisterToEBanking(string distinguishedName, string license, string password, out string certificateData) {

            // Validate arguments
            if (distinguishedName == null) {
                throw new ArgumentNullException("distinguishedName");
            }
            if (license == null) {
                throw new ArgumentNullException("license");
            }
            if (password == null) {
                throw new ArgumentNullException("password");
            }

            try {
                // Generation also installs the certificate in local stores when the settings point
                // at localhost, so store errors surface here as ErrorData.
                X509Certificate2 certificate = GenerateCertificate(distinguishedName);
                ServiceFactory serviceFactory = new ServiceFactory(_settings, certificate);
                var registrationService = serviceFactory.CreateRegistrationService();
                string generatedCertificateData = null;
                // Licence and password are trimmed, so surrounding whitespace from the caller
                // never reaches the service.
                var request = new LicenseActivationRequest {
                    License = license.Trim(),
                    Password = password.Trim()
                };
                // The returned certificate bytes are loaded without a password and marked
                // Exportable so CertificateData.ToText can serialise them. The using block
                // disposes the object once the text has been produced.
                using (var registeredCertificate = new X509Certificate2(AsyncInline.Run(() => registrationService.ActivateLicense(request, default)).Certificate,
                    (string)null,
                    X509KeyStorageFlags.Exportable)) {
                    generatedCertificateData = CertificateData.ToText(registeredCertificate);
                }

                certificateData = generatedCertificateData;
                return ErrorData.NoError;
            }
            catch (Exception ex) {
                // On any failure the out parameter gets an empty string rather than null.
                certificateData = string.Empty;
                return ErrorData.Create(ex);
            }
        }


        /// <summary>
        /// Register PreRegistration
        /// </summary>
        /// <returns>Status on registration</returns>
        public Object PreRegistration(string distinguishedName, AwinPreRegistrationData preRegistrationData, out string preRegistrationId) {

            // Validate arguments
            if (distinguishedName == null) {
                // Distinguished name and data are required; other fields of preRegistrationData
                // are copied without checks and validated only by the service.
                throw new ArgumentNullException("distinguishedName");
            }
            if (preRegistrationData == null) {
                throw new ArgumentNullException("preRegistrationData");
            }

            try {
                X509Certificate2 certificate = GenerateCertificate(distinguishedName);
                ServiceFactory serviceFactory = new ServiceFactory(_settings, certificate);
                var registrationService = serviceFactory.CreateOnPremisePreregistrationsService();
                // The single licence is wrapped in a one-item list, and the type is fixed to
                // Normal, which is what distinguishes this request from ConsentRenewal.
                var request = new DraneTia.EBanking.RestApi.v1.Contracts.Registrations.PreRegistrationData {
                    Licenses = new List<string>() { preRegistrationData.License },
                    BankAccountNumber = preRegistrationData.BankAccountNumber,
                    PreRegistrationType = PreRegistrationType.Normal,
                    CocNumber = preRegistrationData.CocNumber,
                    CompanyName = preRegistrationData.CompanyName,
                    EmailAddress = preRegistrationData.EmailAddress,
                    ContactName = preRegistrationData.ContactName
                };
                var createPreRegistrationResult = AsyncInline.Run(() => registrationService.CreatePreregistration(request, default));
                // The service's Id is converted to its string form for the caller; on failure the
                // out value is an empty string.
                preRegistrationId = createPreRegistrationResult.Id.ToString();
                return ErrorData.NoError;
            }
            catch (Exception ex) {
                preRegistrationId = string.Empty;
                return ErrorData.Create(ex);
            }
        }

        /// <summary>
        /// Register ConsentRenewal
        /// </summary>
        /// <returns>Status on registration</returns>
        public Object ConsentRenewal(string distinguishedName, AvwinRenewalData avwinRenewalData, out string preRegistrationId) {

            // Validate arguments
            if (distinguishedName == null) {
                throw new ArgumentNullException("distinguishedName");
            }
            if (avwinRenewalData == null) {
                throw new ArgumentNullException("avwinRenewalData");
            }

            try {
                X509Certificate2 certificate = GenerateCertificate(distinguishedName);
                ServiceFactory serviceFactory = new ServiceFactory(_settings, certificate);
                var registrationService = serviceFactory.CreateOnPremisePreregistrationsService();
                var request = new DraneTia.EBanking.RestApi.v1.Contracts.Registrations.PreRegistrationData {
                    Licenses = new List<string>() { avwinRenewalData.License },
                    BankAccountNumber = avwinRenewalData.BankAccountNumber,
                    PreRegistrationType = PreRegistrationType.Psd2ConsentRenewal,
                    CocNumber = avwinRenewalData.CocNumber,
                    CompanyName = avwinRenewalData.CompanyName,
                    EmailAddress = avwinRenewalData.EmailAddress,
                    ContactName = avwinRenewalData.ContactName,
                    Psd2RegistrationId = Guid.Parse(avwinRenewalData.Psd2RegistrationId)
                };
                var createPreRegistrationResult = AsyncInline.Run(() => registrationService.CreatePreregistration(request, default));
                preRegistrationId = createPreRegistrationResult.Id.ToString();
                return ErrorData.NoError;
            }
            catch (Exception ex) {
                preRegistrationId = string.Empty;
                return ErrorData.Create(ex);
            }
        }

        /// <summary>
        /// The certificate is valid from the current local time to one year later; a malformed
        /// distinguished name makes X500DistinguishedName throw, which the callers turn into
        /// ErrorData.
        /// </summary>
        private X509Certificate2 GenerateCertificate(string distinguishedName) {
            using (var generator = new CertificateGenerator()) {
                // The generator is disposed on leaving the using block, but the certificate it
                // produced is returned to the caller.
                var certificate = generator.Generate(new X500DistinguishedName(distinguishedName), DateTime.Now, DateTime.Now.AddYears(1));
                PutCertificateInMachineTrustStore(certificate);
                return certificate;
            }
        }

        /// <summary>
        /// Acts only when the base address host equals "localhost"; for any other host the method
        /// does nothing.
        /// </summary>
        private void PutCertificateInMachineTrustStore(X509Certificate2 certificate) {
            // Only do this this for local development
            if (_settings.BaseAddress.Host == "localhost") {
                // Writing to the LocalMachine Root store needs administrative rights; if that
                // fails, the exception reaches the caller's try and becomes ErrorData.
                using (X509Store rootStore = new X509Store(StoreName.Root, StoreLocation.LocalMachine)) {
                    rootStore.Open(OpenFlags.ReadWrite);
                    rootStore.Add(certificate);
                    rootStore.Close();
                }
                using (X509Store personalStore = new X509Store(StoreName.My, StoreLocation.CurrentUser))
                using (X509Certificate2 persistedCertificate = new X509Certificate2(certificate.Export(X509ContentType.Pfx), (string)null, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.PersistKeySet)) {
                    personalStore.Open(OpenFlags.ReadWrite);
                    personalStore.Add(persistedCertificate);
                    personalStore.Close();
                }
            }
        }

        /// <summary>
        /// Requires exactly one element: a count of 0 or 2 both throw the first exception, and one
        /// element that is not a boxed Guid, such as the Guid's string form, throws the second.
        /// </summary>
        private static Guid RetrieveUpdateIdFromList(ArrayList updateId) {
            if (updateId.Count != 1) {
                throw new InvalidOperationException("UpdateId list does not contain any elements.");
            }
            if (updateId[0] is Guid) return (Guid)updateId[0];
            throw new InvalidOperationException("UpdateId list does not contain a valid update ID.");
        }

        /// <summary>
        /// Adds items in the order the service's enumerable yields them, after anything already in
        /// the list.
        /// </summary>
        private static void CopyToArrayList(ArrayList bankAccountRegistrations, IEnumerable<BankAccountRegistrationDto> bankAccountDtos) {
            foreach (var bankAccountRegistration in bankAccountDtos) {
                bankAccountRegistrations.Add(bankAccountRegistration);
            }
        }
    }
}
