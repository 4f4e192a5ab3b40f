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
    /// Object representing a PbxAppearance
    /// </summary>
    [SourceLink("PBXAppearance")]
    public class PbxAppearanceDto : BaseParameterValidator, IDto
    {
        /// <summary>
        /// PbxAppearance Id
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Guid", Description = "The Id of the PbxAppearance object. ", Nullable = false)]
        public Guid Id { get; set; }

        /// <summary>
        /// PbxAppearance row version in base64. Used for concurrency checking of PbxAppearances
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "RowVersion", Description = "The RowVersion of the PbxAppearance object. ", Nullable = false)]
        public string RowVersion { get; set; }

        /// <summary>
        /// Dial address for the PBX Appearance
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Address", Description = "The Address of the PbxAppearance object. ", Nullable = false)]
        public string Address { get; set; }

        /// <summary>
        /// Long label for the PBX Appearance
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "LongLabel", Description = "The LongLabel of the PbxAppearance object. ", Nullable = false)]
        public string LongLabel { get; set; }

        /// <summary>
        /// Max number of siplines assigned to the appearance
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "MaxAppearances", Description = "The MaxAppearances of the PbxAppearance object. ", Nullable = false)]
        public short MaxAppearances { get; set; }

        /// <summary>
        /// Whether MWI notification is allowed for the PbxAppearance
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "RecieveMessageWaitingIndication", Description = "The MessageIndication of the PbxAppearance object. ", Nullable = false)]
        public bool MessageIndication { get; set; }

        /// <summary>
        /// Short label for the PBX Appearance
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "ShortLabel", Description = "The ShortLabel of the PbxAppearance object. ", Nullable = false)]
        public string ShortLabel { get; set; }

        /// <summary>
        /// Type of the PBX Appearance Line Appearance | Call Appearance | Anonymous Call Appearance | Handset 1 Appearance | Handset 2 Appearance | VPW Appearance | Avaya P/W Appearance
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "Type", Description = "The Type enumeration of the PbxAppearance object. <br/>options: <em>LineAppearance | CallAppearance | AnonymousCallAppearance | Handset1Appearance | Handset2Appearance | VPWAppearance | AvayaPWAppearance</em>.", Nullable = false)]
        public string Type { get; set; }

        /// <summary>
        /// Outbound call options for PBX Appearance None | AllowAll | AllowTransfersOnly
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "OutboundCalls", Description = "The OutboundCalls enumeration of the PbxAppearance object. <br/>options: <em>None | AllowAll | AllowTransfersOnly</em>.", Nullable = false)]
        public string OutboundCalls { get; set; }

        /// <summary>
        /// Whether the PbxAppearance allows call pickup
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "CallPickup", Description = "The CallPickup of the PbxAppearance object. ", Nullable = false)]
        public bool CallPickup { get; set; }

        /// <summary>
        /// Whether the PbxAppearance allows global muting
        /// </summary>
        [OpenAPIAnnotations.SwaggerSchema(Title = "GlobalMuting", Description = "The GlobalMuting of the PbxAppearance object. ", Nullable = false)]
        public bool GlobalMuting { get; set; }
    }
}
