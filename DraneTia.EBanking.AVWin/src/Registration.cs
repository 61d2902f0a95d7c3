/*
 * Wraps back-office and registration service calls for a caller that passes in connection
 * settings, certificate text and ArrayList containers, and gets an ErrorData object back instead
 * of an exception. Each public method builds a client certificate, either parsed from text or
 * freshly generated, creates a ServiceFactory with it, makes one service call through
 * AsyncInline.Run and copies any result into the caller's list or out parameter. Licenses and
 * shared installations are synchronised in three steps, Begin, Update and End, which share one
 * update ID through a caller-held ArrayList. Null-argument checks run before each try block, so
 * those exceptions reach the caller, while every later failure is caught and returned as
 * ErrorData.Create(e).
 */
using DraneTia.AVWin.SystemUtilities;
using DraneTia.EBanking.Core.GalbemexApplications;
using DraneTia.EBanking.RestApi.v1.Contracts;
using DraneTia.EBanking.RestApi.v1.Contracts.BackOffice;
using DraneTia.EBanking.RestApi.v1.Contracts.Registrations;
using DraneTia.EBanking.RestApi.v1.Contracts.GalbemexApplications;
using DraneTia.EBanking.ServiceClient;
using DraneTia.Shared.Communication;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace DraneTia.EBanking.AVWin
{
    /// <summary>
    /// Holds no per-call state except the settings given at construction, so several methods can be
    /// used on one instance.
    /// </summary>
    public class Registration
    {
        /// <summary>
        /// Read only by the methods that generate their own certificate
        /// (AuthenticateAndRegisterToEBanking, PreRegistration, ConsentRenewal) and by the
        /// localhost check; the other methods use the settings passed to each call.
        /// </summary>
        private ConnectionSettings _settings;

        public Registration(ConnectionSettings settings)
        {
            if (settings == null)
                throw new ArgumentNullException("settings");

            _settings = settings;
        }

        /// <summary>
        /// Starts a license update; the caller must pass an empty list, because the value added
        /// here is read back later only if it is the sole element.
        /// </summary>
        public ErrorData BeginUpdateLicenses(ConnectionSettings settings, string contactCertificateData, ArrayList updateId)
        {
            if (updateId == null)
                throw new ArgumentNullException("updateId");

            try
            {
                // Failures from parsing the certificate text or creating the service are caught
                // below and returned as ErrorData rather than thrown.
                X509Certificate2 certificate = CertificateData.FromText(contactCertificateData);
                ServiceFactory factory = new ServiceFactory(settings, certificate);
                IBackOfficeService backOfficeSynchronization = factory.CreateBackOfficeService();
                // The value returned by the service is stored in the caller's list so that
                // UpdateLicenses and EndUpdateLicenses can send it back.
                updateId.Add(AsyncInline.Run(() => backOfficeSynchronization.BeginUpdateLicenses(cancellationToken: default)));
                return ErrorData.NoError;
            }
            catch (Exception e)
            {
                return ErrorData.Create(e);
            }
        }

        /// <summary>
        /// Sends the licenses under the update ID from BeginUpdateLicenses; updateId itself is not
        /// null-checked here, so a null list fails inside the try and comes back as ErrorData.
        /// </summary>
        public object UpdateLicenses(ConnectionSettings settings, string contactCertificateData, LicensesCollection licenses, ArrayList updateId)
        {
            if (licenses == null)
                throw new ArgumentNullException("licenses");

            try
            {
                X509Certificate2 certificate = CertificateData.FromText(contactCertificateData);
                ServiceFactory factory = new ServiceFactory(settings, certificate);
                IBackOfficeService backOfficeSynchronization = factory.CreateBackOfficeService();
                // Throws InvalidOperationException, caught below, unless the list holds exactly
                // one boxed Guid.
                Guid guidUpdateId = RetrieveUpdateIdFromList(updateId);
                var updateLicenseRequest = new UpdateLicensesRequest()
                {
                    Licenses = licenses.Licenses,
                    LicensesUpdateId = guidUpdateId
                };

                // The service result, if any, is discarded; success is reported only by the
                // absence of an exception.
                AsyncInline.Run(() => backOfficeSynchronization.UpdateLicenses(updateLicenseRequest, cancellationToken: default));
                return ErrorData.NoError;

            }
            catch (Exception e)
            {
                return ErrorData.Create(e);
            }
        }

        /// <summary>
        /// Closes the license update opened by BeginUpdateLicenses, using the same single Guid from
        /// the caller's list.
        /// </summary>
        public object EndUpdateLicenses(ConnectionSettings settings, string contactCertificateData, ArrayList updateId)
        {
            try
            {
                X509Certificate2 certificate = CertificateData.FromText(contactCertificateData);
                ServiceFactory factory = new ServiceFactory(settings, certificate);
                IBackOfficeService backOfficeSynchronization = factory.CreateBackOfficeService();
                Guid guidUpdateId = RetrieveUpdateIdFromList(updateId);
                AsyncInline.Run(() => backOfficeSynchronization.EndUpdateLicenses(guidUpdateId, cancellationToken: default));
                return ErrorData.NoError;
            }
            catch (Exception e)
            {
                return ErrorData.Create(e);
            }
        }

        /// <summary>
        /// Fetches one block of bank account registrations; blockStart and blockSize go to the
        /// service unchanged, with no range check here.
        /// </summary>
        public object GetBankAccountRegistrations(ConnectionSettings settings, string contactCertificateData, string blockStart, int blockSize, ArrayList bankAccountRegistrations)
        {
            if (settings == null)
                throw new ArgumentNullException("settings");
            if (contactCertificateData == null)
                throw new ArgumentNullException("contactCertificateData");
            if (bankAccountRegistrations == null)
                throw new ArgumentNullException("bankAccountRegistrations");

            try
            {
                X509Certificate2 certificate = CertificateData.FromText(contactCertificateData);
                ServiceFactory factory = new ServiceFactory(settings, certificate);

                IBackOfficeService backOfficeSynchronization = factory.CreateBackOfficeService();
                // The DTOs are appended to the caller's list, so entries already in it are kept.
                IEnumerable<BankAccountRegistrationDto> bankAccountDtos = AsyncInline.Run(() => backOfficeSynchronization.GetBankAccountRegistrations(blockStart, blockSize, cancellationToken:default));
                CopyToArrayList(bankAccountRegistrations, bankAccountDtos);
                return ErrorData.NoError;
            }
            catch (Exception e)
            {
                return ErrorData.Create(e);
            }
        }

        /// <summary>
        /// Looks up one account number; every returned DTO is appended to bankAccountDetails, and
        /// an empty result leaves the list unchanged while still reporting success.
        /// </summary>
        public ErrorData GetBankAccountDetails(ConnectionSettings settings, string clientCertificateData, string bankAccountNumber, ArrayList bankAccountDetails)
        {
            if (settings == null)
                throw new ArgumentNullException("settings");
            if (clientCertificateData == null)
                throw new ArgumentNullException("clientCertificateData");
            if (bankAccountNumber == null)
                throw new ArgumentNullException("bankAccountNumber");
            if (bankAccountDetails == null)
                throw new ArgumentNullException("bankAccountDetails");

            try
            {
                X509Certificate2 certificate = CertificateData.FromText(clientCertificateData);
                ServiceFactory factory = new ServiceFactory(settings, certificate);

                IBackOfficeService backOfficeService = factory.CreateBackOfficeService();
                // The certificate comes from clientCertificateData here, unlike the contact
                // certificate the other back-office calls use.
                IEnumerable<BankAccountDetailsDto> bankAccounts = AsyncInline.Run(() => backOfficeService.GetBankAccountDetails(bankAccountNumber, cancellationToken: default));
                foreach (var bankAccountDto in bankAccounts)
                {
                    bankAccountDetails.Add(bankAccountDto);
                }
                return ErrorData.NoError;
            }
            catch (Exception e)
            {
                return ErrorData.Create(e);
            }
        }

        /// <summary>
        /// Same pattern as BeginUpdateLicenses: the returned ID is added to the caller's list for
        /// the later Update and End calls.
        /// </summary>
        public object BeginUpdateSharedInstallations(ConnectionSettings settings, string contactCertificateData, ArrayList updateId)
        {
            if (updateId == null)
                throw new ArgumentNullException("updateId");

            try
            {
                X509Certificate2 certificate = CertificateData.FromText(contactCertificateData);
                ServiceFactory factory = new ServiceFactory(settings, certificate);
                IBackOfficeService backOfficeSynchronization = factory.CreateBackOfficeService();
                // If the list was not empty beforehand, it now holds two entries and the following
                // calls will fail the single-element check.
                updateId.Add(AsyncInline.Run(() => backOfficeSynchronization.BeginUpdateSharedInstallations(cancellationToken: default)));
                return ErrorData.NoError;
            }
            catch (Exception e)
            {
                return ErrorData.Create(e);
            }
        }

        /// <summary>
        /// Sends the shared installations tagged with the ID from BeginUpdateSharedInstallations.
        /// </summary>
        public object UpdateSharedInstallations(ConnectionSettings settings, string contactCertificateData, SharedInstallationsCollection sharedInstallations, ArrayList updateId)
        {
            if (sharedInstallations == null)
                throw new ArgumentNullException("sharedInstallations");

            try
            {
                X509Certificate2 certificate = CertificateData.FromText(contactCertificateData);
                ServiceFactory factory = new ServiceFactory(settings, certificate);
                IBackOfficeService backOfficeSynchronization = factory.CreateBackOfficeService();
                // For example, a list holding exactly one Guid yields that Guid; an empty list or
                // one holding a string throws InvalidOperationException and the method returns
                // ErrorData.
                Guid guidUpdateId = RetrieveUpdateIdFromList(updateId);

                var updateSharedInstallationsRequest = new UpdateSharedInstallationRequest
                {
                    SharedInstallations = sharedInstallations.SharedInstallations,
                    UpdateId = guidUpdateId
                };

                AsyncInline.Run(() => backOfficeSynchronization.UpdateSharedInstallations(updateSharedInstallationsRequest, cancellationToken: default));
                return ErrorData.NoError;

            }
            catch (Exception e)
            {
                return ErrorData.Create(e);
            }
        }

        /// <summary>
        /// Concludes an update of shared installations with the BackOffice.
        /// This method must be called after UpdateSharedInstallations has sent all of the client's shared installations to the BackOffice.
        /// </summary>
        public object EndUpdateSharedInstallations(ConnectionSettings settings, string contactCertificateData, ArrayList updateId)
        {
            try
            {
                X509Certificate2 certificate = CertificateData.FromText(contactCertificateData);
                ServiceFactory factory = new ServiceFactory(settings, certificate);
                IBackOfficeService backOfficeSynchronization = factory.CreateBackOfficeService();
                // Must be the same ID passed to UpdateSharedInstallations, since both read the
                // single element placed there by BeginUpdateSharedInstallations.
                Guid updateGuid = RetrieveUpdateIdFromList(updateId);
                AsyncInline.Run(() => backOfficeSynchronization.EndUpdateSharedInstallations(updateGuid, cancellationToken: default));
                return ErrorData.NoError;
            }
            catch (Exception e)
            {
                return ErrorData.Create(e);
            }
        }

        /// <summary>
        /// Creates a certificate from the specified distinguished name and registers the client and its certificate
        /// in the eBanking application. If the activation of the specified license is successful, the eBanking application
        /// returns a new certificate that is passed back to the caller as text.
        /// 
        /// This method does not require a client certificate to be presented by the caller.
        /// </summary>
        public object AuthenticateAndRegisterToEBanking(string distinguishedName, string license, string password, out string certificateData)
        {
            if (distinguishedName == null)
                throw new ArgumentNullException("distinguishedName");

            if (license == null)
                throw new ArgumentNullException("license");

            if (password == null)
                throw new ArgumentNullException("password");

            try
            {
                // The generated certificate identifies the caller for this request only; on a
                // localhost base address it is also placed in the local certificate stores.
                var certificate = GenerateCertificate(distinguishedName);

                ServiceFactory factory = new ServiceFactory(_settings, certificate);
                IRegistrationService registrationService = factory.CreateRegistrationService();
                string certificateDataText = null;
                // License and password are trimmed, so surrounding whitespace from user input does
                // not reach the service.
                var request = new LicenseActivationRequest() { License = license.Trim(), Password = password.Trim() };

                var licenseActivationResult = AsyncInline.Run(() => registrationService.ActivateLicense(request, cancellationToken: default));
                // The returned certificate bytes are loaded with no password and as Exportable,
                // then converted to text; the using disposes this instance once the text exists.
                using (var issuedCertificate = new X509Certificate2(licenseActivationResult.Certificate, (string)null, X509KeyStorageFlags.Exportable))
                {
                    certificateDataText = CertificateData.ToText(issuedCertificate);
                }

                certificateData = certificateDataText;
                return ErrorData.NoError;
            }
            catch (Exception ex)
            {
                // The out parameter must be assigned on every path, so a failure yields an empty
                // string alongside the ErrorData.
                certificateData = string.Empty;
                return ErrorData.Create(ex);
            }
        }

        /// <summary>
        /// Creates an installation pre-registration and returns its ID as text through
        /// preRegistrationId.
        /// </summary>
        public object PreRegistration(string distinguishedName, AwinPreRegistrationData preRegistrationData, out string preRegistrationId)
        {
            if (distinguishedName == null)
                throw new ArgumentNullException("distinguishedName");

            if (preRegistrationData == null)
                throw new ArgumentNullException("preRegistrationData");

            try
            {
                var certificate = GenerateCertificate(distinguishedName);

                ServiceFactory factory = new ServiceFactory(_settings, certificate);
                IPreRegistrationsService registrationService = factory.CreateOnPremisePreregistrationsService();

                // The single license is wrapped in a one-element list, and the type is fixed to
                // Installation.
                var request = new PreRegistrationData
                {
                    Licenses = new List<string> { preRegistrationData.License },
                    BankAccountNumber = preRegistrationData.BankAccountNumber,
                    PreRegistrationType = PreRegistrationType.Installation,
                    CocNumber = preRegistrationData.CocNumber,
                    CompanyName = preRegistrationData.CompanyName,
                    EmailAddress = preRegistrationData.EmailAddress,
                    ContactName = preRegistrationData.ContactName,
                };

                var preRegistrationResult = AsyncInline.Run(() => registrationService.CreatePreregistration(request, cancellationToken: default));
                // Reached only after the service call succeeded; on any exception the ID is set to
                // an empty string instead.
                preRegistrationId = preRegistrationResult.Id.ToString();
                return ErrorData.NoError;
            }
            catch (Exception ex)
            {
                preRegistrationId = string.Empty;
                return ErrorData.Create(ex);
            }
        }

        /// <summary>
        /// Sends the same pre-registration request as PreRegistration but with type Renewal and a
        /// linked Psd2 registration ID.
        /// </summary>
        public object ConsentRenewal(string distinguishedName, AvwinRenewalData avwinRenewalData, out string preRegistrationId)
        {
            if (distinguishedName == null)
                throw new ArgumentNullException("distinguishedName");

            if(avwinRenewalData == null)
                throw new ArgumentNullException("avwinRenewalData");

            try
            {
                var certificate = GenerateCertificate(distinguishedName);

                ServiceFactory factory = new ServiceFactory(_settings, certificate);
                IPreRegistrationsService registrationService = factory.CreateOnPremisePreregistrationsService();

                // Guid.Parse runs inside the try, so a null or malformed Psd2RegistrationId comes
                // back as ErrorData instead of being thrown.
                var request = new PreRegistrationData
                {
                    Licenses = new List<string> { avwinRenewalData.License },
                    BankAccountNumber = avwinRenewalData.BankAccountNumber,
                    PreRegistrationType = PreRegistrationType.Renewal,
                    CocNumber = avwinRenewalData.CocNumber,
                    CompanyName = avwinRenewalData.CompanyName,
                    EmailAddress = avwinRenewalData.EmailAddress,
                    ContactName = avwinRenewalData.ContactName,
                    Psd2RegistrationId = Guid.Parse(avwinRenewalData.Psd2RegistrationId),
                };

                var preRegistrationResult = AsyncInline.Run(() => registrationService.CreatePreregistration(request, cancellationToken: default));
                preRegistrationId = preRegistrationResult.Id.ToString();
                return ErrorData.NoError;
            }
            catch (Exception ex)
            {
                preRegistrationId = string.Empty;
                return ErrorData.Create(ex);
            }
        }

        /// <summary>
        /// Creates a certificate valid from the current local time until one year later, for
        /// example from noon today to noon on the same date next year.
        /// </summary>
        private X509Certificate2 GenerateCertificate(string distinguishedName)
        {
            using (var generator = new CertificateGenerator())
            {
                var certificate = generator.Generate(new X500DistinguishedName(distinguishedName), DateTime.Now, DateTime.Now.AddYears(1));
                // Store registration runs before the certificate is returned, so it is complete
                // before any service call uses it.
                PutCertificateInMachineTrustStore(certificate);
                return certificate;
            }
        }

        /// <summary>
        /// Acts only when the service address is localhost; for any other host the certificate is
        /// left out of every store.
        /// </summary>
        private void PutCertificateInMachineTrustStore(X509Certificate2 certificate)
        {
            if (_settings.BaseAddress.Host == "localhost")
            {
                using (X509Store store = new X509Store(StoreName.Root, StoreLocation.LocalMachine))
                {
                    // Adds the certificate to the local machine's trusted root store.
                    store.Open(OpenFlags.ReadWrite);
                    store.Add(certificate);
                    store.Close();
                }

                using (X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser))
                {
                    // Exports the certificate as PKCS#12 and reloads it with MachineKeySet and
                    // PersistKeySet, so the key is kept in a machine key container and outlives
                    // this disposed instance, then adds it to the current user's personal store.
                    using (var hybridCertificate = new X509Certificate2(certificate.Export(X509ContentType.Pkcs12), (String)null, X509KeyStorageFlags.MachineKeySet | X509KeyStorageFlags.PersistKeySet))
                    {
                        store.Open(OpenFlags.ReadWrite);
                        store.Add(hybridCertificate);
                        store.Close();
                    }
                }
            }
        }

        /// <summary>
        /// Accepts only a list of exactly one element that is a boxed Guid; it does not remove the
        /// element, so the same list works for both the Update and End calls.
        /// </summary>
        private static Guid RetrieveUpdateIdFromList(ArrayList updateId)
        {
            // Both zero and more than one element are rejected here with the same message.
            if (updateId.Count != 1)
            {
                throw new InvalidOperationException("UpdateId list does not contain any elements.");
            }

            // Any other element type, such as a Guid held as a string, falls through to the
            // exception below.
            if (updateId[0] is Guid)
            {
                return (Guid)updateId[0];
            }

            throw new InvalidOperationException("UpdateId list does not contain a valid update ID.");
        }


        /// <summary>
        /// Appends each DTO in enumeration order without clearing the target list first.
        /// </summary>
        private static void CopyToArrayList(ArrayList bankAccountRegistrations, IEnumerable<BankAccountRegistrationDto> bankAccountDtos)
        {
            foreach (var dto in bankAccountDtos)
            {
                bankAccountRegistrations.Add(dto);
            }
        }
    }
}
