/*
 * Wraps each link button's client-side click script so that, on pages not hosted in a
 * CMSWindowMaster, a click is dropped while the global cmsAjaxRequestIsActive flag is true. The
 * OnClientClick getter builds the script fresh on every read. It uses the stored script when the
 * button is enabled and DefaultClientClick when it is disabled. The confirmation helpers store a
 * showConfirm call through the same setter, so that call is wrapped too.
 */
using Velrarix.CMS.Web.Pages;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// Represents a custom button control that overrides the OnClientClick property to ensure that only one CMS
    /// request is issued at any given time.
    /// </summary>
    public class CMSButton : System.Web.UI.WebControls.LinkButton, ICanBeEnabledControl
    {
        /// <summary>
        /// Script used in place of the stored one while the button is disabled; subclasses override
        /// it, and it is empty here.
        /// </summary>
        protected virtual string DefaultClientClick
        {
            get
            {
                return string.Empty;
            }
        }

        public override string OnClientClick
        {
            get
            {
                if (this.Enabled)
                {
                    // Checking Master for null first keeps Master.Master from being read when
                    // there is no master page. Pages without a master, or with a CMSWindowMaster
                    // one or two levels up, get the script unwrapped.
                    if (this.Page.Master == null || this.Page.Master is CMSWindowMaster || this.Page.Master.Master is CMSWindowMaster)
                    {
                        return base.OnClientClick;
                    }
                    else
                    {
                        // Doubled braces are literal braces in string.Format, so a stored script
                        // "doSave();" becomes "if (cmsAjaxRequestIsActive == true) { return false;
                        // } else {doSave();}".
                        return string.Format("if (cmsAjaxRequestIsActive == true) {{ return false; }} else {{{0}}}", base.OnClientClick);
                    }
                }
                else
                {
                    if (this.Page.Master == null || this.Page.Master is CMSWindowMaster || this.Page.Master.Master is CMSWindowMaster)
                    {
                        return this.DefaultClientClick;
                    }
                    else
                    {
                        return string.Format("if (cmsAjaxRequestIsActive == true) {{ return false; }} else {{{0}}}", this.DefaultClientClick);
                    }
                }
            }
            set
            {
                // Only the raw script is stored; the guard is added on each read, so setting the
                // property again never stacks wrappers.
                base.OnClientClick = value;
            }
        }

        public CMSButton()
        {
            CssClass = "cmsBtn";
        }

        /// <summary>
        /// The trailing "return false;" stops the click from posting back directly. Set encodeMsg
        /// to false when the message is already JavaScript-escaped, so it is not escaped twice; the
        /// title is always escaped.
        /// </summary>
        protected string GetConfirmationScript(string message, string title, bool encodeMsg = true)
        {
            return string.Format("showConfirm(this, '{0}', '{1}'); return false;", WebCommon.EncodeJsString(title), encodeMsg ? WebCommon.EncodeJsString(message) : message); 
        }

        public void AddGeneralConfirmation(string message, string title, bool encodeMsg = true)
        {
            OnClientClick = GetConfirmationScript(message, title, encodeMsg);
        }
    }
}
