using System;
using System.ComponentModel.DataAnnotations;
using Microsoft.Extensions.Logging;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.UserPolicies;
using Swashbuckle.AspNetCore.Annotations;
using OpenAPIAnnotations = Swashbuckle.AspNetCore.Annotations;

namespace Velrarix.CMS.ApiLibrary.DTO.ApiModels
{
    /// <summary>
    /// Object representing a user's Turret configuration
    /// </summary>
    [SourceLink("User")]
    public class TurretDto : BaseParameterValidator
    {
        /// <summary>
        /// Whether keypresses generate feedback tones
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "KeyPressTones", Description = "The KeyPressTones of the Turret object. ", Nullable = false)]
        public bool KeyPressTones { get; set; }

        /// <summary>
        /// Determines action taken when the handset is lifted during an unanswered call.  MoveCall | BridgeHandset
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "MoveToIdleHandset", Description = "The MoveToIdleHandset enumeration of the Turret object. <br/>options: <em>MoveCall | BridgeHandset</em>.", Nullable = false)]
        public string MoveToIdleHandset { get; set; }

        /// <summary>
        /// Whether a ringing call is automatically answered when attempting to use the handset when there are no connected calls. Off | On
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "AnswerOnIdleHandset", Description = "The AnswerOnIdleHandset enumeration of the Turret object. <br/>options: <em>Off | On</em>.", Nullable = false)]
        public string AnswerOnIdleHandset { get; set; }

        /// <summary>
        /// Whether double tapping the speaker button switches to the handset
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "DoubleTapSpeakerToHandset", Description = "The DoubleTapSpeakerToHandset of the Turret object. ", Nullable = false)]
        public bool DoubleTapSpeakerToHandset { get; set; }

        /// <summary>
        /// Whether menus should be automatically closed after selecting an item
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "AutoHideMenu", Description = "The AutoHideMenu of the Turret object. ", Nullable = false)]
        public bool AutoHideMenu { get; set; }

        /// <summary>
        /// Change behaviour of 'Hold' button to either 'Clear' or no action while on hold. Off | Hold | Clear
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "AutoHoldClearMode", Description = "The AutoHoldClearMode enumeration of the Turret object. <br/>options: <em>Off | Hold | Clear</em>.", Nullable = false)]
        public string AutoHoldClearMode { get; set; }

        /// <summary>
        /// Whether place and exchange calls automatically switch to the speaker when lifting the handset
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "LoudListen", Description = "The LoudListen of the Turret object. ", Nullable = false)]
        public bool LoudListen { get; set; }

        /// <summary>
        /// Determines if the default handset setting enables or disables handset privacy. Off | On
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "HandsetPrivacyDefault", Description = "The HandsetPrivacyDefault enumeration of the Turret object. <br/>options: <em>Off | On</em>.", Nullable = false)]
        public string HandsetPrivacyDefault { get; set; }

        /// <summary>
        /// Determines whether handsfree or the handset is the default audio device for Intercom / All Line Page Live Talk. Handsfree | Handset
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "IntercomAudioDevice", Description = "The IntercomAudioDevice enumeration of the Turret object. <br/>options: <em>Handsfree | Handset</em>.", Nullable = false)]
        public string IntercomAudioDevice { get; set; }

        /// <summary>
        /// SipUser row version in base64. Used for concurrency checking of sipUsers
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "SipUserRowVersion", Description = "The RowVersion of the Turret object. ", Nullable = false)]
        public string RowVersion { get; set; }

        /// <summary>
        /// Unlike the other fields, this one has no SwaggerSchema attribute, so the generated docs
        /// carry no title or description for it. As a nullable Guid, an omitted JSON value binds to
        /// null, which stays distinct from Guid.Empty. It is not covered by the RowVersion
        /// description above.
        /// </summary>
        public Guid? VoicemailId { get; set; }

        /// <summary>
        /// Nullable for the same reason as VoicemailId: an absent value arrives as null rather than
        /// Guid.Empty. Its type is a Guid, matching the Id of SpeakerPageNamingDto. It also has no
        /// SwaggerSchema attribute, so the API docs describe it only by name and type.
        /// </summary>
        public Guid? SpeakerPageNamingId { get; set; }
    }
}
