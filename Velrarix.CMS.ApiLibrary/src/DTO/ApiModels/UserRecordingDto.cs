using System;
using Newtonsoft.Json;
using Swashbuckle.AspNetCore.Annotations;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.ApiLibrary.DTO.ApiModels
{
    /// <summary>
    /// The UserRecordingDto
    /// </summary>
    [SourceLink("User")]
    public class UserRecordingDto : BaseParameterValidator
    {
        /// <summary>
        /// The User's Recording Mode.
        /// </summary>
        [SwaggerSchema("The RecordingMode enumeration of the UserRecording object. <br/>options: <em>NeverRecord | RecordIfPossible | AlwaysRecord</em>.", Nullable = false, Title = "RecordingMode")]
        public string RecordingMode { get; set; }
        /// <summary>
        /// The User's Recording Warning Tone.
        /// </summary>
        [SwaggerSchema("The RecordingWarningTone of the UserRecording object. ", Nullable = false, Title = "RecordingWarningTone")]
        public bool RecordingWarningTone { get; set; }
        /// <summary>
        /// The User's Recording Telephony Calls.
        /// </summary>
        [SwaggerSchema("The RecordingToneTelephonyCalls of the UserRecording object. ", Nullable = false, Title = "RecordingToneTelephoneCalls")]
        public bool RecordingToneTelephonyCalls { get; set; }
        /// <summary>
        /// The User's Recording Tone ARD.
        /// </summary>
        [SwaggerSchema("The RecordingToneARD of the UserRecording object. ", Nullable = false, Title = "RecordingToneARD")]
        public bool RecordingToneARD { get; set; }
        /// <summary>
        /// The User's Recording Tone MRD.
        /// </summary>
        [SwaggerSchema("The RecordingToneMRD of the UserRecording object. ", Nullable = false, Title = "RecordingToneMRD")]
        public bool RecordingToneMRD { get; set; }
        /// <summary>
        /// The User's Recording Tone Hoot.
        /// </summary>
        [SwaggerSchema("The RecordingToneHoot of the UserRecording object. ", Nullable = false, Title = "RecordingToneHoot")]
        public bool RecordingToneHoot { get; set; }
        /// <summary>
        /// The User's ITurret Recording policy Id.
        /// </summary>
        public System.Guid ITurretRecordingId { get; set; }
        /// <summary>
        /// The User's ARIA Recording policy Id.
        /// </summary>
        public System.Guid ARIARecordingId { get; set; }
        /// <summary>
        /// The User's AYRE Recording policy Id.
        /// </summary>
        public System.Guid AYRERecordingId { get; set; }
        /// <summary>
        /// The User's ID712 Recording policy Id.
        /// </summary>
        [JsonProperty("id712RecordingId")]
        public System.Guid ID712RecordingId { get; set; }
        /// <summary>
        /// The User's SE708 Recording policy Id.
        /// </summary>
        [JsonProperty("se708RecordingId")]
        public System.Guid SE708RecordingId { get; set; }
        /// <summary>
        /// The User's ID704 Recording policy Id.
        /// </summary>
        [JsonProperty("id704RecordingId")]
        public System.Guid ID704RecordingId { get; set; }
        }
}
