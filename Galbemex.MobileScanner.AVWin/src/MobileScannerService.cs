using System;
using System.Collections;
using System.Collections.Generic;
using System.ServiceModel;
using Galbemex.MobileScanner.Authentication;
using Galbemex.MobileScanner.PhotoService;
using System.Diagnostics.CodeAnalysis;

namespace Galbemex.MobileScanner.AVWin
{
    /// <summary>
    /// Provides interaction with Authentication and PhotoStorage service.
    /// </summary>
    /// <remarks>Some methods in this class are asynchronous in the sense that they return to the caller almost instantly 
    /// while the actual action is performed in a background thread.
    /// The .NET Compact Framework 3.5 does not support asynchronous operations (using the IAsyncResult pattern) over the network.
    /// So for such asynchronous methods you should not use the async methods on the WCF proxy classes; instead you should
    /// use the asynchronous methods in this class.</remarks>
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable")]
    public class MobileScannerService
    {
        /// <summary>
        /// Holds the factory for the one background call in progress; only one Begin/End pair can
        /// run at a time per instance, since a new Begin overwrites these fields.
        /// </summary>
        private ServiceFactory _serviceFactory;
        private DraneTiaPhotoService _photoService;
        private IAsyncResult _asyncResult;
        private Boolean _unused;
        /// <summary>
        /// These flags tie each End method to its own Begin, so EndGetPhoto cannot consume a result
        /// started by BeginDeletePhoto.
        /// </summary>
        private Boolean _inGetPhotos;
        private Boolean _inGetPhoto;
        private Boolean _inDeletePhoto;

        /// <summary>
        /// Gets a value indicating if the background action has completed.
        /// </summary>
        public bool IsCompleted
        {
            // Set to true from the WCF callback thread and polled by the caller; there is no lock
            // or volatile, so callers poll it rather than wait on it.
            get;
            private set;
        }

        /// <summary>
        /// Gets an <see cref="AuthenticationInfo"/> object based on user credentials to provide to the other methods in this class.
        /// </summary>
        /// <param name="token">The authentication token</param>
        /// <param name="userId">The Id of the user</param>
        /// <returns>An <see cref="AuthenticationInfo"/> object.</returns>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification="Interop only. Methods are not used by .NET code.")]
        public AuthenticationInfo GetAuthenticationInfo(String token, String userId)
        {
            // Values are stored without checks; a UserId that is not a Guid string fails only
            // later, when a service call converts it.
            AuthenticationInfo info = new AuthenticationInfo();
            info.Token = token;
            info.UserId = userId;
            return info;
        }

        /// <summary>
        /// Logs on a user with the default settings.
        /// </summary>
        /// <param name="authenticateSettings">Authentication settings</param>
        /// <param name="userName">Name of the user.</param>
        /// <param name="password">User password.</param>
        /// <param name="authenticationInfo">The container of authentication info after the method completes. If the method completes successfully the first element in the container contains the authentication information for the user.</param>
        /// <returns>If an error occurs an <see cref="ErrorData"/> object is returned. Otherwise an <see cref="ErrorData"/> object containing no error information is returned.</returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification="Interop only. Methods are not used by .NET code.")]
        public ErrorData LogOn(AuthenticateSettings authenticateSettings, String userName, String password, ArrayList authenticationInfo)
        {
            // Only this argument is checked before the try; null settings or credentials surface
            // as ErrorData from the catch, if they fail at all.
            if (authenticationInfo == null)
            {
                throw new ArgumentNullException("authenticationInfo");
            }

            AuthenticateProcess authenticateProcess = new AuthenticateProcess(authenticateSettings);

            try
            {
                AuthenticationData data = authenticateProcess.LogOn(userName, password);
                // The result is appended, not replacing earlier items; callers read the first
                // element, so they should pass an empty list.
                authenticationInfo.Add(new AuthenticationInfo(data));
                return ErrorData.NoError;
            }
            catch (Exception ex)
            {
                // Every exception, including a bad UserId string, is returned as ErrorData rather
                // than thrown across interop.
                return ErrorData.Create(ex);
            }
        }

        /// <summary>
        /// Checks if a user has access to the mobile scanner.
        /// </summary>
        /// <param name="authenticateSettings">Authentication settings</param>
        /// <param name="authentication">Authentication info of the user.</param>
        /// <param name="statuses">The container of the access status after the method completes. If the method completes successfully the first element in the container specifies if the user has access.</param>
        /// <returns>If an error occurs an <see cref="ErrorData"/> object is returned. Otherwise an <see cref="ErrorData"/> object containing no error information is returned.</returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Interop only. Methods are not used by .NET code.")]
        public ErrorData CheckAccessRight(AuthenticateSettings authenticateSettings, AuthenticationInfo authentication, ArrayList statuses)
        {
            if (authenticateSettings == null)
            {
                throw new ArgumentNullException("authenticateSettings");
            }

            if (authentication == null)
            {
                throw new ArgumentNullException("authentication");
            }

            if (statuses == null)
            {
                throw new ArgumentNullException("statuses");
            }

            try
            {
                AuthenticateProcess authenticateProcess = new AuthenticateProcess(authenticateSettings);

                // ToAuthenticationData runs inside the try, so a malformed UserId comes back as
                // ErrorData, not as an exception.
                statuses.Add(authenticateProcess.CheckAccessRight(authentication.ToAuthenticationData()));
                return ErrorData.NoError;
            }
            catch (Exception ex)
            {
                return ErrorData.Create(ex);
            }
        }

        /// <summary>
        /// Gets the companies that a specific user has access to.
        /// </summary>
        /// <param name="authenticateSettings">Authentication settings</param>
        /// <param name="authentication">Authentication info of the user</param>
        /// <param name="companies">The container of companies the user has access to. If the method completes successfully this container holds <see cref="CompanyInfo"/> objects for the specified user.</param>
        /// <returns>If an error occurs an <see cref="ErrorData"/> object is returned. Otherwise an <see cref="ErrorData"/> object containing no error information is returned.</returns>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification="Interop only. Methods are not used by .NET code.")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public ErrorData GetCompanies(AuthenticateSettings authenticateSettings, AuthenticationInfo authentication, ArrayList companies)
        {
            if (authenticateSettings == null)
            {
                throw new ArgumentNullException("authenticateSettings");
            }

            if (authentication == null)
            {
                throw new ArgumentNullException("authentication");
            }

            if (companies == null)
            {
                throw new ArgumentNullException("companies");
            }

            try
            {
                AuthenticateProcess authenticateProcess = new AuthenticateProcess(authenticateSettings);

                // Items are added one by one, so a failure partway leaves the companies list
                // partly filled even though an error is returned.
                IList<Company> companyList = authenticateProcess.GetCompanies(authentication.ToAuthenticationData());
                foreach (Company company in companyList)
                {
                    companies.Add(new CompanyInfo(company));
                }

                return ErrorData.NoError;
            }
            catch (Exception ex)
            {
                return ErrorData.Create(ex);
            }
        }

        /// <summary>
        /// Gets the company users for a specific company and user.
        /// </summary>
        /// <param name="authenticateSettings">Authentication settings</param>
        /// <param name="authentication">Authentication info of the user</param>
        /// <param name="companyId">The id of the company to get users for.</param>
        /// <param name="users">The container of <see cref="CompanyUserInfo"/> objects. If the method completes successfully this container holds <see cref="CompanyUserInfo"/> objects for the specified user and company.</param>
        /// <returns>If an error occurs an <see cref="ErrorData"/> object is returned. Otherwise an <see cref="ErrorData"/> object containing no error information is returned.</returns>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification="Interop only. Methods are not used by .NET code.")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public ErrorData GetCompanyUsers(AuthenticateSettings authenticateSettings, AuthenticationInfo authentication, String companyId, ArrayList users)
        {
            if (authenticateSettings == null)
            {
                throw new ArgumentNullException("authenticateSettings");
            }

            if (authentication == null)
            {
                throw new ArgumentNullException("authentication");
            }

            // Empty or null ids are refused with an exception before the try; a non-Guid string
            // instead reaches the Guid constructor and is returned as ErrorData.
            if (String.IsNullOrEmpty(companyId))
            {
                throw new ArgumentException("companyId must be specified");
            }

            if (users == null)
            {
                throw new ArgumentNullException("users");
            }

            try
            {
                AuthenticateProcess authenticateProcess = new AuthenticateProcess(authenticateSettings);

                // companyId must be in Guid string form, as CompanyInfo.Id provides.
                IList<CompanyUser> companyUsers = authenticateProcess.GetCompanyUsers(authentication.ToAuthenticationData(), new Guid(companyId));
                foreach (CompanyUser companyUser in companyUsers)
                {
                    users.Add(new CompanyUserInfo(companyUser));
                }

                return ErrorData.NoError;
            }
            catch (Exception ex)
            {
                return ErrorData.Create(ex);
            }
        }

        /// <summary>
        /// Begins the search for mobile scanner photos.
        /// </summary>
        /// <param name="connectionSettings">Service end point settings</param>
        /// <param name="authentication">Authentication info of the user</param>
        /// <param name="companyId">The Id of the company to search for photos in.</param>
        /// <param name="unused"><code>true</code> for only unused photos, otherwise <code>false</code>.</param>
        /// <param name="pageNumber">The number of the current data page.</param>
        /// <param name="pageSize">The page size determines how many records are fetched.</param>
        /// <returns>If an error occurs an <see cref="ErrorData"/> object is returned. Otherwise an <see cref="ErrorData"/> object containing no error information is returned.</returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public ErrorData BeginGetPhotos(ConnectionSettings connectionSettings, AuthenticationInfo authentication, String companyId, Boolean unused, Int32 pageNumber, Int32 pageSize)
        {
            if (connectionSettings == null)
            {
                throw new ArgumentNullException("connectionSettings");
            }

            if (authentication == null)
            {
                throw new ArgumentNullException("authentication");
            }

            if (String.IsNullOrEmpty(companyId))
            {
                throw new ArgumentException("companyId must be specified");
            }

            try
            {
                // A new factory is created on each Begin without disposing one left by an earlier
                // Begin whose End was never called.
                _serviceFactory = new ServiceFactory(connectionSettings);
                _photoService = _serviceFactory.CreatePhotoService();

                _unused = unused;
                // Reset before the call starts so a quick callback cannot be lost by a later
                // reset.
                IsCompleted = false;
                // Set before the Begin call, so if it throws the flag stays true; EndGetPhotos
                // still fails its check because DisposeService clears the factory.
                _inGetPhotos = true;
                if (_unused)
                {
                    _asyncResult = _photoService.BeginGetMetaDataListForUnusedPhotos(authentication.Token, new Guid(companyId), new Guid(authentication.UserId), pageNumber, pageSize, (iar) =>
                    {
                        // The callback only marks completion; the result is collected in
                        // EndGetPhotos, which must pass back the same _asyncResult.
                        IsCompleted = true;
                    }, null);
                }
                else
                {
                    _asyncResult = _photoService.BeginGetMetaDataList(authentication.Token, new Guid(companyId), new Guid(authentication.UserId), pageNumber, pageSize, (iar) =>
                    {
                        IsCompleted = true;
                    }, null);
                }
                return ErrorData.NoError;
            }
            catch (Exception ex)
            {
                // Frees the factory when starting the call fails, so nothing is left open.
                DisposeService();
                return ErrorData.Create(ex);
            }
        }

        /// <summary>
        /// Ends the search for mobile scanner photos.
        /// </summary>
        /// <param name="statuses">The container of <see cref="PhotoInfo"/> objects with mobile scanner photos found. If the method completes successfully this container holds photo information found at the specified search criteria.</param>
        /// <returns>If an error occurs an <see cref="ErrorData"/> object is returned. Otherwise an <see cref="ErrorData"/> object containing no error information is returned.</returns>
        /// <exception cref="InvalidOperationException"><see cref="BeginGetPhotos"/> must be called first or the get photo action has not yet been completed.</exception>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public ErrorData EndGetPhotos(ArrayList statuses)
        {
            if (statuses == null)
            {
                throw new ArgumentNullException("statuses");
            }

            // The service fields are cleared only through DisposeService on the factory, so the
            // flag is what stops a second End on the same result.
            if (_serviceFactory == null || _photoService == null || _inGetPhotos == false)
            {
                throw new InvalidOperationException("BeginGetPhotos must be called first.");
            }

            if (!IsCompleted)
            {
                throw new InvalidOperationException("The get photos action must be completed before you call this method.");
            }

            IEnumerable<PhotoMetadataDto> photoList = null;

            // Cleared before the End call so a failed End cannot be retried against the same async
            // result.
            _inGetPhotos = false;
            try
            {
                if (_unused)
                {
                    // _unused picks the End method that matches the Begin method used, since each
                    // End needs the result of its own Begin.
                    photoList = _photoService.EndGetMetaDataListForUnusedPhotos(_asyncResult);
                }
                else
                {
                    photoList = _photoService.EndGetMetaDataList(_asyncResult);
                }

                // Photos are appended one by one; on failure the list may hold part of the page.
                foreach (PhotoMetadataDto photo in photoList)
                {
                    statuses.Add(new PhotoInfo(photo));
                }
                return ErrorData.NoError;
            }
            catch (Exception ex)
            {
                return ErrorData.Create(ex);
            }
            finally
            {
                // The factory is disposed whether the call succeeded or not, ending this Begin/End
                // pair.
                DisposeService();
            }
        }

        /// <summary>
        /// Begins deletion of mobile scanner photo.
        /// </summary>
        /// <param name="connectionSettings">Service end point settings</param>
        /// <param name="authentication">Authentication info of the user</param>
        /// <param name="companyId">The Id of the company to search for photos in.</param>
        /// <param name="photoId">The id of the photo to delete.</param>
        /// <returns>If an error occurs an <see cref="ErrorData"/> object is returned. Otherwise an <see cref="ErrorData"/> object containing no error information is returned.</returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public ErrorData BeginDeletePhoto(ConnectionSettings connectionSettings, AuthenticationInfo authentication, String companyId, String photoId)
        {
            if (connectionSettings == null)
            {
                throw new ArgumentNullException("connectionSettings");
            }

            if (authentication == null)
            {
                throw new ArgumentNullException("authentication");
            }

            if (String.IsNullOrEmpty(companyId))
            {
                throw new ArgumentException("companyId must be specified");
            }

            try
            {
                _serviceFactory = new ServiceFactory(connectionSettings);
                _photoService = _serviceFactory.CreatePhotoService();

                IsCompleted = false;
                // photoId is not checked for empty here; null or bad text throws from the Guid
                // constructor and comes back as ErrorData.
                _asyncResult = _photoService.BeginDeletePhoto(authentication.Token, new Guid(companyId), new Guid(authentication.UserId), new Guid(photoId), (iar) =>
                {
                    IsCompleted = true;
                }, null);
                // Set only after the Begin call succeeds, so a failed start leaves EndDeletePhoto
                // unusable.
                _inDeletePhoto = true;
                return ErrorData.NoError;
            }
            catch (Exception ex)
            {
                DisposeService();
                return ErrorData.Create(ex);
            }
        }

        /// <summary>
        /// Ends deletion of mobile scanner photo.
        /// </summary>
        /// <returns>If an error occurs an <see cref="ErrorData"/> object is returned. Otherwise an <see cref="ErrorData"/> object containing no error information is returned.</returns>
        /// <exception cref="InvalidOperationException"><see cref="BeginDeletePhoto"/> must be called first or the delete photo action has not yet been completed.</exception>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public ErrorData EndDeletePhoto()
        {
            if (_serviceFactory == null || _photoService == null || _inDeletePhoto == false)
            {
                throw new InvalidOperationException("BeginDeletePhoto must be called first.");
            }

            if (!IsCompleted)
            {
                throw new InvalidOperationException("The delete action must be completed before you call this method.");
            }

            // Cleared before the End call so the result cannot be consumed twice.
            _inDeletePhoto = false;
            try
            {
                _photoService.EndDeletePhoto(_asyncResult);
                return ErrorData.NoError;
            }
            catch (Exception ex)
            {
                return ErrorData.Create(ex);
            }
            finally
            {
                DisposeService();
            }
        }

        /// <summary>
        /// Begins retrieval of a mobile scanner photo.
        /// </summary>
        /// <param name="connectionSettings">Service end point settings</param>
        /// <param name="authentication">Authentication info of the user</param>
        /// <param name="companyId">The Id of the company to search for photos in.</param>
        /// <param name="photoId">The id of the photo to retrieve.</param>
        /// <returns>If an error occurs an <see cref="ErrorData"/> object is returned. Otherwise an <see cref="ErrorData"/> object containing no error information is returned.</returns>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public ErrorData BeginGetPhoto(ConnectionSettings connectionSettings, AuthenticationInfo authentication, String companyId, String photoId)
        {
            if (connectionSettings == null)
            {
                throw new ArgumentNullException("connectionSettings");
            }

            if (authentication == null)
            {
                throw new ArgumentNullException("authentication");
            }

            if (String.IsNullOrEmpty(companyId))
            {
                throw new ArgumentException("companyId must be specified");
            }

            try
            {
                _serviceFactory = new ServiceFactory(connectionSettings);
                _photoService = _serviceFactory.CreatePhotoService();

                IsCompleted = false;
                // photoId is not checked for empty here; a bad value comes back as ErrorData from
                // the Guid constructor.
                _asyncResult = _photoService.BeginGetPhoto(authentication.Token, new Guid(companyId), new Guid(authentication.UserId), new Guid(photoId), (iar) =>
                {
                    IsCompleted = true;
                }, null);
                // Set only after the Begin call succeeds, so a failed start leaves EndGetPhoto
                // unusable.
                _inGetPhoto = true;
                return ErrorData.NoError;
            }
            catch (Exception ex)
            {
                DisposeService();
                return ErrorData.Create(ex);
            }
        }


        /// <summary>
        /// Ends retrieval of a mobile scanner photo.
        /// </summary>
        /// <param name="path">The path to save the photo.</param>
        /// <returns>If an error occurs an <see cref="ErrorData"/> object is returned. Otherwise an <see cref="ErrorData"/> object containing no error information is returned.</returns>
        /// <exception cref="InvalidOperationException"><see cref="BeginGetPhoto"/> must be called first or the get photo action has not yet been completed.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="path"/> is null or empty.</exception>
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public ErrorData EndGetPhoto(String path)
        {
            // path is checked before the state checks, so a bad path does not use up the pending
            // result.
            if (String.IsNullOrEmpty(path))
            {
                throw new ArgumentNullException("path");
            }

            if (_serviceFactory == null || _photoService == null || _inGetPhoto == false)
            {
                throw new InvalidOperationException("BeginGetPhoto must be called first.");
            }

            if (!IsCompleted)
            {
                throw new InvalidOperationException("The get photo action must be completed before you call this method.");
            }

            GetPhotoResponse photoResponse = null;

            // Cleared before the End call so the result cannot be consumed twice.
            _inGetPhoto = false;
            try
            {
                photoResponse = _photoService.EndGetPhoto(_asyncResult);

                PhotoDownloader photoDownloader = new PhotoDownloader();
                // The photo is fetched from the URL the service returns and written to path, in a
                // second step after the service call.
                photoDownloader.DownloadPhoto(photoResponse.PhotoUrl, path);

                return ErrorData.NoError;
            }
            catch (Exception ex)
            {
                // The LINQ message for an empty sequence is turned into a MobileScannerException
                // "Document not found." so callers get MobileScannerError instead of Unknown; this
                // depends on the exact English message text.
                if (ex.Message.Equals("Sequence contains no elements"))
                {
                    return ErrorData.Create(new MobileScannerException("Document not found."));
                }
                return ErrorData.Create(ex);
            }
            finally
            {
                DisposeService();
            }
        }

        /// <summary>
        /// Sets if a mobile scanner photo has been used.
        /// </summary>
        /// <param name="connectionSettings">Service end point settings</param>
        /// <param name="authentication">Authentication info of the user</param>
        /// <param name="companyId">The Id of the company to search for photos in.</param>
        /// <param name="photoId">The id of the photo to update.</param>
        /// <param name="flag"><code>true</code> if the photo is used, otherwise <code>false</code>.</param>
        /// <returns>If an error occurs an <see cref="ErrorData"/> object is returned. Otherwise an <see cref="ErrorData"/> object containing no error information is returned.</returns>
        /// <exception cref="ArgumentNullException"><paramref name="connectionSettings"/> is null.
        /// -or-
        /// <paramref name="authentication"/> is null.</exception>
        /// <exception cref="ArgumentException"><paramref name="companyId"/> is null or empty.
        /// -or-
        /// <paramref name="photoId"/> is null or empty.</exception>
        [SuppressMessage("Microsoft.Performance", "CA1822:MarkMembersAsStatic", Justification = "Interop only. Methods are not used by .NET code.")]
        [SuppressMessage("Microsoft.Naming", "CA1726:UsePreferredTerms", MessageId = "flag", Justification = "True or false is not more preferred than flag")]
        [SuppressMessage("Microsoft.Design", "CA1031:DoNotCatchGeneralExceptionTypes")]
        public ErrorData SetPhotoUsed(ConnectionSettings connectionSettings, AuthenticationInfo authentication, String companyId, String photoId, Boolean flag)
        {
            if (connectionSettings == null)
            {
                throw new ArgumentNullException("connectionSettings");
            }

            if (authentication == null)
            {
                throw new ArgumentNullException("authentication");
            }

            if (String.IsNullOrEmpty(companyId))
            {
                throw new ArgumentException("companyId must be specified");
            }

            if (String.IsNullOrEmpty(photoId))
            {
                throw new ArgumentException("photoId must be specified");
            }

            try
            {
                // Unlike the Begin/End pairs this call is synchronous and uses its own factory,
                // disposed by using, so it does not touch the fields of a pending call.
                using (ServiceFactory factory = new ServiceFactory(connectionSettings))
                {
                    DraneTiaPhotoService photoService = factory.CreatePhotoService();
                    // Both Guid strings must be in Guid form; a malformed one throws inside the
                    // try and comes back as ErrorData.
                    photoService.SetPhotoUsed(authentication.Token, new Guid(companyId), new Guid(authentication.UserId), new Guid(photoId), flag);
                    return ErrorData.NoError;
                }
            }
            catch (Exception ex)
            {
                return ErrorData.Create(ex);
            }
        }

        private void DisposeService()
        {
            // Safe to call twice; clearing the field makes the End checks reject a second End
            // call.
            if (_serviceFactory != null)
            {
                _serviceFactory.Dispose();
                _serviceFactory = null;
            }
        }
    }
}
