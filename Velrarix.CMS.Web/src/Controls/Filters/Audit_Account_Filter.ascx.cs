/*
 * Drop-down filter paired with a SQL data source whose select query a page can replace through
 * FilterSelectCommand. During init it sets the text of the no-filter item from resources. When the
 * data source runs its select, it pushes that item's value and text into the command as
 * parameters.
 */
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Web.Pages;
using System;
using System.Web.UI.WebControls;
using Resources;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class AuditLogAccountFilter : DropDownListFilterControl
    {
        #region Controls

        protected Label lblFilter;
        protected CMSDropDownList ddlFilter;
        protected CMSSqlDataSource Filter_SqlDS;

        #endregion

        #region Properties and Fields

        protected override CMSDropDownList ddlControl
        {
            get { return this.ddlFilter; }
        }

        public override string FilterLabel
        {
            get { return this.lblFilter.Text; }
            set { this.lblFilter.Text = value; }
        }

        /// <summary>
        /// Reads and writes the data source's SelectCommand directly, so a query set before the
        /// data source selects is the one that runs.
        /// </summary>
        public string FilterSelectCommand
        {
            get { return this.Filter_SqlDS.SelectCommand; }
            set { this.Filter_SqlDS.SelectCommand = value; }
        }

        #endregion
        #region Methods

        #region Protected Methods

        #region Overridden Methods - The ASP.NET Page Life Cycle

        protected override void OnInit(EventArgs e)
        {
            // call the base method, otherwise we won't get Page.Init() event
            base.OnInit(e);

            // init the filter control properties
            this.NullValuesItemText = Resources.iManager.EmptyFilterText;
        }

        #endregion Overridden Methods - The ASP.NET Page Life Cycle

        #region Filter_SqlDS Event Handlers

        protected void Filter_SqlDS_Selecting(object sender,
            SqlDataSourceSelectingEventArgs e)
        {
            // Both named parameters must be declared in the select command or the lookup by name
            // fails; the values come from the base class's no-filter item settings.
            e.Command.Parameters["@EmptyStringValue"].Value =
                this.NullValuesItemValue;
            e.Command.Parameters["@EmptyStringText"].Value =
            this.NullValuesItemText;
        }

        #endregion Filter_SqlDS Event Handlers

        #endregion Protected Methods

        #endregion Methods
    }
}
