using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Web.UI;
using System.Web.UI.WebControls;
using Telerik.Web.UI;
using System.Web;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Business;
using Velrarix.CMS.Web.Security;
using System.Linq;
using static Velrarix.CMS.Web.SB534NIntegration;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// This class represents a set of buttons that is displayed under the Cluster Header on commonly appearing objects in CMS. 
    /// </summary>
    [ParseChildren(true), PersistChildren(false)]
    public class ToolbarControl : Panel
    {
        [Description("The toolbar components of this toolbar")]
        [PersistenceMode(PersistenceMode.InnerDefaultProperty)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Content)]
        public List<Control> ToolbarComponents { get { return _componentsList; } set { _componentsList = value; } }
        List<Control> _componentsList = new List<Control>();     

        /// <summary>
        /// Only affects ToolbarButton components present when assigned.
        /// </summary>
        public Security.GetAccessControlListDelegate GetContentAccessListMethod
        {
            set
            {
                foreach (Control control in ToolbarComponents)
                {
                    if (control is ToolbarButton)
                    {
                        (control as ToolbarButton).GetDefaultAccessListMethod = value;
                    }
                }
            }
        }

        #region Public members

        public void SetVisibleComponents(params Control[] componentsToShow)
        {
            foreach (Control tbComponent in this.ToolbarComponents)
            {
                // Only buttons and separators are hidden; other components keep their visibility.
                if (tbComponent is ToolbarButton ||
                    tbComponent is ToolbarSeparator)
                {
                    tbComponent.Visible = false;
                }
            }
            foreach (Control btn in componentsToShow)
            {
                if (btn != null) btn.Visible = true;
            }
        }
        
        public void ConfigureAjaxSettings(List<AjaxSettingTarget> controlsToUpdate)
        {
            foreach (AjaxSettingTarget target in controlsToUpdate)
            {
                ConfigureAjaxSettings(target);
            }
        }


        public void ConfigureAjaxSettings(AjaxSettingTarget controlToUpdate)
        {
            foreach (Control control in ToolbarComponents)
            {
                if (control is ToolbarButton)
                {
                    WebCommon.AddAjaxSetting(control, controlToUpdate.ControlToUpdate, controlToUpdate.LoadingPanelType);
                }
            }
        }

        #endregion Public members


        #region Overrides

        protected override void OnInit(EventArgs e)
        {
            // Overwrites any CssClass set in markup.
            CssClass = "tbControl";
            foreach (Control tbComponent in this.ToolbarComponents)
            {
                Controls.Add(tbComponent);
            }

            base.OnInit(e);
        }


        #endregion Overrides
    }

    public class ToolbarSeparator : HyperLink
    {
        protected override void OnInit(EventArgs e)
        {
            this.CssClass = "tbSeparator";
            this.ImageUrl = "~/Images/tbSeparator.gif";
            base.OnInit(e);
        }
    }



    /// <summary>
    /// A button that is intended to be used as a toolbar component
    /// </summary>
    public class ToolbarButton : SB534NIntegrationButton
    {
        public ToolbarButton()
        {
            this.CssClass = "tbBtn";
        }

        /// <summary>
        /// Configures the button with a confirmation. The confrimation will only show if the passed expression evaluated to true
        /// </summary>
        /// <param name="message">
        /// The message that appears in the confirmation message.</param>
        /// <param name="title">The title to appear at the top of the confirmation prompt</param>
        /// <param name="expression">The Javascript evaluated at the time button is clicked. When true, the confirmation will show.</param>
        public void AddOptionalGeneralConfirmation(string message, string title, string expression, bool encodeMsg = true)
        {
            AddOptionalGeneralConfirmations(new string[] { message }, new string[] { title }, new string[] { expression }, new bool[] { encodeMsg });
        }

        public void AddOptionalGeneralConfirmations(string[] messages, string[] titles, string[] expressions, bool[] msgEncoding)
        {
            // msgEncoding's length is not checked; a shorter array throws IndexOutOfRangeException
            // in the loop below.
            if (messages.Length != titles.Length || messages.Length != expressions.Length || titles.Length != expressions.Length)
            {
                throw new Common.Exceptions.BadLogicException("A different number of items has been passed to AddOptionalGeneralConfirmation.");
            }

            StringBuilder javascript = new StringBuilder();
            for (int i = 0; i < expressions.Length; i++)
            {
                // Builds an if / else-if chain, so only the first true expression shows a prompt.
                // Two entries give "if (a){...}else if (b){...}".
                javascript.AppendFormat("{0}if ({1})", (i == 0) ? (string.Empty) : ("else "), expressions[i]);
                javascript.AppendFormat("{{{0}}}", GetConfirmationScript(messages[i], titles[i], msgEncoding[i]));
            }
            // Replaces any earlier OnClientClick rather than adding to it.
            this.OnClientClick = javascript.ToString();
        }

        /// <summary>
        /// Adds a confirmation message that will be displayed when the button is clicked.
        /// </summary>
        /// <param name="itemTypeText">Specifies the type the user is acting upon (e.g. Reponse).</param>
        /// <param name="itemCount">The number of types of items being acted on</param>
        public void AddDeleteConfirmation(string itemTypeText, int itemCount)
        {
            // A count of zero or one uses the singular message.
            string deleteConfirmMessage = (itemCount <= 1) ?
                string.Format(Resources.iManager.ConfirmDeleteSingle, itemTypeText) :
                string.Format(Resources.iManager.ConfirmDeleteMultiple, itemCount, itemTypeText);

            this.AddGeneralConfirmation(deleteConfirmMessage, Resources.iManager.DeleteConfirmationTitleText, true);
        }

        /// <summary>
        /// Adds a confirmation message that will be displayed when the 'Unseat' button is clicked.
        /// </summary>
        /// <param name="recordType">Specifies the type of record the user is acting upon.</param>
        /// <param name="itemCount">The number of types of items being acted on</param>
        public void AddUnseatConfirmation(CMSRecordType recordType, int itemCount)
        {
            string unseatConfirmMessage = string.Format(Resources.iManager.ConfirmUnseatMultiple, itemCount, UIDescriptionAttribute.GetString(recordType));

            this.AddGeneralConfirmation(unseatConfirmMessage, Resources.iManager.UnseatConfirmationTitleText, true);
        }


        public void AddOptionalCMSWindowOpening(string windowLaunchCode, string expression)
        {
            StringBuilder javascript = new StringBuilder();
            javascript.AppendFormat("if({0})", expression);
            javascript.AppendFormat("{{{0}}}", windowLaunchCode);
            // Overwrites any confirmation set earlier on this button.
            this.OnClientClick = javascript.ToString();
        }


        public void AddUpdateConfirmationForRegionVoiceService(RegionVoiceService rvs)
        {
            List<string> messages = new List<string>();
            List<string> titles = new List<string>();
            List<string> expressions = new List<string>();
            List<bool> encodings = new List<bool>();

            // The protocol-change prompt comes first, so it takes precedence over the
            // multiple-calls prompt when both expressions are true.
            if (rvs.Protocol != ProvisioningProtocol.Undefined)
            {
                messages.Add(Resources.iManager.ConfirmProvisioningProtocolChangedToDMVS);
                titles.Add(Resources.iManager.ConfirmUpdateTitle);
                // These script functions must exist on the page. Encoding is off, so the messages
                // must already be safe for script.
                expressions.Add("ProtocolValueIsDMVS(GetDDLProtocol())");
                encodings.Add(false);
            }

            messages.Add(Resources.iManager.ConfirmAreYouSureYouWantToContinue + Resources.iManager.WarningOnAllowMultipleCallsChanged);
            titles.Add(Resources.iManager.ConfirmUpdateTitle);
            expressions.Add("HasAllowMultipleCallsChangedFromEnabledToDisabled()");
            encodings.Add(false);

            this.AddOptionalGeneralConfirmations(messages.ToArray(), titles.ToArray(), expressions.ToArray(), encodings.ToArray());
        }
    }
}
