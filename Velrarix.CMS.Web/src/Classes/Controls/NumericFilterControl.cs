/*
 * Wraps a numeric text box, supplied by each subclass, as a filter. The same box serves as both
 * AJAX initiator and AJAX target, its width is passed straight through, and a change to its text
 * raises the filter's value-changed event.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Classes.Controls
{
    public abstract class NumericFilterControl : FilterControl, IHaveChildAjaxInitiator, IHaveChildAjaxTarget
    {
        protected abstract CMSNumericTextBox NumericTextBoxControl { get; }

        public Control AjaxInitiator
        {
            get { return NumericTextBoxControl; }
        }

        public Control AjaxTarget
        {
            get { return NumericTextBoxControl; }
        }

        public Unit Width
        {
            get { return NumericTextBoxControl.Width; }
            set { NumericTextBoxControl.Width = value; }
        }

        /// <summary>
        /// Meant to be wired to the text box's TextChanged event; it reports the filter control
        /// itself as the sender, not the text box.
        /// </summary>
        protected void txtNumericFilter_TextChanged(object sender, EventArgs e)
        {
            OnFilterValueChanged(this, new EventArgs());
        }
    }
}
