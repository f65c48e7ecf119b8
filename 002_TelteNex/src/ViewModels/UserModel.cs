/*
 * Holds a user record whose ID starts empty and whose username and password fields start with
 * fixed defaults.
 */
namespace TelteNex.ViewModels
{
    public class UserModel
    {
        #region User Objects
        /// <summary>
        /// Database user object
        /// </summary>
        public class User
        {
            public System.Guid UserID = System.Guid.Empty;
            public string Username = "demouser";
            public string Password = "Password";
        }
        #endregion
    }
}
