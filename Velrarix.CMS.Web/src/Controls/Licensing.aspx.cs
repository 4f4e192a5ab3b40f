/*
 * Shows and manages the product licence. OnPreRender reads the stored product key, the seated-user
 * count and the active API claims, then sets the status text and which buttons and rows are
 * visible for the key's state. Three toolbar handlers act on that state: entering a product key,
 * generating a new activation code and unseating users above the licensed count. Each writes an
 * audit entry from a finally block, so attempts that throw are recorded too. Because all display
 * work happens in OnPreRender, it reflects whichever handler ran earlier in the same request.
 */
using System;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using Velrarix.CMS.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.ApiAuthorization;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Exceptions;
using Resources;
using Velrarix.CMS.Business.Audit;

namespace Velrarix.CMS.Web.Controls
{
    public class Licensing : ContentControlForm
    {
        #region Fields

        protected RadSplitter LicensingSplitter;
        protected RadPane LicensingFormPane;
        protected ToolbarControl LicensingToolbar;
        protected ToolbarButton ApplyButton;
        protected ToolbarButton GenerateActivationCodeButton;
        protected ToolbarButton UnseatUsers;
        protected Panel LicensingFormPanel;
        protected CMSTabStrip LicensingTabStrip;
        protected CMSMultiPage LicensingMultiPage;
        protected CMSPageView GeneralPage;
        protected Label lblStatus;
        protected CMSTextBox txtStatus;
        protected Label lblExpireDate;
        protected CMSTextBox txtExpireDate;
        protected HtmlTableRow trActivationCode;
        protected Label lblActivationCode;
        protected CMSTextBox txtActivationCode;
        protected HtmlTableRow trProductKey;
        protected Label lblProductKey;
        protected CMSTextBox txtProductKey;
        protected HtmlTableRow trCurrentUserCount;
        protected Label lblCurrentUserCount;
        protected CMSTextBox txtCurrentUserCount;

        #endregion

        #region Public Properties

        public override string HelpUrl => Help.HelpUrlLicensing;

        public override string TitleBarText => TitleBar.LicensingText;

        public override ToolbarControl ContentToolbar => LicensingToolbar;
        public override RadSplitter ContentSplitter => LicensingSplitter;
        public override RadPane ContentFormPane => LicensingFormPane;
        public override Panel ContentFormPanel => LicensingFormPanel;
        public override CMSMultiPage ContentMultiPage => LicensingMultiPage;
        public override CMSTabStrip ContentTabStrip => LicensingTabStrip;

        #endregion

        #region Protected Methods

        #region DataEntryBase implementation
        /// <summary>
        /// Pairs the generic content helper with the licensing-specific one, both sharing this
        /// control and its ViewState.
        /// </summary>
        protected override ContentHelper CreateHelper()
        {
            return new ContentHelper(this, ViewState, new LicensingContentHelper(this, ViewState));
        }
        #endregion
        #endregion

        #region Event Handlers

        protected void ApplyButton_Click(object sender, EventArgs e)
        {
            // Stops before touching the key when page validators fail; nothing is audited in that
            // case.
            if (!Page.IsValid) return;

            using (var settings = new RequestSettings())
            {
                var bSuccess = false;
                var systemConfiguration = settings.GetSystemConfigurationDomain();

                try
                {
                    // bSuccess is set only if EnterProductKey returns. A ProductKeyException shows
                    // its message in an alert, and any other exception propagates after the
                    // finally block has audited a failure.
                    systemConfiguration.EnterProductKey(txtProductKey.Text);
                    bSuccess = true;
                }
                catch (ProductKeyException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                finally
                {
                    // The key is reloaded after the attempt, so the audit details give the licence
                    // count and expiry date of whatever key is stored afterwards, whether or not
                    // it was replaced.
                    var productKey = systemConfiguration.LoadProductKey();
                    AuditLogHelper.Audit(Velrarix.CMS.Business.Audit.AuditLog.ProductKeyApplied, string.Format(Velrarix.CMS.Business.Audit.AuditLog.ProductKeyAppliedDetails, productKey.MaxLicenceCount, productKey.ExpiryDate.ToString("dd MMMM yyyy")), bSuccess, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Velrarix.CMS.Business.Audit.AuditLog.iCMSManager);
                }
            }
        }
        
        protected void GenerateActivationCodeButton_Click(object sender, EventArgs e)
        {
            using (var settings = new RequestSettings())
            {
                var bSuccess = false;
                var systemConfiguration = settings.GetSystemConfigurationDomain();

                try
                {
                    systemConfiguration.GenerateActivationKey();
                    // The product key box is cleared only after a successful generation.
                    txtProductKey.Text = string.Empty;
                    bSuccess = true;
                }
                catch (ProductKeyException ex)
                {
                    WebCommon.ShowAlertDialog(ex.Message, true);
                }
                finally
                {
                    // No details are recorded for this action; the entry carries only the outcome,
                    // address and account.
                    AuditLogHelper.Audit(Velrarix.CMS.Business.Audit.AuditLog.GeneratedActivationCode, string.Empty, bSuccess, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Velrarix.CMS.Business.Audit.AuditLog.iCMSManager);
                }
            }
        }

        protected void UnseatUsers_Click(object sender, EventArgs e)
        {
            using (var settings = new RequestSettings())
            {
                var bSuccess = false;
                var userDomain = settings.GetUserDomain();
                var productKey = settings.GetSystemConfigurationDomain().LoadProductKey();

                // Surplus seats: for example, 12 seated users against a licence count of 10 gives
                // 2 users to request from GetUsersToUnseat.
                var numUnseatsRequired = userDomain.TotalSeatedUserCount(null) - productKey.MaxLicenceCount;
                // Each tuple gives a user and its seating order, both written into that user's
                // audit entry.
                foreach (var (userId, seatingOrder) in userDomain.GetUsersToUnseat(numUnseatsRequired))
                {
                    try
                    {
                        // Each unseat is tried separately, so a ProductKeyException for one user
                        // shows an alert and the loop moves on to the next.
                        userDomain.UnseatUser(userId);
                        bSuccess = true;
                    }
                    catch (ProductKeyException ex)
                    {
                        WebCommon.ShowAlertDialog(ex.Message, true);
                    }
                    finally
                    {
                        AuditLogHelper.AuditUserSeating(Velrarix.CMS.Business.Audit.AuditLog.UserUnseated, bSuccess, userId, seatingOrder, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), Velrarix.CMS.Business.Audit.AuditLog.iCMSManager);
                    }
                }
            }
        }
        #endregion

        #region Private Methods

        #region DataEntryControl implementation
        protected override void OnLoad(EventArgs e)
        {
            // Caps product key input at 39 characters before the base load runs.
            txtProductKey.MaxLength = 39;

            base.OnLoad(e);
        }
        
        protected override void OnPreRender(System.EventArgs e)
        {
            // All display state is rebuilt here on every request, after any click handler, so it
            // reflects changes those handlers made.
            using (var settings = new RequestSettings())
            {
                var systemConfiguration = settings.GetSystemConfigurationDomain();
                var userDomain = settings.GetUserDomain();
                ApiAuthorizationDomain apiAuthorizationDomain = settings.GetApiAuthorizationDomain();
                var productKey = systemConfiguration.LoadProductKey();

                int numSeatedUsers = userDomain.TotalSeatedUserCount(null);
                int activeClaimsCount = apiAuthorizationDomain.CountActiveClaims();

                //
                // Clean state - set some readonly textbox text from object model
                //
                txtActivationCode.Text = productKey.ActivationKeyString;
                // The shown user count adds active API authorization claims to seated users: 8
                // seated plus 3 claims displays 11.
                txtCurrentUserCount.Text = (numSeatedUsers + activeClaimsCount).ToString();

                //
                // Show things based on product key state
                //
                //   Text
                //
                txtExpireDate.Text = productKey.ExpiryDate.ToString("dd MMMM yyyy");
                
                // Each state sets its own status text; a state outside the listed cases throws
                // BadLogicException rather than rendering a blank status.
                switch (productKey.State)
                {
                    case ProductKeyState.GracePeriod:
                        // The trial text is formatted with the remaining days taken from Licence,
                        // not from the loaded key.
                        txtStatus.Text = string.Format(iManager.TrialLicenceText, Licence.GetTrialDaysRemaining());
                        break;

                    case ProductKeyState.GracePeriodExpired:
                        txtStatus.Text = iManager.TrialLicenceExpiredText;
                        break;

                    // Approach of not mentioning product key state details is consistant with client deployment.
                    case ProductKeyState.InvalidProductKey:
                    case ProductKeyState.NoProductKey:
                        txtStatus.Text = iManager.InvalidLicenceText;
                        break;

                    case ProductKeyState.ValidProductKey:
                        txtStatus.Text = string.Format(iManager.ValidProductKeyText, productKey.MaxLicenceCount);
                        break;

                    case ProductKeyState.LicenceCountExceeded:
                        txtStatus.Text = iManager.MaxSeatedUsersExceeded;
                        break;

                    case ProductKeyState.ExpiredProductKey:
                        txtStatus.Text = iManager.ExpiredLicenceText;
                        break;

                    default:
                        throw new BadLogicException("Unknown ProductKeyState");
                }

                //
                //   Visibility
                //
                ApplyButton.Visible                   = trProductKey.Visible = productKey.State == ProductKeyState.NoProductKey || productKey.State == ProductKeyState.GracePeriod ||
                                                        productKey.State == ProductKeyState.GracePeriodExpired || productKey.State == ProductKeyState.LicenceCountExceeded ||
                                                        productKey.State == ProductKeyState.ExpiredProductKey;

                // Key entry (the Apply button and product key row, set together above) shows for
                // no key, either grace state, an exceeded count and an expired key. Generate shows
                // for every state except the two grace states.
                GenerateActivationCodeButton.Visible = productKey.State == ProductKeyState.InvalidProductKey || productKey.State == ProductKeyState.ValidProductKey ||
                                                       productKey.State == ProductKeyState.NoProductKey || productKey.State == ProductKeyState.LicenceCountExceeded ||
                                                       productKey.State == ProductKeyState.ExpiredProductKey;

                // The activation code row follows the same states as key entry and is hidden only
                // for an invalid or a valid key.
                trActivationCode.Visible              = productKey.State == ProductKeyState.GracePeriod || productKey.State == ProductKeyState.GracePeriodExpired ||
                                                        productKey.State == ProductKeyState.NoProductKey || productKey.State == ProductKeyState.LicenceCountExceeded ||
                                                        productKey.State == ProductKeyState.ExpiredProductKey;

                // Unseating is offered only when seated users exceed the licence, and the expiry
                // date shows only for a valid key; so a valid key displays the status, expiry date
                // and Generate button.
                UnseatUsers.Visible                   = productKey.State == ProductKeyState.LicenceCountExceeded;

                lblExpireDate.Visible = txtExpireDate.Visible = productKey.State == ProductKeyState.ValidProductKey;

                // Regenerating over a valid key asks for confirmation first; the fixed value 60 is
                // formatted into the localized message.
                if (GenerateActivationCodeButton.Visible && GenerateActivationCodeButton.Enabled && productKey.State == ProductKeyState.ValidProductKey)
                {
                    GenerateActivationCodeButton.AddGeneralConfirmation(string.Format(GetLocalResourceObject("ConfirmActivationCodeGenerationMessage").ToString(), 60), GetLocalResourceObject("ConfirmActivationCodeGenerationTitle").ToString(), false);
                }
            }

            // Base pre-render runs last so it sees the visibility set above.
            base.OnPreRender(e);
        }
        #endregion

        #endregion
    }
}
