/*
 * A user control that lists the appearances owned by one user in a Telerik grid fed by a
 * SqlDataSource. PopulateOwnedAppearancesGrid records the chosen user id in view state, then binds
 * the grid. Binding raises the Selecting handler, which passes that id to the query. Each data
 * row's Type text is then reformatted into the grid's literal.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Velrarix.CMS.Web.Users;
using Velrarix.CMS.Web.Extensions;
using Telerik.Web.UI;
using Velrarix.CMS;
using Velrarix.CMS.AppearanceObjects;

namespace Velrarix.CMS.Web.Users
{
    public partial class OwnedPBXAppearances : UserControlBase
    {
        /// <summary>
        /// True only when the profile role text matches this string exactly, since == is a
        /// case-sensitive ordinal comparison.
        /// </summary>
        public bool IsUserAdministrator
        {
            get { return (Profile.GetUserRole() == "System Administrator"); }
        }

        public bool IsUserAdministratorReadOnly
        {
            get { return (Profile.GetUserRole() == "System Administrator (Read Only)"); }
        }

        private int? _UserId;

        public int? UserId
        {
            // A set _UserId wins; otherwise the id comes from the "UserId" parameter of the
            // control found by id, or null when Profile or that control is missing.
            get
            {
                if (_UserId.HasValue)
                    return _UserId;
                else
                {
                    if (Profile == null)
                        return null;

                    ParameterDataEntryControlBase pdec = this.FindControlById("OwnedAppearancesGridDEC") as ParameterDataEntryControlBase;

                    if (pdec == null)
                        return null;

                    return pdec.Parameters.GetValue<int>("UserId");
                }
            }
        }

        public int? DisplayedUserId
        {
            // Held in ViewState so the id survives postbacks, letting later rebinds reuse it
            // through the Selecting handler.
            get
            {
                if (ViewState["DisplayeduserId"] != null)
                    return (int?)ViewState["DisplayeduserId"];
                else
                    return null;
            }
            set { ViewState["DisplayeduserId"] = value; }
        }

        #region DataBound Controls

        #region Events

        protected void OwnedAppearancesGrid_SqlDS_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
        {
            // Runs before every select, so the displayed user id (or UserId when none is set) is
            // used; a null value matches no rows, because OwnerId =
            // NULL is never true.
            e.Command.Parameters["@UserId"].Value = DisplayedUserId ?? UserId;
        }

        #endregion

        #region Methods

        public void PopulateOwnedAppearancesGrid(int? pUserId)
        {
            OwnedAppearancesGrid_SqlDS.SelectParameters["UserId"].DefaultValue = pUserId.ToString();

            // Must be set before DataBind, because binding fires the Selecting handler, which
            // reads this property.
            DisplayedUserId = pUserId;
            OwnedAppearancesGrid.DataBind();
        }

        #endregion

        #endregion

        #region Controls

        #region Events

        protected void OwnedAppearancesGrid_ItemDataBound(object sender, Telerik.Web.UI.GridItemEventArgs e)
        {
            // Header, footer and other row kinds carry no data row, so the casts below would fail
            // for them.
            if (e.Item.ItemType != GridItemType.AlternatingItem && e.Item.ItemType != GridItemType.Item)
                return;

            GridDataItem dataItem = (GridDataItem)e.Item;
            Literal appName = (Literal)dataItem.FindControl("appearanceType");
            appName.Text = CommonUtilities.AddSpacesToSentence(((DataRowView)e.Item.DataItem)["Type"].ToString(), true);
        }

        protected void Page_Load(object sender, EventArgs e)
        {

        }

        #endregion

        #endregion

    }
}
