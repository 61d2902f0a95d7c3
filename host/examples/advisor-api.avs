# Galbemex.Advisor (REST): sign in at the identity server, get and refresh tokens, read the user info,
# read the customers page by page and post a customer to the online API.
new builder Galbemex.Advisor.Authentication.AuthorizeRequestBuilder
call builder.GetAuthorizeUrl https://127.0.0.1:8443/advisor-identity/connect/authorize avwin code "openid email" https://127.0.0.1/avwin/callback state-1 nonce-1 -> url
# The user signs in on the form at that URL (a browser's part); the redirect carries the code.
new handler System.Net.Http.HttpClientHandler
set handler.AllowAutoRedirect false
new browser System.Net.Http.HttpClient $handler
new form System.Net.Http.StringContent "username=anna&password=Secret-1" null application/x-www-form-urlencoded
call browser.PostAsync $url $form -> signedIn
call signedIn.Headers.get_Location -> redirect
new parser Galbemex.Advisor.Authentication.AuthorizeResponseBuilder
call parser.ParseResponse $redirect -> authorized
call authorized.get_Code -> code

new process Galbemex.Advisor.Authentication.AuthenticationProcess
new tokenRequest Galbemex.Advisor.Authentication.AdvisorAccessTokenRequest avwin avwin-secret $code https://127.0.0.1/avwin/callback https://127.0.0.1:8443/advisor-identity/connect/token
call process.GetAccessToken $tokenRequest -> tokens
print tokens.Email
print tokens.Nonce
call tokens.get_RefreshToken -> refreshToken
new refreshRequest Galbemex.Advisor.Authentication.AdvisorRefreshTokenRequest avwin avwin-secret https://127.0.0.1:8443/advisor-identity/connect/token $refreshToken
call process.RefreshToken $refreshRequest -> tokens
print tokens.IsError
call tokens.get_AccessToken -> token
new userInfoRequest Galbemex.Advisor.Authentication.UserInfoRequest https://127.0.0.1:8443/advisor-identity/connect/userinfo $token
call process.GetUserInfo $userInfoRequest -> user
print user

new settings Galbemex.Advisor.AdvisorSetting
set settings.BaseAddress https://127.0.0.1:8443/advisor/
set settings.AuthorizationAddress https://127.0.0.1:8443/advisor-identity/
set settings.AdvisorRequestTimeout 00:00:30
new factory Galbemex.Advisor.AdvisorClientFactory $settings
call factory.Create -> client
new customersRequest Galbemex.Advisor.CustomersRequest $token
set customersRequest.PageSize 2
call client.GetCustomers $customersRequest -> batch
print batch.TotalCount
print batch.TotalPages
print batch.NextPageLink
call batch.Customers.get_Item 0 -> first
print first.Name

# Customer numbers are unique: a second run against the same stand-ins is refused (400).
new customer Galbemex.Advisor.DataEntities.CustomerUpdateDto
set customer.Name "Kaasboer Visser"
set customer.Number 2001
set customer.CustomerTypeId c7000000-0000-4000-8000-000000000001
set customer.ResponsibleEmployeeId e0000000-0000-4000-8000-000000000001
new year Galbemex.Advisor.DataEntities.FinancialYearDto
set year.StartDate 2027-01-01
set year.EndDate 2027-12-31
call customer.FinancialYears.Add $year
new post Galbemex.Advisor.PostCustomerRequest $token $customer
call client.PostCustomer $post -> created
print created.Id
print created.CustomerType.Name
