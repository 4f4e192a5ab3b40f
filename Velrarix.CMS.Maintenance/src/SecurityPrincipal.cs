using System;
using System.Security;
using System.Security.Principal;

using Velrarix.CMS;

namespace Velrarix.CMS.Maintenance
{
    /// <summary>
    /// CancelOperation throw this exception to cancel the
    /// installation process...
    /// </summary>
    public class CancelOperation : Exception
    {
        public CancelOperation()
        {
        }
    }

    public class SecurityPrincipal
    {
        /// <summary>
        /// Delegate declarations...
        /// </summary>
        public delegate SecurityPrincipal[] GetSecurityDataDelegate();

        /// <summary>
        /// User security mappings...
        /// </summary>
        /// 
        public const string kCMSWebService_UserAccount = "CMSWebService";
        public const string kCMSCommsService_UserAccount = "CMSCommsService";
        public const string kCMSIntegrationService_UserAccount = "CMSIntegration";
        public const string kCMSMaintenanceService_UserAccount = "CMSMaintenance";
        public const string kCMSSchedulerService_UserAccount = "CMSSchedulerService";

		private eServerType _serverType;
		private eSecurityType _securityType;
		private string _userName = String.Empty;
		private string _password = String.Empty;
        
        /// <summary>
        /// Public constructor
        /// </summary>
        public SecurityPrincipal()
        {
        }

        public SecurityPrincipal(eServerType serverType, eSecurityType securityType, string username, string password)
        {
            ServerType = serverType;
            SecurityType = securityType;
            UserName = username;
            Password = password;
        }

        public eSecurityType SecurityType
		{
			get
			{
                return _securityType;
			}
			set
			{
                _securityType = value;
			}
		}
        
        public string UserName
		{
			get
			{
				return _userName;
			}
			set 
			{
				_userName = value;
			}
		}

		public string Password
		{
			get
			{
				return _password;
			}
			set 
			{
				_password = value;
			}
        }

        public eServerType ServerType
        {
            get
            {
                return _serverType;
            }
            set
            {
                _serverType = value;
            }
        }

        /// <summary>
        /// Primitive helpers...
        /// </summary>
        /// <param name="domainName"></param>
        /// <param name="userName"></param>
        public void GetComponentsFromAccountName(ref string domainName, ref string userName)
        {
            // Both ref arguments are cleared first, so on the failure path the caller's variables
            // are already empty when the exception is thrown.
            bool lbSuccessful = false;

            domainName = string.Empty;
            userName = string.Empty;

            // A null UserName makes this call throw NullReferenceException instead of the
            // descriptive exception below.
            string[] users = UserName.Split(new Char[] { '\\' });

            // are we OK...
            if (users.Length == 2)
            {
                // Exactly one backslash is required: "CORP\svc" gives ("CORP", "svc") and ".\svc"
                // gives (machine name, "svc"), while "svc" or "a\b\c" fall through to the throw.
                domainName = (users[0] == ".") ? System.Environment.MachineName : users[0];
                userName = users[1];
                lbSuccessful = true;
            }

            // check for sucess...
            if (lbSuccessful == false)
            {
                throw new Exception(String.Format("Failed to determine the domain and/or username from the '{0}' text.", UserName));
            }
        }

        public void ResetSecurityData(eServerType serverType, eSecurityType securityType, string username, string password)
        {
            ServerType = serverType;
            SecurityType = securityType;
            // Prefixes the local-machine marker, so "CMSWebService" becomes ".\CMSWebService",
            // which GetComponentsFromAccountName resolves to the current machine name.
            UserName = string.Format(@".\{0}", username);
            Password = password;
        }
    }
}
