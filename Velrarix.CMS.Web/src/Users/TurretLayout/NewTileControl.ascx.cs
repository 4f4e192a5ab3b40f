/*
 * Renders one "new tile" choice for the layout editor: a type label, three size radio buttons and
 * a New button. Assigning KeyType also preselects that type's default size through
 * DefaultTileSizeAttribute. At pre-render, each radio button gets its TileSize number as a value
 * attribute, and the New button gets a client-side onNewButtonClick call carrying the key type and
 * radio group name. Because of this, KeyType and RadioGroupName must be set before pre-render. The
 * remaining properties are write-only setters that pass through to the child controls.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.TurretLayout;
using Velrarix.CMS.Web.Security;


namespace Velrarix.CMS.Web.Users.TurretLayout
{
    public partial class NewTileControl : System.Web.UI.UserControl
    {
        private UIKeyType keyType = UIKeyType.Unassigned;

        public UIKeyType KeyType
        {
            get { return this.keyType; }
            set {
                this.keyType = value;
                // The setter checks at most one radio button, and if the default size matches none
                // of the three, all of them end up unchecked.
                this.DefaultTileSize = DefaultTileSizeAttribute.GetDefaultSize(value);

            }
        }

        public string TypeText
        {
            set { this.lblType.Text = value; }
        }

        /// <summary>
        /// The getter reads only btnSmall, and the setter gives all three buttons the same group so
        /// the browser lets only one be selected.
        /// </summary>
        public string RadioGroupName
        {
            get { return this.btnSmall.GroupName; }
            set {
                this.btnSmall.GroupName = value;
                this.btnWide.GroupName = value;
                this.btnTall.GroupName = value;
            }
        }

        private TileSize DefaultTileSize
        {
            set
            {
                this.btnSmall.Checked = (value == TileSize.Small);
                this.btnWide.Checked = (value == TileSize.Wide);
                this.btnTall.Checked = (value == TileSize.Tall);
            }
        }

        public bool SizesVisible
        {
            set
            {
                this.btnSmall.Visible = value;
                this.btnWide.Visible = value;
                this.btnTall.Visible = value;
            }
        }

        public bool EnableNewButton
        {
            set { this.btnNew.Enabled = value; }
        }

        public bool EnableRadioButtons
        {
            set
            {
                this.btnSmall.Enabled = value;
                this.btnWide.Enabled = value;
                this.btnTall.Enabled = value;
            }
        }

        public GetAccessControlListDelegate GetContentAccessListMethod
        {
            set
            {
                this.btnNew.GetDefaultAccessListMethod = value;


            }
        }

        /// <summary>
        /// Registers the New button as the trigger for one AJAX setting per target.
        /// </summary>
        public void ConfigureAjaxSettings(List<AjaxSettingTarget> controlsToUpdate)
        {
            foreach (AjaxSettingTarget target in controlsToUpdate)
            {
                WebCommon.AddAjaxSetting(this.btnNew, target.ControlToUpdate, target.LoadingPanelType);
            }
        }


        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);

            // The value attributes let client script read the chosen size as a TileSize integer.
            this.btnSmall.Attributes["value"] = ((int)TileSize.Small).ToString();
            this.btnWide.Attributes["value"] = ((int)TileSize.Wide).ToString();
            this.btnTall.Attributes["value"] = ((int)TileSize.Tall).ToString(); ;

            // KeyType is passed as its integer value and the group name as a quoted string. The
            // trailing "return false" cancels the button's own postback, so the client handler
            // decides what happens next.
            this.btnNew.OnClientClick = string.Format("onNewButtonClick(event, {0}, '{1}'); return false;",
                (int)this.KeyType,
                this.RadioGroupName);
        }
    }
}
