using System;
using Newtonsoft.Json;
using Swashbuckle.AspNetCore.Annotations;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.DataAccess.Models;
using Velrarix.CMS.BusinessModel.UserPolicies;

namespace Velrarix.CMS.ApiLibrary.DTO.ApiModels
{
    /// <summary>
    /// The UserDto
    /// </summary>
    [SourceLink("User")]
    public class UserDto : BaseParameterValidator, IDto
    {
        /// <summary>
        /// The User object Id.
        /// </summary>
        [SwaggerSchema("The Id of the User object. ", Nullable = false, Title = "Guid")]
        public System.Guid Id { get; set; }
        /// <summary>
        /// The User object Name.
        /// </summary>
        [SwaggerSchema("The Name of the User object. ", Nullable = false, Title = "Name")]
        public string Name { get; set; }
        /// <summary>
        /// The User object IsTemplate.
        /// </summary>
        [SwaggerSchema("The IsTemplate of the User object. ", Nullable = false, Title = "IsTemplate")]
        public bool IsTemplate { get; set; }
        /// <summary>
        /// The last change identification.
        /// </summary>
        [SwaggerSchema("The RowVersion of the User object. ", Nullable = false, Title = "UserRowVersion")]
        public string RowVersion { get; set; }
        /// <summary>
        /// The default UserDto constructor.
        /// </summary>
        public UserDto() { }
        /// <summary>
        /// The User's General Policy.
        /// </summary>
        public UserGeneralDto General { get; set; }
        /// <summary>
        /// The User's Turret Policy.
        /// </summary>
        public TurretDto Turret { get; set; }
        /// <summary>
        /// The User's Intercom Policy.
        /// </summary>
        public IntercomDto Intercom { get; set; }
        /// <summary>
        /// The User's Recording Policy.
        /// </summary>
        public UserRecordingDto UserRecording { get; set; }
        /// <summary>
        /// The User's Default Appearance Policy.
        /// </summary>
        public DefaultAppearanceDto DefaultAppearance { get; set; }
    }
    /// <summary>
    /// The UserGeneralDto.
    /// </summary>
    [SourceLink("User")]
    public class UserGeneralDto : BaseParameterValidator
    {
        /// <summary>
        /// The User General Name.
        /// </summary>
        [SwaggerSchema("The Name of the UserGeneral object. ", Nullable = false, Title = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// The User Local Muting.
        /// </summary>
        [SwaggerSchema("The LocalMuting enumeration of the UserGeneral object. <br/>options: <em>Off | Duplex | Simplex</em>.", Nullable = false, Title = "LocalDipping")]
        public string LocalMuting { get; set; }
        /// <summary>
        /// The User Local Dipping Level Reduction.
        /// </summary>
        [SwaggerSchema("The LocalDippingLevelReduction enumeration of the UserGeneral object. <br/>options: <em>OneQuarter | OneHalf | ThreeQuarters | Mute</em>.", Nullable = false, Title = "LocalDippingLevelReduction")]
        public string LocalDippingLevelReduction { get; set; }
        /// <summary>
        /// The User's Audio Restor Delay.
        /// </summary>
        [SwaggerSchema("The AudioRestoreDelay of the UserGeneral object. ", Nullable = false, Title = "AudioRestoreDelay")]
        public int AudioRestoreDelay { get; set; }
        /// <summary>
        /// The User's Handset Preference.
        /// </summary>
        [SwaggerSchema("The HandsetPreference enumeration of the UserGeneral object. <br/>options: <em>PushToTalk | PushToMute | PushToAnswer1 | PushToAnswer2 | ToggleToAnswer1 | ToggleToAnswer2 | ToggleToAnswer3</em>.", Nullable = false, Title = "HandsetPreference")]
        public string HandsetPreference { get; set; }
        /// <summary>
        /// The User's Cisco Device Name Prefix.
        /// </summary>
        [SwaggerSchema("The CiscoDeviceNamePrefix of the UserGeneral object. ", Nullable = false, Title = "CiscoDeviceNamePrefix")]
        public string CiscoDeviceNamePrefix { get; set; }
        /// <summary>
        /// The User's Additional Information One.
        /// </summary>
        [SwaggerSchema("The AdditionalInformationOne of the UserGeneral object. ", Nullable = false, Title = "AdditionalInformationOne")]
        public string AdditionalInformationOne { get; set; }
        /// <summary>
        /// The User's Additional Information Two.
        /// </summary>
        [SwaggerSchema("The AdditionalInformationTwo of the UserGeneral object. ", Nullable = false, Title = "AdditionalInformationTwo")]
        public string AdditionalInformationTwo { get; set; }
        /// <summary>
        /// The User's Latching Type.
        /// </summary>
        [SwaggerSchema("The LatchingType enumeration of the UserGeneral object. <br/>options: <em>TapLatch | PushToLatch</em>.", Nullable = false, Title = "LatchingType")]
        public string LatchingType { get; set; }
        /// <summary>
        /// The User's Quiet Office Mode.
        /// </summary>
        [SwaggerSchema("The QuietOfficeMode of the UserGeneral object. ", Nullable = false, Title = "QuietOfficeMode")]
        public bool QuietOfficeMode { get; set; }
        /// <summary>
        /// The User's Quiet Office Device.
        /// </summary>
        [SwaggerSchema("The QuietOfficeDevice enumeration of the UserGeneral object. <br/>options: <em>Disabled | HandsetHeadset1 | HandsetHeadset2</em>.", Nullable = false, Title = "QuietOfficeDevice")]
        public string QuietOfficeDevice { get; set; }
        /// <summary>
        /// The Users last change identification.
        /// </summary>
        [SwaggerSchema("The RowVersion of the UserGeneral object. ", Nullable = false, Title = "UserRowVersion")]
        public string RowVersion { get; set; }
        /// <summary>
        /// The SIP User last change identification.
        /// </summary>
        [SwaggerSchema("The SipRowVersion of the UserGeneral object. ", Nullable = false, Title = "SipUserRowVersion")]
        public string SipRowVersion { get; set; }
        /// <summary>
        /// These two ids have no SwaggerSchema attribute, unlike the other members here, so the
        /// generated schema gives them no description or title. As non-nullable Guids, they are
        /// always present in serialized output.
        /// </summary>
        public System.Guid PreferencesId { get; set; }
        /// <summary>
        /// Declared without any validation attribute, so only BaseParameterValidator and the caller
        /// decide whether a given value is acceptable.
        /// </summary>
        public System.Guid PrivilegesId { get; set; }
    }
}
