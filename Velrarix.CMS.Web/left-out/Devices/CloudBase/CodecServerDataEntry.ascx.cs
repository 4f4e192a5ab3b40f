/*
 * Declares an ASP.NET user control that holds its child controls as protected fields and has no
 * logic of its own; each numeric text box is paired with a required-field validator and a range
 * validator.
 */
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessLogic;
using Velrarix.CMS.Common;
using Velrarix.CMS.Cryptography;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Devices.CloudBase
{
    public class CodecServerDataEntry : System.Web.UI.UserControl
    {
        protected Label lblAutomaticCodecServerPortAllocation;
        protected CMSCheckBox chkAutomaticCodecServerPortAllocation;
        /// <summary>
        /// A table row server control, so code can show, hide or style the whole row as one unit.
        /// </summary>
        protected HtmlTableRow trCodecServerPort;
        protected Label lblCodecServerPort;
        protected CMSNumericTextBox txtCodecServerPort;
        protected RequiredFieldValidator validCodecServerPort;
        /// <summary>
        /// RangeValidator skips blank input, so the required validator above is what rejects an
        /// empty port.
        /// </summary>
        protected RangeValidator validRangeCodecServerPort;
        protected Label lblReservedRecordingResources;
        protected CMSNumericTextBox txtReservedRecordingResources;
        protected RequiredFieldValidator validReservedRecordingResources;
        protected RangeValidator validRangeReservedRecordingResources;
    }
}
