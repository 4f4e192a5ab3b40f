/*
 * Numeric filter built on a numeric text box: the filter's enabled state and selected value map
 * straight onto the text box's Enabled and Text, and the caption onto its label.
 */
using Velrarix.CMS.Web.Classes.Controls;

namespace Velrarix.CMS.Web.Controls.Filters
{
    public class NumericFilter : NumericFilterControl
    {
        #region Controls

        protected System.Web.UI.WebControls.Label lblFilter;
        protected CMSNumericTextBox txtNumericFilter;

        #endregion

        #region Properties and Fields

        public override bool Enabled
        {
            get { return this.txtNumericFilter.Enabled; }
            set { this.txtNumericFilter.Enabled = value; }
        }

        public override string FilterLabel
        {
            get { return this.lblFilter.Text; }
            set { this.lblFilter.Text = value; }
        }

        public override string NoFilterValue
        {
            get
            {
                throw new System.NotImplementedException();
            }

            set
            {
                throw new System.NotImplementedException();
            }
        }

        protected override CMSNumericTextBox NumericTextBoxControl
        {
            get { return this.txtNumericFilter; }
        }

        public override string SelectedValue
        {
            // The value is the raw text of the box with no parsing here, so an empty box yields an
            // empty string and a value that is set is written unchanged.
            get { return this.txtNumericFilter.Text; }
            set { this.txtNumericFilter.Text = value; }
        }

        #endregion
    }
}
