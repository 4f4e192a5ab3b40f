// Compiled form of ~/Controls/Filters/CloudBaseCollectionFilter.ascx, written from its markup in part 011
// (left-out/markup/Controls/Filters/CloudBaseCollectionFilter.ascx) and its code-behind.
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;
    using System.Web.UI.WebControls;

    public partial class controls_filters_cloudbasecollectionfilter_ascx : global::Velrarix.CMS.Web.Controls.Filters.CloudBaseCollectionFilter {

        [DebuggerNonUserCodeAttribute()]
        public controls_filters_cloudbasecollectionfilter_ascx() {
            this.AppRelativeVirtualPath = "~/Controls/Filters/CloudBaseCollectionFilter.ascx";
        }

        /// <summary>
        /// Builds the caption label of the filter and stores it in lblFilter.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblFilter() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblFilter";
            @__ctrl.CssClass = "filterLabel";
            @__ctrl.EnableTheming = false;
            @__ctrl.Text = System.Convert.ToString(base.GetGlobalResourceObject("FilterBar", "CloudBaseCollectionFilterText"), global::System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the filter drop-down and stores it in ddlFilter. Its first item is the "no selection"
        /// item that stands for no filter; a change posts back and raises the filter's
        /// FilterValueChanged through ddlFilter_SelectedIndexChanged. Its items
        /// come from Filter_SqlDS.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlFilter() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlFilter = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlFilter";
            @__ctrl.EnableNoSelectionItem = true;
            @__ctrl.AutoPostBack = true;
            @__ctrl.DataSourceID = "Filter_SqlDS";
            @__ctrl.DataTextField = "Name";
            @__ctrl.DataValueField = "ID";
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlFilter_SelectedIndexChanged);
            return @__ctrl;
        }

        /// <summary>
        /// Builds the data source of the drop-down and stores it in Filter_SqlDS.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlFilter_SqlDS() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl;
            @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.Filter_SqlDS = @__ctrl;
            @__ctrl.ID = "Filter_SqlDS";
            @__ctrl.SelectCommand = "SELECT [ID], [Name] FROM [CloudBaseCollection] ORDER BY [Name]";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(controls_filters_cloudbasecollectionfilter_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            global::System.Web.UI.WebControls.Label @__ctrl1 = this.@__BuildControllblFilter();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl3 = this.@__BuildControlddlFilter();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl4 = this.@__BuildControlFilter_SqlDS();
            @__parser.AddParsedSubObject(@__ctrl4);
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
