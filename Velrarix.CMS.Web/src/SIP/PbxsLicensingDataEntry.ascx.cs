/*
 * Shows a PBX's licence status and, when the licence can be changed, collects a new product key.
 * The host calls LoadProductKey (or LoadProductKeyDefaults) to fill the status, expiry and
 * activation fields from a current and a pending ProductKey. The chosen state and both row
 * versions go into ViewState so they survive postbacks. On save the host calls
 * GetVelrarixPbxLicensingParams, which returns the typed key with the stored row versions only
 * when the stored state allows an update. The host also supplies delegates for the AJAX targets
 * refreshed by the clear-activation-code button and for that button's click handler.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess.Pbxs;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Sql;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;

using WebCommon = Velrarix.CMS.Web.WebCommon;

namespace Velrarix.CMS.Web.SIP
{
    public class PbxsLicensingDataEntry : UserControl
    {
        #region Constants
        /// <summary>
        /// LicenceState and both row versions are kept in ViewState under these keys, so
        /// GetVelrarixPbxLicensingParams sees the values that LoadProductKey stored on an earlier
        /// request.
        /// </summary>
        private const string LicenceState_ViewStateKey = "LicenceState";
        private const string CurrentLicenceRowVersion_ViewStateKey = "CurrentLicenceRowVersion";
        private const string NewLicenceRowVersion_ViewStateKey = "NewLicenceRowVersion";
        #endregion

        #region Fields

        #region Delegates
        /// <summary>
        /// Both are assigned only through the write-only properties below. Page_PreRender calls
        /// GetAjaxTargets and the button click calls ClearActivationCodeClick, so each must be set
        /// before those events run.
        /// </summary>
        WebCommon.GetAjaxTargetsDelegate GetAjaxTargets;
        Action ClearActivationCodeClick;
        #endregion

        #region Controls
        protected HtmlGenericControl divLicenceRequiredWarning;
        protected Label lblLicenceRequiredWarning;
        protected Label lblLicensingStatus;
        protected CMSTextBox txtLicensingStatus;
        protected HtmlTableRow trValidUntil;
        protected Label lblValidUntil;
        protected CMSTextBox txtValidUntil;
        protected Label lblConfiguredCount;
        protected CMSTextBox txtConfiguredCount;
        protected HtmlTableRow trSeparator;
        protected HtmlTableRow trActivationCode;
        protected Label lblActivationCode;
        protected CMSTextBox txtActivationCode;
        protected FormButton btnClearActivationCode;
        protected HtmlTableRow trProductKey;
        protected Label lblProductKey;
        protected CMSTextBox txtProductKey;
        #endregion
        #endregion

        #region Properties
        #region Delegates
        public WebCommon.GetAjaxTargetsDelegate GetAjaxTargetsDelegateMethod { set { GetAjaxTargets = value; } }

        /// <summary>
        /// Forwards straight to the button instead of storing the delegate, so it can only be set
        /// once btnClearActivationCode has been created.
        /// </summary>
        public GetAccessControlListDelegate GetContentAccessListMethod { set { btnClearActivationCode.GetDefaultAccessListMethod = value; } }

        public Action ClearActivationCodeClickMethod { set { ClearActivationCodeClick = value; } }
        #endregion

        #region Control Text
        /// <summary>
        /// Decides in GetVelrarixPbxLicensingParams whether a typed key is accepted; reads as
        /// NoProductKey until LoadProductKey stores a value.
        /// </summary>
        private ProductKeyState LicenceState
        {
            get
            {
                return ViewState[LicenceState_ViewStateKey] != null ? (ProductKeyState)ViewState[LicenceState_ViewStateKey] : ProductKeyState.NoProductKey;
            }
            set
            {
                ViewState[LicenceState_ViewStateKey] = value;
            }
        }

        private string LicensingStatusText { set { txtLicensingStatus.Text = value; } }
        private string ValidUntilText { set { txtValidUntil.Text = value; } }
        private string ActivationCodeText { set { txtActivationCode.Text = value; } }
        private string ProductKeyText { get { return txtProductKey.Text; } set { txtProductKey.Text = value; } }
        #endregion

        /// <summary>
        /// A null passed in from LoadProductKey is stored as null, and this getter then reports it
        /// as an empty string; NewLicenceRowVersion behaves the same way.
        /// </summary>
        private string CurrentLicenceRowVersion
        {
            get
            {
                if (ViewState[CurrentLicenceRowVersion_ViewStateKey] == null)
                {
                    return String.Empty;
                }

                return ViewState[CurrentLicenceRowVersion_ViewStateKey].ToString();
            }

            set
            {
                ViewState[CurrentLicenceRowVersion_ViewStateKey] = value;
            }
        }

        private string NewLicenceRowVersion
        {
            get
            {
                if (ViewState[NewLicenceRowVersion_ViewStateKey] == null)
                {
                    return String.Empty;
                }

                return ViewState[NewLicenceRowVersion_ViewStateKey].ToString();
            }

            set
            {
                ViewState[NewLicenceRowVersion_ViewStateKey] = value;
            }
        }

        private int ConfiguredExternalConnectionsCount { set { txtConfiguredCount.Text = value.ToString(); } }
        #endregion

        #region Methods
        /// <summary>
        /// Returns null when the product key box is blank or whitespace, or when the stored state
        /// does not allow an update; otherwise it packs the key with both stored row versions.
        /// </summary>
        public VelrarixPbxLicensingParams GetVelrarixPbxLicensingParams()
        {
            if (!ProductKeyText.IsNullOrWhiteSpace() && VelrarixPbx.CanUpdateProductKey(LicenceState))
            {
                return new VelrarixPbxLicensingParams(ProductKeyText, CurrentLicenceRowVersion, NewLicenceRowVersion);
            }

            return null;
        }

        public void LoadProductKeyDefaults()
        {
            // pbxId -1 makes DefaultLicenceShowLicenceRequiredWarning skip the database count, and
            // the null licences take the NoProductKey branch. The status shows the default licence
            // text, with the warning, expiry row and key rows hidden.
            LoadProductKey( -1, null, null, null, null, 0 );
        }

        public void LoadProductKey(int pbxId, ProductKey currentPbxLicence, string currentLicenceRowVersion, ProductKey newPbxLicence, string newLicenceRowVersion, int externalConnectionsCount)
        {
            ConfiguredExternalConnectionsCount = externalConnectionsCount;

            CurrentLicenceRowVersion = currentLicenceRowVersion;
            NewLicenceRowVersion = newLicenceRowVersion;

            // With no licence at all the state is NoProductKey and the new-key rows stay hidden.
            if (currentPbxLicence == null && newPbxLicence == null)
            {
                LicenceState = ProductKeyState.NoProductKey;
                CurrentLicenceShowDefaultLicenceState(pbxId);
                NewLicenceShowNotConfigurableState();
            }
            else
            {
                // The stored state follows the pending licence when there is one, while the
                // display below follows the current licence. For example, a current
                // ValidProductKey with a new GracePeriod stores GracePeriod but shows the
                // valid-licence text and expiry date.
                LicenceState = (newPbxLicence != null) ? newPbxLicence.State : currentPbxLicence.State;

                var displayedProductKey = currentPbxLicence ?? newPbxLicence;

                // Grace period states show the same default text as having no licence; invalid and
                // count-exceeded share one message, and expired has its own.
                switch (displayedProductKey.State)
                {
                    case ProductKeyState.NoProductKey:
                        CurrentLicenceShowDefaultLicenceState( pbxId );
                        break;
                    case ProductKeyState.GracePeriod:
                    case ProductKeyState.GracePeriodExpired:
                        CurrentLicenceShowGracePeriodState( displayedProductKey );
                        break;
                    case ProductKeyState.ValidProductKey:
                        CurrentLicenceShowValidLicenceState( displayedProductKey );
                        break;
                    case ProductKeyState.InvalidProductKey:
                    case ProductKeyState.LicenceCountExceeded:
                        CurrentLicenceShowInvalidLicenceState( Resources.iManager.LicensingStatusInvalidLicenceText );
                        break;
                    case ProductKeyState.ExpiredProductKey:
                        CurrentLicenceShowInvalidLicenceState( Resources.iManager.LicensingStatusExpiredLicenceText );
                        break;
                }

                // The key entry rows appear only for a pending licence whose own state allows an
                // update; otherwise they are hidden and cleared.
                if (newPbxLicence != null  && VelrarixPbx.CanUpdateProductKey(newPbxLicence.State))
                {
                    NewLicenceShowConfigurableState(newPbxLicence);
                }
                else
                {
                    NewLicenceShowNotConfigurableState();
                }
            }
        }

        private void CurrentLicenceShowDefaultLicenceState( int pbxId )
        {
            // Resets the colour and bold that the invalid state sets, since they are otherwise
            // left as an earlier load set them.
            txtLicensingStatus.ForeColor = Color.Empty;
            txtLicensingStatus.FontBold = false;
            LicensingStatusText = Resources.iManager.LicensingStatusDefaultLicenceText;
            ValidUntilText = string.Empty;
            DefaultLicenceShowLicenceRequiredWarning( pbxId );

            WebCommon.ShowControls(false, trValidUntil);
        }

        private void CurrentLicenceShowInvalidLicenceState(string statusText)
        {
            // Error colour and bold mark the status, and both the licence-required warning and the
            // expiry row are hidden.
            txtLicensingStatus.ForeColor = WebCommon.Colour_ErrorText;
            txtLicensingStatus.FontBold = true;
            LicensingStatusText = statusText;
            ValidUntilText = string.Empty;

            WebCommon.ShowControls(false, divLicenceRequiredWarning, trValidUntil);
        }

        private void CurrentLicenceShowGracePeriodState(ProductKey currentLicence)
        {
            txtLicensingStatus.ForeColor = Color.Empty;
            txtLicensingStatus.FontBold = false;
            LicensingStatusText = Resources.iManager.LicensingStatusDefaultLicenceText;
            ValidUntilText = string.Empty;
            
            WebCommon.ShowControls(false, divLicenceRequiredWarning, trValidUntil);
        }

        private void CurrentLicenceShowValidLicenceState(ProductKey currentLicence)
        {
            txtLicensingStatus.ForeColor = Color.Empty;
            txtLicensingStatus.FontBold = false;
            // The status text is formatted with the licence's MaxLicenceCount.
            LicensingStatusText = String.Format(Resources.iManager.LicensingStatusLicensedForExternalConnectionsText, currentLicence.MaxLicenceCount);

            // Gives the day as two digits, the full month name in the current culture and a
            // four-digit year.
            var expiryDateText = currentLicence.ExpiryDate.ToString("dd MMMM yyyy");
            // Expiry styling depends on days left. Thirty or fewer (including zero or negative) is
            // bold error colour with the day count; 31 to 90 is warning colour with the count;
            // above 90 shows just the date. For example, 45 days gives the warning colour. Each
            // branch sets both colour and bold, so no styling from an earlier load lingers.
            if (currentLicence.LicenceDaysRemaining <= 30)
            {
                ValidUntilText = String.Format(Resources.iManager.LicensingValidUntilExpiresInText, expiryDateText, currentLicence.LicenceDaysRemaining);
                txtValidUntil.ForeColor = WebCommon.Colour_ErrorText;
                txtValidUntil.FontBold = true;
            }
            else if (currentLicence.LicenceDaysRemaining <= 90)
            {
                ValidUntilText = String.Format(Resources.iManager.LicensingValidUntilExpiresInText, expiryDateText, currentLicence.LicenceDaysRemaining);
                txtValidUntil.ForeColor = WebCommon.Colour_WarnText;
                txtValidUntil.FontBold = false;
            }
            else
            {
                ValidUntilText = expiryDateText;
                txtValidUntil.ForeColor = Color.Empty;
                txtValidUntil.FontBold = false;
            }

            WebCommon.ShowControls(false, divLicenceRequiredWarning);
            WebCommon.ShowControls(true, trValidUntil);
        }

        private void NewLicenceShowConfigurableState(ProductKey newPbxLicence)
        {
            // The product key box is cleared so the user must type a key;
            // GetVelrarixPbxLicensingParams returns null while it stays blank.
            ActivationCodeText = newPbxLicence.ActivationKeyString;
            ProductKeyText = string.Empty;

            btnClearActivationCode.Enabled = true;

            WebCommon.ShowControls(true, trSeparator, trActivationCode, trProductKey);
        }

        private void NewLicenceShowNotConfigurableState()
        {
            // Clearing the product key here also makes GetVelrarixPbxLicensingParams return null.
            ActivationCodeText = ProductKeyText = string.Empty;

            btnClearActivationCode.Enabled = false;

            WebCommon.ShowControls(false, trSeparator, trActivationCode, trProductKey);
        }

        private void DefaultLicenceShowLicenceRequiredWarning( int pbxId )
        {
            var externalConnectionsThatNeedLicence = 0;

            // -1 is the value LoadProductKeyDefaults passes. For it no query runs and the count
            // stays 0, which hides the warning.
            if ( pbxId != -1 )
            {
                externalConnectionsThatNeedLicence = this.GetCountOfExternalConnectionsThatNeedLicenceForPbx( pbxId );
            }

            if ( externalConnectionsThatNeedLicence > 0 )
            {
                lblLicenceRequiredWarning.Text = String.Format( Resources.iManager.PbxLicensingLicenceRequiredWarningText, externalConnectionsThatNeedLicence );
                WebCommon.ShowControls( true, divLicenceRequiredWarning );
            }
            else
            {
                lblLicenceRequiredWarning.Text = string.Empty;
                WebCommon.ShowControls( false, divLicenceRequiredWarning );
            }
        }

        private int GetCountOfExternalConnectionsThatNeedLicenceForPbx( int pbxId )
        {
            // Counts the rows of the table-valued function for this PBX whose InUseCount exceeds
            // 1; rows with counts 1, 2 and 3 give 2. The id goes in as a SQL parameter rather than
            // being spliced into the text.
            var query = "SELECT COUNT(*) " +
                        "FROM dbo.[PbxListExternalConnectionCounts]() " +
                        "WHERE [PbxId] = @pbxId " +
                        "AND [InUseCount] > 1";
            var parameters = new SqlParameter[]
            {
                new SqlParameter( "pbxId", pbxId )
            };
            // COUNT(*) yields an int scalar, which matches the direct cast.
            var countOfConnectionsThatNeedLicence = (int)SqlHelperBase.GetValueFromQueryCommand( query, parameters );
            return countOfConnectionsThatNeedLicence;
        }
        #endregion

        #region Delegates
        protected void btnClearActivationCode_Click(object sender, EventArgs e)
        {
            // Invoking an unset delegate throws NullReferenceException, so the host must set
            // ClearActivationCodeClickMethod.
            ClearActivationCodeClick.Invoke();
        }
        #endregion

        #region Page Life Cycle Handlers
        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Registers each control the host returns as an AJAX target, refreshed when the clear
            // button posts back.
            foreach (var control in GetAjaxTargets())
            {
                WebCommon.AddAjaxSetting(btnClearActivationCode, control, LoadingPanelType.General);
            }
        }
        #endregion
    }
}
