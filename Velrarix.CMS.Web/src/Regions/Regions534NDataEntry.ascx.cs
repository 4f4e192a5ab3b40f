/*
 * Edits a region's 534N settings: the system-controller flag, client and site numbers, and a
 * translation service drop-down. SetData and ResetData fill the controls. A private backing field
 * holds the region's translation service address ID so that TranslationServiceList_SqlDS_Selecting
 * can filter the drop-down's query; that field has to be set before DataBind. The public getters
 * read the controls, so they return what the user posted.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Telerik.Web.UI;

namespace Velrarix.CMS.Web.Regions
{
    public partial class Regions534NDataEntry : System.Web.UI.UserControl
    {
        #region Properties

        public bool IsSystemController
        {
            get { return chkSystemController.Checked; }
            private set { chkSystemController.Checked = value; }
        }
        private int ClientNumber { set { txtClientNumber.Text = value.ToString(); } }
        private int SiteNumber { set { txtSiteNumber.Text = value.ToString(); } }
        /// <summary>
        /// Read by the SQL Selecting handler during DataBind; the public property's getter ignores
        /// it and reads the drop-down instead.
        /// </summary>
        private int? _translationServiceAddressId;
        public int? TranslationServiceAddressId
        {
            get
            {
                // No selection, or an item with an empty value, yields null.
                if (string.IsNullOrEmpty(ddlTranslationService.SelectedValue))
                {
                    return null;
                }
                return ddlTranslationService.SelectedValueAsInt32;
            }
            private set
            {
                _translationServiceAddressId = value;

                if (value.HasValue)
                {
                    ddlTranslationService.SelectedValue = value.Value.ToString();
                }
                else
                {
                    // With no address, the drop-down selection is cleared.
                    ddlTranslationService.SelectedIndex = -1;
                }
            }
        }

        #endregion

        #region Public Methods

        public void ResetData()
        {
            // Defaults come as strings from the Region model's column attributes; bool.Parse
            // throws unless the text is true or false (case-insensitive).
            IsSystemController = bool.Parse(DataColumnAttribute.GetDefaultValue(typeof(Velrarix.CMS.BusinessModel.Region), "SB534N_IsSystemController"));
            txtClientNumber.Text = DataColumnAttribute.GetDefaultValue(typeof(Velrarix.CMS.BusinessModel.Region), "SB534N_ClientNumber");
            txtSiteNumber.Text = DataColumnAttribute.GetDefaultValue(typeof(Velrarix.CMS.BusinessModel.Region), "SB534N_SiteNumber");
            trTranslationService.Visible = true;
            // Cleared before DataBind, so the Selecting handler renders the filter with NULL.
            _translationServiceAddressId = null;
            ddlTranslationService.DataBind();
            ddlTranslationService.Enabled = (ddlTranslationService.Items.Count > 0);
        }

        public void SetData(Velrarix.CMS.BusinessModel.Region region)
        {
            IsSystemController = region.SB534N_IsSystemController;
            ClientNumber = region.SB534N_ClientNumber;
            SiteNumber = region.SB534N_SiteNumber;
            // System controllers hide the translation service row.
            trTranslationService.Visible = !region.SB534N_IsSystemController;
            _translationServiceAddressId = region.TranslationServiceAddressId;
            ddlTranslationService.DataBind();
            ddlTranslationService.Enabled = (ddlTranslationService.Items.Count > 0);
            // Selected after binding, so the item for the stored ID is already in the list.
            TranslationServiceAddressId = region.TranslationServiceAddressId;
        }

        #endregion

        #region Events

        protected void Page_PreRender(object sender, EventArgs e)
        {
            // Registers an AJAX setting linking the drop-down and the translation service link,
            // with no loading panel.
            WebCommon.AddAjaxSetting(ddlTranslationService, urlTranslationService, LoadingPanelType.None);
        }

        #endregion

        #region Sql Events

        protected void TranslationServiceList_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
        {
            // Fills the command text's {0} placeholder. When integrated, the clause limits ts.[ID]
            // to the service owning the stored address: address 12 gives WHERE [ID]=12, and no
            // address gives [ID]=NULL, which matches nothing under standard SQL comparison. When
            // not integrated, AND 0=1 makes the query return no rows.
            if (SB534NIntegration.IsIntegrated())
            {
                e.Command.CommandText = string.Format(e.Command.CommandText, 
                    string.Format("AND ts.[ID] in (SELECT [TranslationServiceID] FROM [TranslationServiceAddress] WHERE [ID]={0}) ",
                    _translationServiceAddressId.HasValue ? _translationServiceAddressId.ToString() : "NULL"));
            }
            else
            {
                e.Command.CommandText = string.Format(e.Command.CommandText, "AND 0=1");
            }
        }

        #endregion
    }
}
