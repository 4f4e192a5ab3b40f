// Compiled form of the filter drop-down of controls_filters_devicestatusfilter_ascx: the builder that the control tree in
// src/ASP/Compiled/controls_filters_devicestatusfilter_ascx.cs calls, written from the filter's code-behind (ddlFilter, its
// "no selection" item, ddlFilter_SelectedIndexChanged).
namespace ASP {
    using System.Diagnostics;
    using System.Web.UI;

    public partial class controls_filters_devicestatusfilter_ascx {

        /// <summary>
        /// Builds the filter drop-down and stores it in ddlFilter. Its first item is the "no selection"
        /// item that stands for no filter; a change posts back and raises the filter's
        /// FilterValueChanged through ddlFilter_SelectedIndexChanged.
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
            @__ctrl.SelectedIndexChanged += new System.EventHandler(this.ddlFilter_SelectedIndexChanged);
            return @__ctrl;
        }
    }
}
