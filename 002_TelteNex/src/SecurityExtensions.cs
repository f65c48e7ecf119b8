namespace TelteNex
{
    using Microsoft.Rest;
    using Models;
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Extension methods for Security.
    /// </summary>
    public static class SecurityExtensions
    {
            /// <summary>
            /// Validates whether a user details are valid
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// UserID
            /// </param>
            /// <param name='password'>
            /// The password for the user name
            /// </param>
            public static bool? GetByUserNamePassword(this ISecurity operations, string userID, string password, IList<string> roles)
            {
                // The call is pushed onto the thread pool with TaskScheduler.Default before
                // blocking. The async chain then never tries to resume on the caller's
                // synchronization context, so a UI thread that waits here cannot deadlock itself.
                // Unwrap turns the Task<Task<bool?>> from StartNew into a single task.
                // GetAwaiter().GetResult() rethrows the original exception rather than an
                // AggregateException. The client is passed as the state argument, not captured;
                // the other arguments are still captured by the lambda.
                return Task.Factory.StartNew(s => ((ISecurity)s).GetByUserNamePasswordAsync(userID, password, roles), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Validates whether a user details are valid
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// UserID
            /// </param>
            /// <param name='password'>
            /// The password for the user name
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> GetByUserNamePasswordAsync(this ISecurity operations, string userID, string password, IList<string> roles, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response wrapper is disposed by the using block, so Body must be read inside
                // it. ConfigureAwait(false) keeps the continuation off the caller's context, which
                // matters when this method is awaited directly from UI code.
                using (var _result = await operations.GetByUserNamePasswordWithHttpMessagesAsync(userID, password, roles, null, cancellationToken).ConfigureAwait(false))
                {
                    // The result is nullable, so callers must treat null as a separate outcome
                    // from false rather than assume a default.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the Terms and Conditions used within the application
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static string GetFirstOrDefaultTermsAndConditions(this ISecurity operations)
            {
                // This has the same thread-pool hop as the other blocking wrappers.
                // CancellationToken.None means the blocking form cannot be cancelled, so a slow
                // service blocks the caller until the request finishes or fails.
                return Task.Factory.StartNew(s => ((ISecurity)s).GetFirstOrDefaultTermsAndConditionsAsync(), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the Terms and Conditions used within the application
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<string> GetFirstOrDefaultTermsAndConditionsAsync(this ISecurity operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Null is passed for the custom headers, so no extra headers are added to this
                // request.
                using (var _result = await operations.GetFirstOrDefaultTermsAndConditionsWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // Body is read before the using block disposes the response.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Validates whether a user name password combination is valid or not
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userName'>
            /// The user name
            /// </param>
            /// <param name='password'>
            /// The password for the user name
            /// </param>
            public static bool? ValidateUser(this ISecurity operations, string userName, string password)
            {
                // This blocks the calling thread until the request finishes. Exceptions from the
                // service call come out unwrapped, so callers can catch the same types as with
                // ValidateUserAsync.
                return Task.Factory.StartNew(s => ((ISecurity)s).ValidateUserAsync(userName, password), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Validates whether a user name password combination is valid or not
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userName'>
            /// The user name
            /// </param>
            /// <param name='password'>
            /// The password for the user name
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> ValidateUserAsync(this ISecurity operations, string userName, string password, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The username and password go unchanged to the generated method. Any hashing or
                // encoding happens there or on the server, not here.
                using (var _result = await operations.ValidateUserWithHttpMessagesAsync(userName, password, null, cancellationToken).ConfigureAwait(false))
                {
                    // A null result is passed through to the caller as it is.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Validates whether a user can log in into the application not
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userName'>
            /// The user name
            /// </param>
            /// <param name='password'>
            /// The password for the user name
            /// </param>
            /// <param name='apiApplicationID'>
            /// The ID of the application
            /// </param>
            /// <param name='isMobileApp'>
            /// Is it a mobile app
            /// </param>
            public static bool? ValidateUserForApplication(this ISecurity operations, string userName, string password, string apiApplicationID, bool isMobileApp)
            {
                // The isMobileApp flag is forwarded exactly as given. No default is applied here.
                return Task.Factory.StartNew(s => ((ISecurity)s).ValidateUserForApplicationAsync(userName, password, apiApplicationID, isMobileApp), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Validates whether a user can log in into the application not
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userName'>
            /// The user name
            /// </param>
            /// <param name='password'>
            /// The password for the user name
            /// </param>
            /// <param name='apiApplicationID'>
            /// The ID of the application
            /// </param>
            /// <param name='isMobileApp'>
            /// Is it a mobile app
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> ValidateUserForApplicationAsync(this ISecurity operations, string userName, string password, string apiApplicationID, bool isMobileApp, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The application ID is passed as a string without any checks, so an empty or null
                // ID reaches the generated method unchanged.
                using (var _result = await operations.ValidateUserForApplicationWithHttpMessagesAsync(userName, password, apiApplicationID, isMobileApp, null, cancellationToken).ConfigureAwait(false))
                {
                    // The result is nullable, so a caller testing it with "== true" treats null
                    // the same as false.
                    return _result.Body;
                }
            }

            /// <summary>
            /// If the user sent the credentials to the wrong portal - we need to send a message based on
            /// the portal they are allowed to use
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userName'>
            /// UserName
            /// </param>
            /// <param name='password'>
            /// The password for the user name
            /// </param>
            /// <param name='apiApplicationID'>
            /// The ID of the application
            /// </param>
            /// <param name='isMobileApp'>
            /// Is it a mobile app
            /// </param>
            public static IList<WrongPortalModel> GetWrongWebPortalMessages(this ISecurity operations, string userName, string password, string apiApplicationID, bool isMobileApp)
            {
                // This blocks until the list arrives. The list instance is the one the service
                // call returned.
                return Task.Factory.StartNew(s => ((ISecurity)s).GetWrongWebPortalMessagesAsync(userName, password, apiApplicationID, isMobileApp), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// If the user sent the credentials to the wrong portal - we need to send a message based on
            /// the portal they are allowed to use
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userName'>
            /// UserName
            /// </param>
            /// <param name='password'>
            /// The password for the user name
            /// </param>
            /// <param name='apiApplicationID'>
            /// The ID of the application
            /// </param>
            /// <param name='isMobileApp'>
            /// Is it a mobile app
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<WrongPortalModel>> GetWrongWebPortalMessagesAsync(this ISecurity operations, string userName, string password, string apiApplicationID, bool isMobileApp, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The same credentials and application arguments as ValidateUserForApplication are
                // sent, so both calls see the same inputs.
                using (var _result = await operations.GetWrongWebPortalMessagesWithHttpMessagesAsync(userName, password, apiApplicationID, isMobileApp, null, cancellationToken).ConfigureAwait(false))
                {
                    // This may be null as well as empty, so callers should check for both before
                    // iterating.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the Salt to be used by a specific user to log into the system
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userName'>
            /// The user name
            /// </param>
            public static string GetUserSalt(this ISecurity operations, string userName)
            {
                // This blocks on the salt lookup. The salt is needed before ValidateSalt can be
                // called, so the login flow must finish this call first.
                return Task.Factory.StartNew(s => ((ISecurity)s).GetUserSaltAsync(userName), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the Salt to be used by a specific user to log into the system
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userName'>
            /// The user name
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<string> GetUserSaltAsync(this ISecurity operations, string userName, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The user name is forwarded as given, with no trimming or case change here.
                using (var _result = await operations.GetUserSaltWithHttpMessagesAsync(userName, null, cancellationToken).ConfigureAwait(false))
                {
                    // The salt string is returned exactly as it arrived from the service.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Validates whether a salt and the hash to validate a user name, password combination
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userName'>
            /// The user name
            /// </param>
            /// <param name='saltedPassword'>
            /// The generated salt
            /// </param>
            /// <param name='hashedPassword'>
            /// The password hashed using the user salt
            /// </param>
            public static bool? ValidateSalt(this ISecurity operations, string userName, string saltedPassword, string hashedPassword)
            {
                // The three strings are forwarded in this order. Swapping saltedPassword and
                // hashedPassword still compiles but sends the wrong values.
                return Task.Factory.StartNew(s => ((ISecurity)s).ValidateSaltAsync(userName, saltedPassword, hashedPassword), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Validates whether a salt and the hash to validate a user name, password combination
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userName'>
            /// The user name
            /// </param>
            /// <param name='saltedPassword'>
            /// The generated salt
            /// </param>
            /// <param name='hashedPassword'>
            /// The password hashed using the user salt
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> ValidateSaltAsync(this ISecurity operations, string userName, string saltedPassword, string hashedPassword, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Argument order matches the generated method's signature, and this is the only
                // thing tying each value to its parameter.
                using (var _result = await operations.ValidateSaltWithHttpMessagesAsync(userName, saltedPassword, hashedPassword, null, cancellationToken).ConfigureAwait(false))
                {
                    // A null result is passed on without change.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the details for a user given their user name and password
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userName'>
            /// The user name
            /// </param>
            /// <param name='password'>
            /// The password
            /// </param>
            /// <param name='appID'>
            /// ID of the application
            /// </param>
            /// <param name='isApp'>
            /// Are they logging into a mobile app? (true / false)
            /// </param>
            public static UserAPIModel GetUserDetails(this ISecurity operations, string userName, string password, string appID, bool isApp)
            {
                // This blocks the caller. The isApp flag decides which login context the request
                // describes.
                return Task.Factory.StartNew(s => ((ISecurity)s).GetUserDetailsAsync(userName, password, appID, isApp), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the details for a user given their user name and password
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userName'>
            /// The user name
            /// </param>
            /// <param name='password'>
            /// The password
            /// </param>
            /// <param name='appID'>
            /// ID of the application
            /// </param>
            /// <param name='isApp'>
            /// Are they logging into a mobile app? (true / false)
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<UserAPIModel> GetUserDetailsAsync(this ISecurity operations, string userName, string password, string appID, bool isApp, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The appID and isApp arguments are passed in the same order as in
                // GetContractorKey, which keeps the two calls consistent.
                using (var _result = await operations.GetUserDetailsWithHttpMessagesAsync(userName, password, appID, isApp, null, cancellationToken).ConfigureAwait(false))
                {
                    // The model comes from the response body. It may be null if the body was
                    // empty.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the API key for a specific contractor
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorID'>
            /// The contractor ID
            /// </param>
            /// <param name='appID'>
            /// ID of the application
            /// </param>
            /// <param name='isApp'>
            /// Are they logging into a mobile app? (true / false)
            /// </param>
            public static string GetContractorKey(this ISecurity operations, string contractorID, string appID, bool isApp)
            {
                // This is a blocking form of GetContractorKeyAsync and cannot be cancelled.
                return Task.Factory.StartNew(s => ((ISecurity)s).GetContractorKeyAsync(contractorID, appID, isApp), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the API key for a specific contractor
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorID'>
            /// The contractor ID
            /// </param>
            /// <param name='appID'>
            /// ID of the application
            /// </param>
            /// <param name='isApp'>
            /// Are they logging into a mobile app? (true / false)
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<string> GetContractorKeyAsync(this ISecurity operations, string contractorID, string appID, bool isApp, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The contractor ID is a string here, so format is not checked on the client.
                using (var _result = await operations.GetContractorKeyWithHttpMessagesAsync(contractorID, appID, isApp, null, cancellationToken).ConfigureAwait(false))
                {
                    // The key string is returned without change or caching. Each call makes a new
                    // request.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Creates a user in the web system
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userName'>
            /// The user name
            /// </param>
            /// <param name='password'>
            /// The password
            /// </param>
            /// <param name='email'>
            /// The confirmed email address
            /// </param>
            /// <param name='surname'>
            /// The surname name for the user
            /// </param>
            /// <param name='phoneNumber'>
            /// The work phone number for the user
            /// </param>
            /// <param name='accountNo'>
            /// The account number for the customer
            /// </param>
            /// <param name='postCode'>
            /// The postcode for the customer's property
            /// </param>
            public static string CreateUser(this ISecurity operations, string userName, string password, string email, string surname, string phoneNumber, string accountNo, string postCode)
            {
                // This blocks until the account is created. All seven strings are captured by the
                // lambda and sent in their declared order.
                return Task.Factory.StartNew(s => ((ISecurity)s).CreateUserAsync(userName, password, email, surname, phoneNumber, accountNo, postCode), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Creates a user in the web system
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userName'>
            /// The user name
            /// </param>
            /// <param name='password'>
            /// The password
            /// </param>
            /// <param name='email'>
            /// The confirmed email address
            /// </param>
            /// <param name='surname'>
            /// The surname name for the user
            /// </param>
            /// <param name='phoneNumber'>
            /// The work phone number for the user
            /// </param>
            /// <param name='accountNo'>
            /// The account number for the customer
            /// </param>
            /// <param name='postCode'>
            /// The postcode for the customer's property
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<string> CreateUserAsync(this ISecurity operations, string userName, string password, string email, string surname, string phoneNumber, string accountNo, string postCode, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Parameter order is easy to get wrong here because every argument is a string.
                // The compiler cannot catch a swapped phoneNumber and postCode.
                using (var _result = await operations.CreateUserWithHttpMessagesAsync(userName, password, email, surname, phoneNumber, accountNo, postCode, null, cancellationToken).ConfigureAwait(false))
                {
                    // The string result comes straight from the response body.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Checks if an payment email address has already been used
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='email'>
            /// The email
            /// </param>
            /// <param name='clientID'>
            /// The client ID
            /// </param>
            public static bool? CheckPaymentEmailAddress(this ISecurity operations, string email, string clientID)
            {
                // This blocks on the check. The result is nullable, so "not used" and "unknown"
                // must be told apart by the caller.
                return Task.Factory.StartNew(s => ((ISecurity)s).CheckPaymentEmailAddressAsync(email, clientID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Checks if an payment email address has already been used
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='email'>
            /// The email
            /// </param>
            /// <param name='clientID'>
            /// The client ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> CheckPaymentEmailAddressAsync(this ISecurity operations, string email, string clientID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The email and client ID are forwarded exactly as they are, with no
                // normalisation.
                using (var _result = await operations.CheckPaymentEmailAddressWithHttpMessagesAsync(email, clientID, null, cancellationToken).ConfigureAwait(false))
                {
                    // Null is passed through as it is.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the VA API version number
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static string GetAppAPICompatibilityVersion(this ISecurity operations)
            {
                // There are no arguments, so only the client is handed over as task state.
                return Task.Factory.StartNew(s => ((ISecurity)s).GetAppAPICompatibilityVersionAsync(), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the VA API version number
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<string> GetAppAPICompatibilityVersionAsync(this ISecurity operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Null headers and the caller's token are the only inputs.
                using (var _result = await operations.GetAppAPICompatibilityVersionWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // The version is returned as a string. Any comparison or parsing is up to the
                    // caller.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Changes the user password for a given user
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// UserName
            /// </param>
            /// <param name='oldPassword'>
            /// Old password
            /// </param>
            /// <param name='newPassword'>
            /// New password
            /// </param>
            public static bool? ChangeUserPassword(this ISecurity operations, string userID, string oldPassword, string newPassword)
            {
                // This blocks until the password change finishes. Both passwords are captured by
                // the lambda for the life of the task.
                return Task.Factory.StartNew(s => ((ISecurity)s).ChangeUserPasswordAsync(userID, oldPassword, newPassword), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Changes the user password for a given user
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// UserName
            /// </param>
            /// <param name='oldPassword'>
            /// Old password
            /// </param>
            /// <param name='newPassword'>
            /// New password
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> ChangeUserPasswordAsync(this ISecurity operations, string userID, string oldPassword, string newPassword, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The old and new passwords are positional strings. Swapping them would still
                // compile.
                using (var _result = await operations.ChangeUserPasswordWithHttpMessagesAsync(userID, oldPassword, newPassword, null, cancellationToken).ConfigureAwait(false))
                {
                    // A nullable result means callers must handle null as well as true and false.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Validates the person who is impersonating is allowed access
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userName'>
            /// The user name of the account we are impersonating
            /// </param>
            public static bool? ValidateImpersonator(this ISecurity operations, string userName)
            {
                // This is a blocking form of ValidateImpersonatorAsync.
                return Task.Factory.StartNew(s => ((ISecurity)s).ValidateImpersonatorAsync(userName), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Validates the person who is impersonating is allowed access
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userName'>
            /// The user name of the account we are impersonating
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> ValidateImpersonatorAsync(this ISecurity operations, string userName, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Only the user name is sent, so the impersonator is identified by whatever the
                // client itself carries.
                using (var _result = await operations.ValidateImpersonatorWithHttpMessagesAsync(userName, null, cancellationToken).ConfigureAwait(false))
                {
                    // Null is passed through.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the impersonated account for an account number
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='accountNumber'>
            /// The account number
            /// </param>
            public static ImpersonatedAccount RetreiveImpersonation(this ISecurity operations, string accountNumber)
            {
                // This blocks the caller until the impersonated account arrives.
                return Task.Factory.StartNew(s => ((ISecurity)s).RetreiveImpersonationAsync(accountNumber), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the impersonated account for an account number
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='accountNumber'>
            /// The account number
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<ImpersonatedAccount> RetreiveImpersonationAsync(this ISecurity operations, string accountNumber, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The account number is forwarded as a string, with no format checks on the
                // client.
                using (var _result = await operations.RetreiveImpersonationWithHttpMessagesAsync(accountNumber, null, cancellationToken).ConfigureAwait(false))
                {
                    // The model may be null. Callers should check before reading its members.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Validates the terms and conditions for the user are accepted in the company
            /// </summary>
            public static bool? ValidateTermsAndConditions(this ISecurity operations, string userName, string password)
            {
                // This blocks the caller. The user name and password are sent again on each check.
                return Task.Factory.StartNew(s => ((ISecurity)s).ValidateTermsAndConditionsAsync(userName, password), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Validates the terms and conditions for the user are accepted in the company
            /// </summary>
            public static async Task<bool?> ValidateTermsAndConditionsAsync(this ISecurity operations, string userName, string password, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Null headers and the caller's token are forwarded.
                using (var _result = await operations.ValidateTermsAndConditionsWithHttpMessagesAsync(userName, password, null, cancellationToken).ConfigureAwait(false))
                {
                    // A nullable result is returned as it is.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the user type
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static string GetTypeUser(this ISecurity operations, string userID)
            {
                // This is a blocking form of GetTypeUserAsync and cannot be cancelled.
                return Task.Factory.StartNew(s => ((ISecurity)s).GetTypeUserAsync(userID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the user type
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<string> GetTypeUserAsync(this ISecurity operations, string userID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The user ID is forwarded as given.
                using (var _result = await operations.GetTypeUserWithHttpMessagesAsync(userID, null, cancellationToken).ConfigureAwait(false))
                {
                    // The type comes back as a raw string, with no mapping done here.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the user id
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userName'>
            /// The user name
            /// </param>
            /// <param name='password'>
            /// The password
            /// </param>
            public static string GetUserID(this ISecurity operations, string userName, string password)
            {
                // This blocks until the ID lookup finishes.
                return Task.Factory.StartNew(s => ((ISecurity)s).GetUserIDAsync(userName, password), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the user id
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userName'>
            /// The user name
            /// </param>
            /// <param name='password'>
            /// The password
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<string> GetUserIDAsync(this ISecurity operations, string userName, string password, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The credentials are forwarded unchanged to the generated method.
                using (var _result = await operations.GetUserIDWithHttpMessagesAsync(userName, password, null, cancellationToken).ConfigureAwait(false))
                {
                    // The ID string is returned exactly as received.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the user name from a login id. The username can be modified by the company in the
            /// portal settings
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userName'>
            /// The user name
            /// </param>
            /// <param name='password'>
            /// The password
            /// </param>
            public static string GetUserName(this ISecurity operations, string userName, string password)
            {
                // This blocks the caller. The name returned can differ from the userName argument.
                return Task.Factory.StartNew(s => ((ISecurity)s).GetUserNameAsync(userName, password), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the user name from a login id. The username can be modified by the company in the
            /// portal settings
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userName'>
            /// The user name
            /// </param>
            /// <param name='password'>
            /// The password
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<string> GetUserNameAsync(this ISecurity operations, string userName, string password, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Note the argument named userName is sent in, and a possibly different name comes
                // back.
                using (var _result = await operations.GetUserNameWithHttpMessagesAsync(userName, password, null, cancellationToken).ConfigureAwait(false))
                {
                    // The returned string may differ from the input user name.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets a list of views and information about if they're pinned
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// User ID
            /// </param>
            public static IList<string> GetUserViews(this ISecurity operations, string userID)
            {
                // This blocks until the list of views arrives.
                return Task.Factory.StartNew(s => ((ISecurity)s).GetUserViewsAsync(userID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets a list of views and information about if they're pinned
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// User ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<string>> GetUserViewsAsync(this ISecurity operations, string userID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The user ID is forwarded without any checks.
                using (var _result = await operations.GetUserViewsWithHttpMessagesAsync(userID, null, cancellationToken).ConfigureAwait(false))
                {
                    // This may be null, so check before enumerating.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the default view settings for a given user
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// User ID
            /// </param>
            public static string GetDefaultViews(this ISecurity operations, string userID)
            {
                // This is the blocking form of GetDefaultViewsAsync.
                return Task.Factory.StartNew(s => ((ISecurity)s).GetDefaultViewsAsync(userID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the default view settings for a given user
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// User ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<string> GetDefaultViewsAsync(this ISecurity operations, string userID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Null headers and the caller's token are forwarded.
                using (var _result = await operations.GetDefaultViewsWithHttpMessagesAsync(userID, null, cancellationToken).ConfigureAwait(false))
                {
                    // The settings are returned as a single string. Any parsing is left to the
                    // caller.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets all narratives to be displayed for a view
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webViewID'>
            /// The web view ID
            /// </param>
            public static string GetWebViewNarratives(this ISecurity operations, int webViewID)
            {
                // The int ID is boxed into the closure, and no range check is made on the client.
                return Task.Factory.StartNew(s => ((ISecurity)s).GetWebViewNarrativesAsync(webViewID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets all narratives to be displayed for a view
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webViewID'>
            /// The web view ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<string> GetWebViewNarrativesAsync(this ISecurity operations, int webViewID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The webViewID is forwarded unchanged, so zero or negative values reach the
                // service.
                using (var _result = await operations.GetWebViewNarrativesWithHttpMessagesAsync(webViewID, null, cancellationToken).ConfigureAwait(false))
                {
                    // The narratives come back as one string.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets a list of inspectors
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static IList<InspectorSummary> GetInspectors(this ISecurity operations)
            {
                // There are no arguments, only the client as task state.
                return Task.Factory.StartNew(s => ((ISecurity)s).GetInspectorsAsync(), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets a list of inspectors
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<IList<InspectorSummary>> GetInspectorsAsync(this ISecurity operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Null headers and the caller's token are forwarded.
                using (var _result = await operations.GetInspectorsWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // This may be null or empty.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the details for an inspector
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='gIID'>
            /// The inspector's ID
            /// </param>
            public static InspectorSummary GetInspectorDetails(this ISecurity operations, string gIID)
            {
                // This is a blocking form of GetInspectorDetailsAsync.
                return Task.Factory.StartNew(s => ((ISecurity)s).GetInspectorDetailsAsync(gIID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the details for an inspector
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='gIID'>
            /// The inspector's ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<InspectorSummary> GetInspectorDetailsAsync(this ISecurity operations, string gIID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The inspector ID is a string and is forwarded as given.
                using (var _result = await operations.GetInspectorDetailsWithHttpMessagesAsync(gIID, null, cancellationToken).ConfigureAwait(false))
                {
                    // The summary may be null.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the data to display in the account settings screen
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// The web user ID for the customer
            /// </param>
            public static AccountSettingsSummary GetWebUserAccountSettings(this ISecurity operations, string userID)
            {
                // This blocks until the settings load.
                return Task.Factory.StartNew(s => ((ISecurity)s).GetWebUserAccountSettingsAsync(userID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the data to display in the account settings screen
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// The web user ID for the customer
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<AccountSettingsSummary> GetWebUserAccountSettingsAsync(this ISecurity operations, string userID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The user ID is forwarded unchanged.
                using (var _result = await operations.GetWebUserAccountSettingsWithHttpMessagesAsync(userID, null, cancellationToken).ConfigureAwait(false))
                {
                    // The settings model comes from the response body.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Update details in portal about the customer
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='accountSettingsSummary'>
            /// The account settings for the customer
            /// </param>
            /// <param name='userID'>
            /// The web user ID for the customer
            /// </param>
            public static void UpdateWebUserSettings(this ISecurity operations, AccountSettingsSummary accountSettingsSummary, string userID)
            {
                // There is no result, but GetResult still blocks and rethrows any failure, so
                // errors are not lost.
                Task.Factory.StartNew(s => ((ISecurity)s).UpdateWebUserSettingsAsync(accountSettingsSummary, userID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Update details in portal about the customer
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='accountSettingsSummary'>
            /// The account settings for the customer
            /// </param>
            /// <param name='userID'>
            /// The web user ID for the customer
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public async static Task UpdateWebUserSettingsAsync(this ISecurity operations, AccountSettingsSummary accountSettingsSummary, string userID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is awaited but nothing is read from it. A failure surfaces as an
                // exception from this await.
                (await operations.UpdateWebUserSettingsWithHttpMessagesAsync(accountSettingsSummary, userID, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Get the API key for the application
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='appName'>
            /// The application name
            /// </param>
            public static string GetAppKey(this ISecurity operations, string appName)
            {
                // This blocks until the key arrives. A new request is made on every call.
                return Task.Factory.StartNew(s => ((ISecurity)s).GetAppKeyAsync(appName), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get the API key for the application
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='appName'>
            /// The application name
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<string> GetAppKeyAsync(this ISecurity operations, string appName, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The application name is forwarded as given.
                using (var _result = await operations.GetAppKeyWithHttpMessagesAsync(appName, null, cancellationToken).ConfigureAwait(false))
                {
                    // The key is returned unchanged.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Resends the confirmation email if the email has already been created then do
            /// nothing unless it is rejected
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userName'>
            /// The customer's user name
            /// </param>
            /// <param name='emailID'>
            /// The email ID
            /// </param>
            public static bool? ResendEmail(this ISecurity operations, string userName, string emailID)
            {
                // This is a blocking form of ResendEmailAsync.
                return Task.Factory.StartNew(s => ((ISecurity)s).ResendEmailAsync(userName, emailID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Resends the confirmation email if the email has already been created then do
            /// nothing unless it is rejected
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userName'>
            /// The customer's user name
            /// </param>
            /// <param name='emailID'>
            /// The email ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> ResendEmailAsync(this ISecurity operations, string userName, string emailID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The user name and email ID are forwarded in this order.
                using (var _result = await operations.ResendEmailWithHttpMessagesAsync(userName, emailID, null, cancellationToken).ConfigureAwait(false))
                {
                    // Null is passed through.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Checks if an email address has already been used
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='email'>
            /// The email
            /// </param>
            public static bool? CheckForEmailAddress(this ISecurity operations, string email)
            {
                // This blocks on the lookup and cannot be cancelled.
                return Task.Factory.StartNew(s => ((ISecurity)s).CheckForEmailAddressAsync(email), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Checks if an email address has already been used
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='email'>
            /// The email
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> CheckForEmailAddressAsync(this ISecurity operations, string email, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The email is forwarded without trimming or a case change.
                using (var _result = await operations.CheckForEmailAddressWithHttpMessagesAsync(email, null, cancellationToken).ConfigureAwait(false))
                {
                    // A nullable result must be checked before treating it as a yes or no.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the status of the database - synchronising or not
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static string GetDBStatus(this ISecurity operations)
            {
                // This blocks until the status arrives.
                return Task.Factory.StartNew(s => ((ISecurity)s).GetDBStatusAsync(), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the status of the database - synchronising or not
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<string> GetDBStatusAsync(this ISecurity operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Null headers and the caller's token are forwarded.
                using (var _result = await operations.GetDBStatusWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // The status is a raw string, and the caller decides how to read it.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the status of the connection where the connection exists - is internet connected or the
            /// appointment manager is running?
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static int? GetConnectionStatus(this ISecurity operations)
            {
                // This blocks the caller. The int? keeps a missing status apart from zero.
                return Task.Factory.StartNew(s => ((ISecurity)s).GetConnectionStatusAsync(), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the status of the connection where the connection exists - is internet connected or the
            /// appointment manager is running?
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<int?> GetConnectionStatusAsync(this ISecurity operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Null headers and the caller's token are forwarded.
                using (var _result = await operations.GetConnectionStatusWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // Null here means no value, which is not the same as a status of zero.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Saves that the user accepted the terms and conditions for the company
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userId'>
            /// The user ID
            /// </param>
            public static void SaveAcceptedTermsAndConditions(this ISecurity operations, string userId)
            {
                // GetResult blocks and rethrows, so a failed save reaches the caller.
                Task.Factory.StartNew(s => ((ISecurity)s).SaveAcceptedTermsAndConditionsAsync(userId), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Saves that the user accepted the terms and conditions for the company
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userId'>
            /// The user ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public async static Task SaveAcceptedTermsAndConditionsAsync(this ISecurity operations, string userId, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Completion of this await means the request finished. Nothing is returned.
                (await operations.SaveAcceptedTermsAndConditionsWithHttpMessagesAsync(userId, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Logs every user action completed in the application
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webUserID'>
            /// The user id
            /// </param>
            /// <param name='logType'>
            /// The log type
            /// </param>
            /// <param name='logSource'>
            /// The log source
            /// </param>
            /// <param name='clientID'>
            /// The client id
            /// </param>
            /// <param name='isImpersonator'>
            /// Is the user an impersonator
            /// </param>
            /// <param name='description'>
            /// The description of the action that caused the logging
            /// </param>
            public static void LogUserAction(this ISecurity operations, string webUserID, string logType, string logSource, string clientID, string description = default(string), bool? isImpersonator = default(bool?))
            {
                // Logging blocks the caller as well. Because description comes before
                // isImpersonator, a positional call that gives only the impersonator flag will not
                // compile; use a named argument.
                Task.Factory.StartNew(s => ((ISecurity)s).LogUserActionAsync(webUserID, logType, logSource, clientID, description, isImpersonator), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Logs every user action completed in the application
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webUserID'>
            /// The user id
            /// </param>
            /// <param name='logType'>
            /// The log type
            /// </param>
            /// <param name='logSource'>
            /// The log source
            /// </param>
            /// <param name='clientID'>
            /// The client id
            /// </param>
            /// <param name='description'>
            /// The description of the action that caused the logging
            /// </param>
            /// <param name='isImpersonator'>
            /// Is the user an impersonator
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public async static Task LogUserActionAsync(this ISecurity operations, string webUserID, string logType, string logSource, string clientID, string description = default(string), bool? isImpersonator = default(bool?), CancellationToken cancellationToken = default(CancellationToken))
            {
                // The optional values go through as null when omitted, and no defaults are filled
                // in here.
                (await operations.LogUserActionWithHttpMessagesAsync(webUserID, logType, logSource, clientID, description, isImpersonator, null, cancellationToken).ConfigureAwait(false)).Dispose();
            }

            /// <summary>
            /// Determines if the connection between this device and the vantage/companion pc is active
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static bool? ConnectToCompany(this ISecurity operations)
            {
                // This blocks until the connection check answers. A slow or unreachable service
                // holds the caller.
                return Task.Factory.StartNew(s => ((ISecurity)s).ConnectToCompanyAsync(), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Determines if the connection between this device and the vantage/companion pc is active
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> ConnectToCompanyAsync(this ISecurity operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Null headers and the caller's token are forwarded.
                using (var _result = await operations.ConnectToCompanyWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // Null is a third outcome beside true and false.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Sends the email verification email to the user
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webUserID'>
            /// The web user id
            /// </param>
            /// <param name='emailAddress'>
            /// The email address to send the verification email to
            /// </param>
            public static bool? SendWebUserEmailAddressVerificationEmail(this ISecurity operations, string webUserID, string emailAddress)
            {
                // This is the blocking form of SendWebUserEmailAddressVerificationEmailAsync.
                return Task.Factory.StartNew(s => ((ISecurity)s).SendWebUserEmailAddressVerificationEmailAsync(webUserID, emailAddress), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Sends the email verification email to the user
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webUserID'>
            /// The web user id
            /// </param>
            /// <param name='emailAddress'>
            /// The email address to send the verification email to
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> SendWebUserEmailAddressVerificationEmailAsync(this ISecurity operations, string webUserID, string emailAddress, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The web user ID and email address are forwarded in this order. Both are strings,
                // so a swap would still compile.
                using (var _result = await operations.SendWebUserEmailAddressVerificationEmailWithHttpMessagesAsync(webUserID, emailAddress, null, cancellationToken).ConfigureAwait(false))
                {
                    // Null is passed through.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Completes the email verification for the user
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webUserID'>
            /// The user id
            /// </param>
            /// <param name='verificationCode'>
            /// The verification code for the user
            /// </param>
            public static bool? CompleteWebUserEmailVerification(this ISecurity operations, string webUserID, string verificationCode)
            {
                // This blocks until the verification code is checked.
                return Task.Factory.StartNew(s => ((ISecurity)s).CompleteWebUserEmailVerificationAsync(webUserID, verificationCode), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Completes the email verification for the user
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webUserID'>
            /// The user id
            /// </param>
            /// <param name='verificationCode'>
            /// The verification code for the user
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> CompleteWebUserEmailVerificationAsync(this ISecurity operations, string webUserID, string verificationCode, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The verification code is sent exactly as entered, with no trimming here.
                using (var _result = await operations.CompleteWebUserEmailVerificationWithHttpMessagesAsync(webUserID, verificationCode, null, cancellationToken).ConfigureAwait(false))
                {
                    // A nullable result is returned as it is.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Determines if the email address of the user has been verified
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webUserID'>
            /// The web user ID
            /// </param>
            public static bool? IsWebUserEmailVerified(this ISecurity operations, string webUserID)
            {
                // This is the blocking form of IsWebUserEmailVerifiedAsync.
                return Task.Factory.StartNew(s => ((ISecurity)s).IsWebUserEmailVerifiedAsync(webUserID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Determines if the email address of the user has been verified
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webUserID'>
            /// The web user ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> IsWebUserEmailVerifiedAsync(this ISecurity operations, string webUserID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The web user ID is forwarded unchanged.
                using (var _result = await operations.IsWebUserEmailVerifiedWithHttpMessagesAsync(webUserID, null, cancellationToken).ConfigureAwait(false))
                {
                    // Treat null as unknown rather than as not verified.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Determines if the verification email has been sent to the user
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webUserID'>
            /// The web user ID
            /// </param>
            public static bool? IsVerificationEmailSent(this ISecurity operations, string webUserID)
            {
                // This blocks until the answer arrives.
                return Task.Factory.StartNew(s => ((ISecurity)s).IsVerificationEmailSentAsync(webUserID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Determines if the verification email has been sent to the user
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webUserID'>
            /// The web user ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> IsVerificationEmailSentAsync(this ISecurity operations, string webUserID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Null headers and the caller's token are forwarded.
                using (var _result = await operations.IsVerificationEmailSentWithHttpMessagesAsync(webUserID, null, cancellationToken).ConfigureAwait(false))
                {
                    // Null is passed through.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Determines if a user is required to change their password
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webUserID'>
            /// The web user ID
            /// </param>
            public static bool? UserPasswordChangeRequired(this ISecurity operations, string webUserID)
            {
                // This blocks the caller and cannot be cancelled.
                return Task.Factory.StartNew(s => ((ISecurity)s).UserPasswordChangeRequiredAsync(webUserID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Determines if a user is required to change their password
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='webUserID'>
            /// The web user ID
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async Task<bool?> UserPasswordChangeRequiredAsync(this ISecurity operations, string webUserID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The web user ID is forwarded as given.
                using (var _result = await operations.UserPasswordChangeRequiredWithHttpMessagesAsync(webUserID, null, cancellationToken).ConfigureAwait(false))
                {
                    // A nullable result means the caller must choose what null implies for the
                    // password-change prompt.
                    return _result.Body;
                }
            }
    }
}
