// Compiled form of the number box of controls_filters_numericfilter_ascx: the builder that the control
// tree in src/ASP/Compiled/controls_filters_numericfilter_ascx.cs calls, written from the filter's
// code-behind (txtNumericFilter, a ~/Controls/CMSNumericTextBox.ascx).
namespace ASP {
    using System.Diagnostics;
    using System.Web.UI;

    public partial class controls_filters_numericfilter_ascx {

        /// <summary>
        /// Builds the number box of the filter and stores it in txtNumericFilter. A change posts back and
        /// raises the filter's FilterValueChanged through txtNumericFilter_TextChanged.
        /// </summary>
        [DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSNumericTextBox @__BuildControltxtNumericFilter() {
            global::ASP.CMSNumericTextBox @__ctrl;
            @__ctrl = new global::ASP.CMSNumericTextBox();
            this.txtNumericFilter = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtNumericFilter";
            @__ctrl.AutoPostBack = true;
            @__ctrl.TextChanged += new System.EventHandler(this.txtNumericFilter_TextChanged);
            return @__ctrl;
        }
    }
}
