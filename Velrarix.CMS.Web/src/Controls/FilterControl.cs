/*
 * Abstract base for the filters a FilterBarControl hosts: it supplies the FilterValueChanged event
 * the bar subscribes to and leaves the selected value, no-filter value, enabled state and label to
 * subclasses.
 */
using System;
using System.Web.UI;

namespace Velrarix.CMS.Web.Controls
{
    abstract public class FilterControl : UserControl
    {
        public event EventHandler FilterValueChanged;

        protected virtual void OnFilterValueChanged(object sender, EventArgs e)
        {
            if (FilterValueChanged != null)
            {
                FilterValueChanged(sender, e);
            }
        }

        abstract public string SelectedValue { get; set; }

        abstract public string NoFilterValue { get; set; }

        abstract public bool Enabled { get; set; }

        abstract public string FilterLabel { get; set; }
    }
}
