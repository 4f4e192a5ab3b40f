/*
 * Declares the code-behind fields for a user control that edits per-user override settings,
 * building on SeriesDataBase. ASP.NET binds each protected field to the server control with the
 * same ID in the control's markup. The controls fall into HtmlTableRow groups: logon ID, PIN
 * change, PIN entry and confirmation, a set of headset preference drop-down lists, four numeric
 * level fields and a voice-switching check box. No event handlers or methods are declared here.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.Web.Controls;

//***************************************************************************
/// <summary>
/// Ascx file to create the iSeries override data control.
/// </summary>
namespace Velrarix.CMS.Web.Users
{
#region UsersISeriesDataEntry Class

    public partial class UsersISeriesDataEntry : SeriesDataBase
    {
        #region Constants

        #endregion

        #region Protected Members

        #endregion

        #region Private Members

        #endregion

        #region Page Controls

        /// <summary>
        /// Logon ID entry is checked three ways, by required-field, pattern and custom validators.
        /// </summary>
        protected HtmlTableRow LogonIdRow;
        protected Label lblLogonId;
        protected CMSTextBox txtLogonId;
        protected RegularExpressionValidator validRegexId;
        protected CustomValidator LogOnValidator;
        protected RequiredFieldValidator validReqLogonId;

        protected HtmlTableRow ChangePinRow;
        protected FormButton ChangePINBtn;

        /// <summary>
        /// Despite its name, validRequiredLogonID is a CustomValidator declared in the PIN row
        /// alongside the PIN's pattern and custom checks.
        /// </summary>
        protected HtmlTableRow LoginPinRow;
        protected Label lblLogonPIN;
        protected CMSTextBox txtLogonPIN;
        protected RegularExpressionValidator validRegexPIN;
        protected CustomValidator validRequiredLogonPIN;
        protected CustomValidator validRequiredLogonID;

        /// <summary>
        /// The CompareValidator checks the confirmation box against another control's value or a
        /// constant set in its markup.
        /// </summary>
        protected HtmlTableRow LoginPinConfirmRow;
        protected Label lblLogonPINConfirm;
        protected CMSTextBox txtLogonPINConfirm;
        protected CompareValidator validConfirmPIN;

        protected HtmlTableRow ContentSplRow;

        /// <summary>
        /// Each preference pairs a caption label with a drop-down list.
        /// </summary>
        protected Label lblCallWaiting;
        protected CMSDropDownList ddlCallWaiting;
        protected Label lblHSPrefSwitch;
        protected CMSDropDownList ddlHSPrefSwitch;
        protected Label lblHSPrefPushButton;
        protected CMSDropDownList ddlHSPrefPushButton;
        protected Label lblHSPrefCBMic;
        protected CMSDropDownList ddlHSPrefCBMic;
        protected Label lblPrefHeadset;
        protected CMSDropDownList ddlPrefHeadset;

        /// <summary>
        /// Each numeric row pairs a RangeValidator with a RequiredFieldValidator because ASP.NET
        /// range checks pass empty input, so a blank box would otherwise be accepted.
        /// </summary>
        protected HtmlTableRow trMicAttenuation;
        protected Label lblMicAttenuation;
        protected CMSNumericTextBox txtMicAttenuation;
        protected RequiredFieldValidator validRequiredMicAttenuation;
        protected RangeValidator validRangeMicAttenuation;

        protected HtmlTableRow trSpkrAttenuation;
        protected Label lblSpkrAttenuation;
        protected CMSNumericTextBox txtSpkrAttenuation;
        protected RequiredFieldValidator validRequiredSpkrAttenuation;
        protected RangeValidator validRangeSpkrAttenuation;

        protected HtmlTableRow trMicSquelch;
        protected Label lblMicSquelch;
        protected CMSNumericTextBox txtMicSquelch;
        protected RequiredFieldValidator validRequiredMicSquelch;
        protected RangeValidator validRangeMicSquelch;

        protected HtmlTableRow trHandsetMicAttenuation;
        protected Label lblHandsetMicAttenuation;
        protected CMSNumericTextBox txtHandsetMicAttenuation;
        protected RequiredFieldValidator validRequiredHandsetMicAttenuation;
        protected RangeValidator validRangeHandsetMicAttenuation;

        /// <summary>
        /// Voice switching is a single on or off check box rather than a numeric level.
        /// </summary>
        protected HtmlTableRow trVoiceSwitching;
        protected Label lblVoiceSwitching;
        protected CMSCheckBox chkVoiceSwitching;

        #endregion

        #region Page Events

        #endregion

        #region Page Methods

        #endregion
    }

#endregion

}
