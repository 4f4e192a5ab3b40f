namespace Velrarix.CMS.BusinessProcess
{
    using System.Collections.Generic;
    using Velrarix.CMS.BusinessModel;
    using Velrarix.CMS.BusinessProcess.Parameters;
    using Velrarix.CMS.Common;

    /// <summary>
    /// Interface IUser
    /// </summary>
    public interface IUser
    {
        /// <summary>
        /// Loads the specified user.
        /// </summary>
        /// <param name="userId">The user identifier.</param>
        /// <returns>The user</returns>
        BusinessModel.User LoadUser(int userId);

        /// <summary>
        /// Updates the specified user.
        /// </summary>
        /// <param name="userId">The user identifier.</param>
        /// <param name="rowVersion">The row version.</param>
        /// <param name="sipRowVersion">The sip row version.</param>
        /// <param name="userGeneralParams">The user general params.</param>
        /// <returns>
        /// The user
        /// </returns>
        BusinessModel.User UpdateUserDetailsFromApi(int userId, string rowVersion, string sipRowVersion, UserGeneralParams userGeneralParams);

        /// <summary>
        /// Updates the user turret from API.
        /// </summary>
        /// <param name="userId">The user identifier.</param>
        /// <param name="turretParams">The turret parameters.</param>
        /// <returns>The user</returns>
        BusinessModel.User UpdateUserTurretFromApi(int userId, UserTurretParams turretParams);

        /// <summary>
        /// Updates the turret credentials from API.
        /// </summary>
        /// <param name="userId">The user identifier.</param>
        /// <param name="rowVersion">The row version.</param>
        /// <param name="LogonName">Name of the logon.</param>
        /// <param name="LogonPassword">The logon password.</param>
        /// <returns>The user</returns>
        BusinessModel.User UpdateTurretCredentialsFromApi(int userId, string rowVersion, string LogonName, string LogonPassword);

        /// <summary>
        /// Updates the intercom credentials from API.
        /// </summary>
        /// <param name="userId">The user identifier.</param>
        /// <param name="rowVersion">The row version.</param>
        /// <param name="logonId">The logon identifier.</param>
        /// <param name="logonPin">The logon pin.</param>
        /// <returns>The user</returns>
        BusinessModel.User UpdateIntercomCredentialsFromApi(int userId, string rowVersion, string logonId, string logonPin);

        /// <summary>
        /// updates the user record to match the device record the user is seating with
        /// </summary>
        /// <param name="userId">User Id</param>
        /// <param name="intercomParams">intercom params</param>
        /// <param name="excludeNonApiSettings">True-User settings exluding non api settings will be updated/False-Exact Functionality as current</param>
        /// <returns>the updated user</returns>
        BusinessModel.User UpdateUserIntercomFromApi(int userId, UserIntercomParams intercomParams, bool excludeNonApiSettings = false);

        /// <summary>
        /// Updates the user recording settings.
        /// </summary>
        /// <param name="userId">The user identifier.</param>
        /// <param name="recordingParams">Recording parameters</param>
        void UpdateUserRecordingSettings(int userId, UserRecordingParams recordingParams);

        /// <summary>
        /// Loads the user defaults. Only 1 user defaults record is ever stored. If it doesn't exist it is created.
        /// </summary>
        /// <returns>The user defaults</returns>
        UserDefaults LoadUserDefaults();

        /// <summary>
        /// Creates the user. The returned user is not valid until Save() is called.
        /// </summary>
        /// <param name="userParams">The user params.</param>
        /// <returns>The user</returns>
        BusinessModel.User CreateUser(UserParams userParams);

        /// <summary>
        /// Creates the user template from user. Uses all the defaults except name, ownership and alias which are copied from the user.
        /// </summary>
        /// <param name="userId">The user identifier.</param>
        /// <param name="templateName">Name of the template.</param>
        /// <param name="userTemplateTimeout">User Template Timeout value.</param>
        /// <returns>The user template</returns>
        BusinessModel.User CreateUserTemplateFromUser(int userId, string templateName, int userTemplateTimeout);

        /// <summary>
        /// Applies the user template to existing user.
        /// </summary>
        /// <param name="userTemplateId">The user template identifier.</param>
        /// <param name="userId">The user identifier.</param>
        /// <param name="synchroniseDevice">if set to <c>true</c> [synchronise device].</param>
        /// <param name="userTemplateTimeout">User Template timeout value from Device.</param>
        void ApplyUserTemplateToUser(int userTemplateId, int userId, bool synchroniseDevice, int userTemplateTimeout);

        /// <summary>
        /// Update the PBX appearance id in the users default pbx appearance field
        /// </summary>
        /// <param name="userId">the user id</param>
        /// <param name="pbxAppearanceId">the PBX Appearance Id</param>
        void UpdateUserDefaultAppearance(int userId, int pbxAppearanceId);

        /// <summary>
        /// Clears the user default appearance.
        /// </summary>
        /// <param name="userId">The user identifier.</param>
        /// <param name="pbxAppearanceId">The pbx appearance identifier.</param>
        void ClearUserDefaultAppearance(int userId, int pbxAppearanceId);

        /// <summary>
        /// Batches the creates users from user template .
        /// </summary>
        /// <param name="userTemplateId">The user template identifier.</param>
        /// <param name="numberOfUsersToCreate">The number of users to create.</param>
        /// <param name="nameOfCreatedUsers">The name of created users.</param>
        /// <param name="generateITurretLogon">if set to <c>true</c> [generate i turret logon].</param>
        /// <param name="defaultLogonPassword">The default logon password.</param>
        /// <param name="generateISeriesLogon">if set to <c>true</c> [generate i series logon].</param>
        /// <param name="defaultLogonPin">The default logon pin.</param>
        /// <param name="generateIntercomLogon">if set to <c>true</c> [generate intercom logon].</param>
        /// <param name="defaultIntercomLogonPin">The default intercom logon pin.</param>
        /// <param name="userTemplateTimeout">User Template Timeout value</param>
        /// <returns>The list of users created</returns>
        IEnumerable<int> BatchCreateUsersFromUserTemplate(int userTemplateId, int numberOfUsersToCreate, string nameOfCreatedUsers, bool generateITurretLogon, string defaultLogonPassword, bool generateISeriesLogon, string defaultLogonPin, bool generateIntercomLogon, string defaultIntercomLogonPin, int userTemplateTimeout);

        /// <summary>
        /// Creates the user from user template from API.
        /// </summary>
        /// <param name="userTemplateId">The user template identifier.</param>
        /// <param name="name">The name.</param>
        /// <param name="logonName">Name of the logon.</param>
        /// <param name="logonPassword">The logon password.</param>
        /// <param name="intercomLogonId">The intercom logon identifier.</param>
        /// <param name="intercomLogonPin">The intercom logon pin.</param>
        /// <param name="intercomDialNumber">The intercom dial number.</param>
        /// <param name="ciscoDeviceNamePrefix">The cisco device name.</param>
        /// <param name="additionalInformationOne">The additional information one.</param>
        /// <param name="additionalInformationTwo">The additional information two.</param>
        /// <param name="userTemplateTimeout">User Template Timeout Value</param>
        /// <returns>The user</returns>
        BusinessModel.User CreateUserFromUserTemplateFromApi(int userTemplateId, string name, string logonName, string logonPassword, string intercomLogonId, string intercomLogonPin, string intercomDialNumber, string ciscoDeviceNamePrefix, string additionalInformationOne, string additionalInformationTwo, int userTemplateTimeout);

        /// <summary>
        /// Deletes the user template.
        /// </summary>
        /// <param name="userTemplateId">The user template id ID.</param>
        void DeleteUserTemplate(int userTemplateId);

        /// <summary>
        /// Deletes the user.
        /// </summary>
        /// <param name="original_Id">The original_ id.</param>
        void DeleteUser(int original_Id);

        /// <summary>
        /// Updates the user recording settings from API.
        /// </summary>
        /// <param name="theUserId">The user identifier.</param>
        /// <param name="userRecordingParams">Recording parameters</param>
        /// <param name="rowVersion">Row Version</param>
        /// <param name="sipRowVersion">SIP row version</param>
        void UpdateUserRecordingSettingsFromApi(int theUserId, UserRecordingParams userRecordingParams, string rowVersion, string sipRowVersion);

        /// <summary>
        /// seats a user to a device either by devideId or by searching criteria
        /// </summary>
        /// <param name="userId">user id seating</param>
        /// <param name="deviceId">device id user is seating to</param>
        /// <param name="cloudBaseCollectionId">cloudbase collection id</param>
        /// <param name="signinType">only api seatings will pass auth type parameters</param>
        /// <param name="signinName">only api seatings will pass auth type parameters</param>
        /// <param name="browserAddress">browser address used if a virtual turret, eg, web or tablet</param>
        /// <returns>the seated device</returns>
        BusinessModel.Device Seat(int userId, int deviceId, int cloudBaseCollectionId, CmsApiAuthenticationType? signinType, string signinName, string browserAddress);

        /// <summary>
        /// unseats a user from a device
        /// </summary>
        /// <param name="userId">The User Id</param>
        void UnseatUser(int userId);

        /// <summary>
        /// Toggles the CFWD
        /// </summary>
        /// <param name="userId">user id</param>
        /// <param name="enable">True/false - enable or disable</param>
        void CompliantCallForwardingToggle(int userId, bool enable);

        int TotalSeatedUserCount(int? userId);
    }
}
