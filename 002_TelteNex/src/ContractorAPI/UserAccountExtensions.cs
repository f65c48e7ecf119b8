namespace TelteNex.ContractorAPI
{
    using Microsoft.Rest;
    using Models;
    using System.Threading;
    using System.Threading.Tasks;

    /// <summary>
    /// Extension methods for UserAccount.
    /// </summary>
    public static class UserAccountExtensions
    {
            /// <summary>
            /// Get all customers
            /// </summary>
            /// <remarks>
            /// Needed to populate the customer list page
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static System.Collections.Generic.IList<UserAccountModel> GetAllUserAccounts(this IUserAccount operations)
            {
                // Blocking wrapper, used the same way by every synchronous method below. StartNew
                // on TaskScheduler.Default starts the async call on a thread-pool thread, so it
                // never begins under the caller's synchronization context. That keeps a blocked UI
                // thread from being the thread the call would need in order to resume. The
                // operations instance is passed as the state argument and cast back inside the
                // lambda.
                return Task.Factory.StartNew(s => ((IUserAccount)s).GetAllUserAccountsAsync(), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get all customers
            /// </summary>
            /// <remarks>
            /// Needed to populate the customer list page
            /// </remarks>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<System.Collections.Generic.IList<UserAccountModel>> GetAllUserAccountsAsync(this IUserAccount operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Passing null for the custom headers means no extra request headers are added.
                // ConfigureAwait(false) lets the rest of the method resume on any thread, so
                // callers must not assume they are back on the UI thread.
                using (var _result = await operations.GetAllUserAccountsWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    // The returned list may be empty. Callers must handle the case where it is
                    // null.
                    return _result.Body;
                }
            }

            /// <summary>
            /// Creates a new user.  Also will create a new contractor record if the
            /// ContractorID is null or empty.  If ContractorID is populated it
            /// will assume that it is an existing contractor
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userAccountModel'>
            /// </param>
            public static UserAccountModel CreateUser(this IUserAccount operations, UserAccountModel userAccountModel)
            {
                // The new user is created from whatever ContractorID is set on the model. Per the
                // summary, a null or empty ID also creates a new contractor record, so set it
                // before calling when the user must join an existing contractor.
                return Task.Factory.StartNew(s => ((IUserAccount)s).CreateUserAsync(userAccountModel), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Creates a new user.  Also will create a new contractor record if the
            /// ContractorID is null or empty.  If ContractorID is populated it
            /// will assume that it is an existing contractor
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userAccountModel'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<UserAccountModel> CreateUserAsync(this IUserAccount operations, UserAccountModel userAccountModel, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The returned model is the server's version of the user, which can differ from
                // the model passed in. Use the returned model afterwards rather than the argument.
                using (var _result = await operations.CreateUserWithHttpMessagesAsync(userAccountModel, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Creates a new user.  Also will create a new contractor record if the
            /// ContractorID is null or empty.  If ContractorID is populated it
            /// will assume that it is an existing contractor  Allow
            /// Contractor/Employer to create a contractor company for which they do
            /// not intend to log in with
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userAccountModel'>
            /// </param>
            public static string CreateContractor(this IUserAccount operations, UserAccountModel userAccountModel)
            {
                // Returns a string rather than a model, unlike CreateUser. Per the summary, no
                // login is intended for the company created here.
                return Task.Factory.StartNew(s => ((IUserAccount)s).CreateContractorAsync(userAccountModel), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Creates a new user.  Also will create a new contractor record if the
            /// ContractorID is null or empty.  If ContractorID is populated it
            /// will assume that it is an existing contractor  Allow
            /// Contractor/Employer to create a contractor company for which they do
            /// not intend to log in with
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userAccountModel'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<string> CreateContractorAsync(this IUserAccount operations, UserAccountModel userAccountModel, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.CreateContractorWithHttpMessagesAsync(userAccountModel, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// checks if an email address is already registered.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='emailAddress'>
            /// </param>
            public static bool? CheckEmail(this IUserAccount operations, string emailAddress)
            {
                // bool? leaves room for a null answer in addition to true and false. Callers
                // should not treat null as "not registered".
                return Task.Factory.StartNew(s => ((IUserAccount)s).CheckEmailAsync(emailAddress), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// checks if an email address is already registered.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='emailAddress'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<bool?> CheckEmailAsync(this IUserAccount operations, string emailAddress, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.CheckEmailWithHttpMessagesAsync(emailAddress, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Verifies a User if the user ID and Verification code matches. If so it
            /// updates that user account to verified.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userAccountID'>
            /// </param>
            /// <param name='verificationCode'>
            /// </param>
            public static bool? VerifyUser(this IUserAccount operations, string userAccountID, string verificationCode)
            {
                // The user ID and the verification code are both sent. A mismatch is reported
                // through the return value, not through the arguments.
                return Task.Factory.StartNew(s => ((IUserAccount)s).VerifyUserAsync(userAccountID, verificationCode), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Verifies a User if the user ID and Verification code matches. If so it
            /// updates that user account to verified.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userAccountID'>
            /// </param>
            /// <param name='verificationCode'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<bool?> VerifyUserAsync(this IUserAccount operations, string userAccountID, string verificationCode, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.VerifyUserWithHttpMessagesAsync(userAccountID, verificationCode, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Send a new email verification code to the user account.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userAccountID'>
            /// </param>
            public static bool? ResendVerificationCode(this IUserAccount operations, string userAccountID)
            {
                // Per the summary, this sends a new code. Any code sent earlier should be treated
                // as replaced.
                return Task.Factory.StartNew(s => ((IUserAccount)s).ResendVerificationCodeAsync(userAccountID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Send a new email verification code to the user account.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userAccountID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<bool?> ResendVerificationCodeAsync(this IUserAccount operations, string userAccountID, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.ResendVerificationCodeWithHttpMessagesAsync(userAccountID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Updates a Contractor account.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorModel'>
            /// </param>
            public static ContractorModel UpdateContractor(this IUserAccount operations, ContractorModel contractorModel)
            {
                // The updated contractor comes back as the method result. Callers holding the old
                // ContractorModel should swap it for the returned one.
                return Task.Factory.StartNew(s => ((IUserAccount)s).UpdateContractorAsync(contractorModel), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Updates a Contractor account.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorModel'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<ContractorModel> UpdateContractorAsync(this IUserAccount operations, ContractorModel contractorModel, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.UpdateContractorWithHttpMessagesAsync(contractorModel, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Update an existing user account.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userAccountModel'>
            /// </param>
            public static UserAccountModel UpdateUserAccount(this IUserAccount operations, UserAccountModel userAccountModel)
            {
                return Task.Factory.StartNew(s => ((IUserAccount)s).UpdateUserAccountAsync(userAccountModel), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Update an existing user account.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userAccountModel'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<UserAccountModel> UpdateUserAccountAsync(this IUserAccount operations, UserAccountModel userAccountModel, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.UpdateUserAccountWithHttpMessagesAsync(userAccountModel, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Update an existing user account via an admin user
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userAccountModel'>
            /// </param>
            /// <param name='adminID'>
            /// </param>
            public static bool? UpdateUserAccountByAdmin(this IUserAccount operations, UserAccountModel userAccountModel, string adminID)
            {
                // Unlike UpdateUserAccount, this returns only a bool? status, not the updated
                // model. Callers must re-read the account if they need its new state.
                return Task.Factory.StartNew(s => ((IUserAccount)s).UpdateUserAccountByAdminAsync(userAccountModel, adminID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Update an existing user account via an admin user
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userAccountModel'>
            /// </param>
            /// <param name='adminID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<bool?> UpdateUserAccountByAdminAsync(this IUserAccount operations, UserAccountModel userAccountModel, string adminID, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.UpdateUserAccountByAdminWithHttpMessagesAsync(userAccountModel, adminID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Update an existing company via an admin user
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='companyModel'>
            /// </param>
            /// <param name='adminID'>
            /// </param>
            public static bool? UpdateCompanyByAdmin(this IUserAccount operations, ContractorModel companyModel, string adminID)
            {
                // Takes a ContractorModel under the name companyModel. It is the same model type
                // that UpdateContractor sends.
                return Task.Factory.StartNew(s => ((IUserAccount)s).UpdateCompanyByAdminAsync(companyModel, adminID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Update an existing company via an admin user
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='companyModel'>
            /// </param>
            /// <param name='adminID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<bool?> UpdateCompanyByAdminAsync(this IUserAccount operations, ContractorModel companyModel, string adminID, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.UpdateCompanyByAdminWithHttpMessagesAsync(companyModel, adminID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Invite a user to create an account and join the senders company
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='email'>
            /// </param>
            /// <param name='contractorID'>
            /// </param>
            /// <param name='userID'>
            /// </param>
            public static string InviteNewUser(this IUserAccount operations, string email, string contractorID, string userID)
            {
                // Returns a string result, not a model. The invited address is passed on as given,
                // with no checks on this side.
                return Task.Factory.StartNew(s => ((IUserAccount)s).InviteNewUserAsync(email, contractorID, userID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Invite a user to create an account and join the senders company
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='email'>
            /// </param>
            /// <param name='contractorID'>
            /// </param>
            /// <param name='userID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<string> InviteNewUserAsync(this IUserAccount operations, string email, string contractorID, string userID, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.InviteNewUserWithHttpMessagesAsync(email, contractorID, userID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Mark a user account as deleted.  The account will then be removed after
            /// 30 days.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// </param>
            public static void GetDeleteUserAccount(this IUserAccount operations, string userID)
            {
                // Blocking delete. Nothing is returned, so only an exception from the call shows
                // that it did not go through.
                Task.Factory.StartNew(s => ((IUserAccount)s).GetDeleteUserAccountAsync(userID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Mark a user account as deleted.  The account will then be removed after
            /// 30 days.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task GetDeleteUserAccountAsync(this IUserAccount operations, string userID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is awaited but its result is not used. Per the summary, the account
                // is only marked deleted here; it is not removed at once.
                await operations.GetDeleteUserAccountWithHttpMessagesAsync(userID, null, cancellationToken).ConfigureAwait(false);
            }

            /// <summary>
            /// Mark a Contractor as deleted but keep a skeleton record to maintain
            /// database integrity.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorID'>
            /// </param>
            public static void GetDeleteContractor(this IUserAccount operations, string contractorID)
            {
                // Blocking delete with no return value. Per the summary, a skeleton contractor
                // record remains afterwards.
                Task.Factory.StartNew(s => ((IUserAccount)s).GetDeleteContractorAsync(contractorID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Mark a Contractor as deleted but keep a skeleton record to maintain
            /// database integrity.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task GetDeleteContractorAsync(this IUserAccount operations, string contractorID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is awaited but its result is not used.
                await operations.GetDeleteContractorWithHttpMessagesAsync(contractorID, null, cancellationToken).ConfigureAwait(false);
            }

            /// <summary>
            /// Checks the username and password supplied and returns true or false
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userName'>
            /// </param>
            /// <param name='password'>
            /// </param>
            public static bool? SignIn(this IUserAccount operations, string userName, string password)
            {
                // The user name and password are passed through as given. The answer is a bool?
                // status only; use GetUserDetails when the account itself is needed.
                return Task.Factory.StartNew(s => ((IUserAccount)s).SignInAsync(userName, password), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Checks the username and password supplied and returns true or false
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userName'>
            /// </param>
            /// <param name='password'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<bool?> SignInAsync(this IUserAccount operations, string userName, string password, CancellationToken cancellationToken = default(CancellationToken))
            {
                // Same request pattern as the other calls. The password travels as a plain
                // argument to the generated operation.
                using (var _result = await operations.SignInWithHttpMessagesAsync(userName, password, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Checks the username and password and returns the Useraccount details if
            /// OK.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userName'>
            /// </param>
            /// <param name='password'>
            /// </param>
            public static UserAccountModel GetUserDetails(this IUserAccount operations, string userName, string password)
            {
                // Checks the credentials and returns the account in a single call. Callers need to
                // handle a null model.
                return Task.Factory.StartNew(s => ((IUserAccount)s).GetUserDetailsAsync(userName, password), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Checks the username and password and returns the Useraccount details if
            /// OK.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userName'>
            /// </param>
            /// <param name='password'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<UserAccountModel> GetUserDetailsAsync(this IUserAccount operations, string userName, string password, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.GetUserDetailsWithHttpMessagesAsync(userName, password, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get the contractor details from the pin.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='sPin'>
            /// </param>
            public static ContractorModel GetContractorDetailsFromPin(this IUserAccount operations, string sPin)
            {
                // The PIN is passed through as a string, exactly as given.
                return Task.Factory.StartNew(s => ((IUserAccount)s).GetContractorDetailsFromPinAsync(sPin), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get the contractor details from the pin.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='sPin'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<ContractorModel> GetContractorDetailsFromPinAsync(this IUserAccount operations, string sPin, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.GetContractorDetailsFromPinWithHttpMessagesAsync(sPin, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get the user details from their UserAccount ID.  The password is never
            /// returned.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// </param>
            public static UserAccountModel GetUserDetailsFromID(this IUserAccount operations, string userID)
            {
                // Per the summary, the model returned here never carries the password. Do not
                // write it back with UpdateUserAccount expecting the password to be kept.
                return Task.Factory.StartNew(s => ((IUserAccount)s).GetUserDetailsFromIDAsync(userID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get the user details from their UserAccount ID.  The password is never
            /// returned.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<UserAccountModel> GetUserDetailsFromIDAsync(this IUserAccount operations, string userID, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.GetUserDetailsFromIDWithHttpMessagesAsync(userID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get a list of user accounts for the contractor.  If the userID exists
            /// in the employee administrators table the list of users whom can be
            /// edited by the userID will be returned.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorID'>
            /// The ID of the contractor company for which the users are required.
            /// </param>
            /// <param name='userID'>
            /// The users ID whom is requesting the list of users.
            /// </param>
            public static System.Collections.Generic.IList<UserAccountModel> GetUserAccountsForContractor(this IUserAccount operations, string contractorID, string userID)
            {
                // The same contractorID can return different lists depending on userID. Per the
                // summary, an admin userID gets the users it is allowed to edit.
                return Task.Factory.StartNew(s => ((IUserAccount)s).GetUserAccountsForContractorAsync(contractorID, userID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get a list of user accounts for the contractor.  If the userID exists
            /// in the employee administrators table the list of users whom can be
            /// edited by the userID will be returned.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorID'>
            /// The ID of the contractor company for which the users are required.
            /// </param>
            /// <param name='userID'>
            /// The users ID whom is requesting the list of users.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<System.Collections.Generic.IList<UserAccountModel>> GetUserAccountsForContractorAsync(this IUserAccount operations, string contractorID, string userID, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.GetUserAccountsForContractorWithHttpMessagesAsync(contractorID, userID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets a contractors company code
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorID'>
            /// </param>
            public static string GetCompanyCodeForContractor(this IUserAccount operations, string contractorID)
            {
                return Task.Factory.StartNew(s => ((IUserAccount)s).GetCompanyCodeForContractorAsync(contractorID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets a contractors company code
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<string> GetCompanyCodeForContractorAsync(this IUserAccount operations, string contractorID, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.GetCompanyCodeForContractorWithHttpMessagesAsync(contractorID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Finding a company using a sign up code.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='code'>
            /// </param>
            public static ContractorModel GetCompanyDetailsFromSignUpCode(this IUserAccount operations, string code)
            {
                // Looks up the company by sign-up code. Callers need to handle a null model when
                // nothing is found.
                return Task.Factory.StartNew(s => ((IUserAccount)s).GetCompanyDetailsFromSignUpCodeAsync(code), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Finding a company using a sign up code.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='code'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<ContractorModel> GetCompanyDetailsFromSignUpCodeAsync(this IUserAccount operations, string code, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.GetCompanyDetailsFromSignUpCodeWithHttpMessagesAsync(code, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Find a company from its name.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='companyName'>
            /// </param>
            public static ContractorModel GetCompanyDetailsByName(this IUserAccount operations, string companyName)
            {
                // Looks up by name and returns a single ContractorModel, not a list.
                return Task.Factory.StartNew(s => ((IUserAccount)s).GetCompanyDetailsByNameAsync(companyName), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Find a company from its name.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='companyName'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<ContractorModel> GetCompanyDetailsByNameAsync(this IUserAccount operations, string companyName, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.GetCompanyDetailsByNameWithHttpMessagesAsync(companyName, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Checks the Cookie and returns the User Account details if the cookie is
            /// valid.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// </param>
            /// <param name='cookieID'>
            /// </param>
            /// <param name='cookieToken'>
            /// </param>
            public static UserAccountModel GetUserDetailsFromValidCookie(this IUserAccount operations, string userID, string cookieID, string cookieToken)
            {
                // All three values, userID, cookieID and cookieToken, are sent together and are
                // checked as one set.
                return Task.Factory.StartNew(s => ((IUserAccount)s).GetUserDetailsFromValidCookieAsync(userID, cookieID, cookieToken), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Checks the Cookie and returns the User Account details if the cookie is
            /// valid.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// </param>
            /// <param name='cookieID'>
            /// </param>
            /// <param name='cookieToken'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<UserAccountModel> GetUserDetailsFromValidCookieAsync(this IUserAccount operations, string userID, string cookieID, string cookieToken, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.GetUserDetailsFromValidCookieWithHttpMessagesAsync(userID, cookieID, cookieToken, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Creates and sets a new cookie based on random string.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userAccountID'>
            /// </param>
            public static string CreateAutoLoginCookie(this IUserAccount operations, string userAccountID)
            {
                // The returned string is the new auto-login token. Callers need to store it
                // themselves to sign in automatically later.
                return Task.Factory.StartNew(s => ((IUserAccount)s).CreateAutoLoginCookieAsync(userAccountID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Creates and sets a new cookie based on random string.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userAccountID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<string> CreateAutoLoginCookieAsync(this IUserAccount operations, string userAccountID, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.CreateAutoLoginCookieWithHttpMessagesAsync(userAccountID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Updates the Date of the auto-login cookie.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cookieID'>
            /// </param>
            public static string UpdateAutoLoginCookie(this IUserAccount operations, string cookieID)
            {
                // Takes the cookie ID, not the user ID, and returns a string result.
                return Task.Factory.StartNew(s => ((IUserAccount)s).UpdateAutoLoginCookieAsync(cookieID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Updates the Date of the auto-login cookie.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cookieID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<string> UpdateAutoLoginCookieAsync(this IUserAccount operations, string cookieID, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.UpdateAutoLoginCookieWithHttpMessagesAsync(cookieID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Verifies if the Cookie string passed is valid and returns the user ID
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cookie'>
            /// </param>
            public static string VerifyAutoLoginCookie(this IUserAccount operations, string cookie)
            {
                // Takes the whole cookie string and, per the summary, returns the user ID it
                // belongs to.
                return Task.Factory.StartNew(s => ((IUserAccount)s).VerifyAutoLoginCookieAsync(cookie), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Verifies if the Cookie string passed is valid and returns the user ID
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cookie'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<string> VerifyAutoLoginCookieAsync(this IUserAccount operations, string cookie, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.VerifyAutoLoginCookieWithHttpMessagesAsync(cookie, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Deletes the auto-login cookie for the given user ID
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// </param>
            public static void GetDeleteAutoLoginCookie(this IUserAccount operations, string userID)
            {
                // Keyed by user ID, not by cookie ID. Nothing is returned.
                Task.Factory.StartNew(s => ((IUserAccount)s).GetDeleteAutoLoginCookieAsync(userID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Deletes the auto-login cookie for the given user ID
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task GetDeleteAutoLoginCookieAsync(this IUserAccount operations, string userID, CancellationToken cancellationToken = default(CancellationToken))
            {
                // The response is awaited but its result is not used.
                await operations.GetDeleteAutoLoginCookieWithHttpMessagesAsync(userID, null, cancellationToken).ConfigureAwait(false);
            }

            /// <summary>
            /// Gets the number of unread admin messages for a user
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userAccountID'>
            /// </param>
            public static int? GetAdminBadges(this IUserAccount operations, string userAccountID)
            {
                // int? allows a null count. Callers should decide how to show it rather than
                // assume zero.
                return Task.Factory.StartNew(s => ((IUserAccount)s).GetAdminBadgesAsync(userAccountID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the number of unread admin messages for a user
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userAccountID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<int?> GetAdminBadgesAsync(this IUserAccount operations, string userAccountID, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.GetAdminBadgesWithHttpMessagesAsync(userAccountID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Deactivate a user account by an admin user with the date from which the
            /// account should be treated as deleted.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userAccountModel'>
            /// </param>
            /// <param name='adminID'>
            /// </param>
            public static bool? DeactivateAccount(this IUserAccount operations, UserAccountModel userAccountModel, string adminID)
            {
                // Per the summary, the date from which the account counts as deleted comes from
                // the model that is passed in.
                return Task.Factory.StartNew(s => ((IUserAccount)s).DeactivateAccountAsync(userAccountModel, adminID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Deactivate a user account by an admin user with the date from which the
            /// account should be treated as deleted.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userAccountModel'>
            /// </param>
            /// <param name='adminID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<bool?> DeactivateAccountAsync(this IUserAccount operations, UserAccountModel userAccountModel, string adminID, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.DeactivateAccountWithHttpMessagesAsync(userAccountModel, adminID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Reactivate an account by an admin user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userAccountModel'>
            /// </param>
            /// <param name='adminID'>
            /// </param>
            public static bool? ReactivateAccount(this IUserAccount operations, UserAccountModel userAccountModel, string adminID)
            {
                // The counterpart of DeactivateAccount, called with the same model and adminID
                // shape.
                return Task.Factory.StartNew(s => ((IUserAccount)s).ReactivateAccountAsync(userAccountModel, adminID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Reactivate an account by an admin user.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userAccountModel'>
            /// </param>
            /// <param name='adminID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<bool?> ReactivateAccountAsync(this IUserAccount operations, UserAccountModel userAccountModel, string adminID, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.ReactivateAccountWithHttpMessagesAsync(userAccountModel, adminID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// This creates a direct debit redirect flow and returns the ID and URL
            /// of the redirect flow.  This method will not return until the updated
            /// Direct Debit Mandate ID has been received and successfully added to the
            /// Users contractor account
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// </param>
            public static RedirectFlow CreateRedirectFlow(this IUserAccount operations, string userID)
            {
                // Per the summary, the call does not return until the mandate ID has been stored.
                // The blocking form therefore holds the calling thread for that whole wait.
                return Task.Factory.StartNew(s => ((IUserAccount)s).CreateRedirectFlowAsync(userID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// This creates a direct debit redirect flow and returns the ID and URL
            /// of the redirect flow.  This method will not return until the updated
            /// Direct Debit Mandate ID has been received and successfully added to the
            /// Users contractor account
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<RedirectFlow> CreateRedirectFlowAsync(this IUserAccount operations, string userID, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.CreateRedirectFlowWithHttpMessagesAsync(userID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// User has completed a Redirect Flow
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// </param>
            /// <param name='redirectFlowID'>
            /// </param>
            public static bool? CompleteRedirectFlow(this IUserAccount operations, string userID, string redirectFlowID)
            {
                // Both the user ID and the redirect flow ID are sent. The flow ID is the one
                // obtained from CreateRedirectFlow.
                return Task.Factory.StartNew(s => ((IUserAccount)s).CompleteRedirectFlowAsync(userID, redirectFlowID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// User has completed a Redirect Flow
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='userID'>
            /// </param>
            /// <param name='redirectFlowID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<bool?> CompleteRedirectFlowAsync(this IUserAccount operations, string userID, string redirectFlowID, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.CompleteRedirectFlowWithHttpMessagesAsync(userID, redirectFlowID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the user ID from the redirect flow ID
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='redirectFlowID'>
            /// </param>
            public static UserAccountModel GetUserDetailsFromRedirectFlow(this IUserAccount operations, string redirectFlowID)
            {
                // Returns a full UserAccountModel, even though the summary speaks only of a user
                // ID.
                return Task.Factory.StartNew(s => ((IUserAccount)s).GetUserDetailsFromRedirectFlowAsync(redirectFlowID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the user ID from the redirect flow ID
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='redirectFlowID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<UserAccountModel> GetUserDetailsFromRedirectFlowAsync(this IUserAccount operations, string redirectFlowID, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.GetUserDetailsFromRedirectFlowWithHttpMessagesAsync(redirectFlowID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Get the datetime for till a contractor has paid up until
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorID'>
            /// </param>
            public static System.DateTime? GetPaidUpUntil(this IUserAccount operations, string contractorID)
            {
                // DateTime? allows a null answer. Callers must handle it rather than compare it
                // against a date directly.
                return Task.Factory.StartNew(s => ((IUserAccount)s).GetPaidUpUntilAsync(contractorID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Get the datetime for till a contractor has paid up until
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<System.DateTime?> GetPaidUpUntilAsync(this IUserAccount operations, string contractorID, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.GetPaidUpUntilWithHttpMessagesAsync(contractorID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Uploads a logo for a contractor
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='logo'>
            /// </param>
            public static bool? UploadContractorLogo(this IUserAccount operations, UploadLogoModel logo)
            {
                // The whole UploadLogoModel goes in the request, so large images make this
                // blocking call correspondingly slow.
                return Task.Factory.StartNew(s => ((IUserAccount)s).UploadContractorLogoAsync(logo), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Uploads a logo for a contractor
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='logo'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<bool?> UploadContractorLogoAsync(this IUserAccount operations, UploadLogoModel logo, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.UploadContractorLogoWithHttpMessagesAsync(logo, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets the logo for a contractor
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorID'>
            /// </param>
            public static string GetContractorLogo(this IUserAccount operations, string contractorID)
            {
                // The logo comes back as a string, not as raw bytes.
                return Task.Factory.StartNew(s => ((IUserAccount)s).GetContractorLogoAsync(contractorID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets the logo for a contractor
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<string> GetContractorLogoAsync(this IUserAccount operations, string contractorID, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.GetContractorLogoWithHttpMessagesAsync(contractorID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Generates an Invoice for a particular user.  The invoice will be saved
            /// to the GeneratedInvoices Database and an email will automatically be
            /// sent to the user informing them to use the invoice ID to retrieve it.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='invoice'>
            /// </param>
            public static string GenerateInvoice(this IUserAccount operations, GeneratedInvoiceModel invoice)
            {
                // Per the summary, the server also stores the invoice and emails the user. Calling
                // this twice may repeat both.
                return Task.Factory.StartNew(s => ((IUserAccount)s).GenerateInvoiceAsync(invoice), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Generates an Invoice for a particular user.  The invoice will be saved
            /// to the GeneratedInvoices Database and an email will automatically be
            /// sent to the user informing them to use the invoice ID to retrieve it.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='invoice'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<string> GenerateInvoiceAsync(this IUserAccount operations, GeneratedInvoiceModel invoice, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.GenerateInvoiceWithHttpMessagesAsync(invoice, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Downloads a server-side generated invoice using an invoice ID.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='invoiceID'>
            /// </param>
            public static string DownloadGeneratedInvoice(this IUserAccount operations, string invoiceID)
            {
                // The invoice content comes back as a string.
                return Task.Factory.StartNew(s => ((IUserAccount)s).DownloadGeneratedInvoiceAsync(invoiceID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Downloads a server-side generated invoice using an invoice ID.
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='invoiceID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<string> DownloadGeneratedInvoiceAsync(this IUserAccount operations, string invoiceID, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.DownloadGeneratedInvoiceWithHttpMessagesAsync(invoiceID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Getting an Invoice from an Order ID
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorID'>
            /// </param>
            /// <param name='companyID'>
            /// </param>
            /// <param name='orderID'>
            /// </param>
            public static GeneratedInvoiceModel GetInvoice(this IUserAccount operations, string contractorID, string companyID, string orderID)
            {
                // Invoices are looked up by three IDs together: contractor, company and order.
                return Task.Factory.StartNew(s => ((IUserAccount)s).GetInvoiceAsync(contractorID, companyID, orderID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Getting an Invoice from an Order ID
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorID'>
            /// </param>
            /// <param name='companyID'>
            /// </param>
            /// <param name='orderID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<GeneratedInvoiceModel> GetInvoiceAsync(this IUserAccount operations, string contractorID, string companyID, string orderID, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.GetInvoiceWithHttpMessagesAsync(contractorID, companyID, orderID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets a list of descriptions related to a connected contractor
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorID'>
            /// </param>
            public static System.Collections.Generic.IList<ItemDescription> GetDescriptionList(this IUserAccount operations, string contractorID)
            {
                return Task.Factory.StartNew(s => ((IUserAccount)s).GetDescriptionListAsync(contractorID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets a list of descriptions related to a connected contractor
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<System.Collections.Generic.IList<ItemDescription>> GetDescriptionListAsync(this IUserAccount operations, string contractorID, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.GetDescriptionListWithHttpMessagesAsync(contractorID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Returns the current UK VAT Rate
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            public static double? GetVATRate(this IUserAccount operations)
            {
                // double? allows a null answer. Callers should not substitute a default rate in
                // its place.
                return Task.Factory.StartNew(s => ((IUserAccount)s).GetVATRateAsync(), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Returns the current UK VAT Rate
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<double?> GetVATRateAsync(this IUserAccount operations, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.GetVATRateWithHttpMessagesAsync(null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Generates the Quote and returns the PDF file to the user
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='quote'>
            /// </param>
            public static string GenerateQuote(this IUserAccount operations, GeneratedQuoteModel quote)
            {
                // Per the summary, the PDF comes back as a string result.
                return Task.Factory.StartNew(s => ((IUserAccount)s).GenerateQuoteAsync(quote), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Generates the Quote and returns the PDF file to the user
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='quote'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<string> GenerateQuoteAsync(this IUserAccount operations, GeneratedQuoteModel quote, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.GenerateQuoteWithHttpMessagesAsync(quote, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Downloads an already generated Quote
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='quoteID'>
            /// </param>
            public static string DownloadGeneratedQuote(this IUserAccount operations, string quoteID)
            {
                return Task.Factory.StartNew(s => ((IUserAccount)s).DownloadGeneratedQuoteAsync(quoteID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Downloads an already generated Quote
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='quoteID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<string> DownloadGeneratedQuoteAsync(this IUserAccount operations, string quoteID, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.DownloadGeneratedQuoteWithHttpMessagesAsync(quoteID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }

            /// <summary>
            /// Gets a generated quote from an estimate request ID
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorID'>
            /// </param>
            /// <param name='companyID'>
            /// </param>
            /// <param name='estimateRequestID'>
            /// </param>
            public static GeneratedQuoteModel GetQuote(this IUserAccount operations, string contractorID, string companyID, string estimateRequestID)
            {
                // Quotes are found by contractor, company and estimate request ID. This is the
                // same three-part key shape that GetInvoice uses.
                return Task.Factory.StartNew(s => ((IUserAccount)s).GetQuoteAsync(contractorID, companyID, estimateRequestID), operations, CancellationToken.None, TaskCreationOptions.None, TaskScheduler.Default).Unwrap().GetAwaiter().GetResult();
            }

            /// <summary>
            /// Gets a generated quote from an estimate request ID
            /// </summary>
            /// <param name='operations'>
            /// The operations group for this extension method.
            /// </param>
            /// <param name='contractorID'>
            /// </param>
            /// <param name='companyID'>
            /// </param>
            /// <param name='estimateRequestID'>
            /// </param>
            /// <param name='cancellationToken'>
            /// The cancellation token.
            /// </param>
            public static async System.Threading.Tasks.Task<GeneratedQuoteModel> GetQuoteAsync(this IUserAccount operations, string contractorID, string companyID, string estimateRequestID, CancellationToken cancellationToken = default(CancellationToken))
            {
                using (var _result = await operations.GetQuoteWithHttpMessagesAsync(contractorID, companyID, estimateRequestID, null, cancellationToken).ConfigureAwait(false))
                {
                    return _result.Body;
                }
            }
    }
}
