/*
 * Wraps a CMSDropDownList as a FilterControl. The filter's values, enabled state and width go
 * straight to that list, and the list serves as both the Ajax initiator and the Ajax target. An
 * optional "null values" item can be added: its flag, text and value live in ViewState, OnLoad
 * hooks the list's DataBound event when the flag is on, and each bind then inserts the item at the
 * top unless an item with that value already exists. Selection changes are raised again as
 * FilterValueChanged, with this control as the sender.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Resources;

namespace Velrarix.CMS.Web.Controls
{
    abstract public class DropDownListFilterControl : FilterControl, IHaveChildAjaxInitiator, IHaveChildAjaxTarget
    {
        const string NullValuesItemText_ViewStateKey = "NullValuesItemText";
        const string NullValuesItemValue_ViewStateKey = "NullValuesItemValue";
        const string EnableNullValuesItem_ViewStateKey = "EnableNullValuesItem";

        const bool EnableNullValuesItem_Default = false;

        /// <summary>
        /// Supplied by the derived control; every forwarding property below reads and writes this
        /// list, so it must be non-null whenever they are used.
        /// </summary>
        abstract protected CMSDropDownList ddlControl { get; }

        Control IHaveChildAjaxInitiator.AjaxInitiator
        {
            get { return ddlControl; }
        }

        Control IHaveChildAjaxTarget.AjaxTarget
        {
            get { return ddlControl; }
        }

        public override string NoFilterValue
        {
            get { return this.ddlControl.NoSelectionItemValue; }
            set { this.ddlControl.NoSelectionItemValue = value; }
        }

        public override string SelectedValue
        {
            get { return this.ddlControl.SelectedValue; }
            set { this.ddlControl.SelectedValue = value; }
        }

        public override bool Enabled
        {
            get { return this.ddlControl.Enabled; }
            set { this.ddlControl.Enabled = value; }
        }

        public Unit Width
        {
            get { return this.ddlControl.Width; }
            set { this.ddlControl.Width = value; }
        }

        public bool EnableNullValuesItem
        {
            get
            {
                // False is stored as an absent key (see the setter), so a missing entry means
                // disabled.
                if (this.ViewState[EnableNullValuesItem_ViewStateKey] == null)
                {
                    return false;
                }
                else
                {
                    return (bool)this.ViewState[EnableNullValuesItem_ViewStateKey];
                }
            }
            set
            {
                // Only true is kept in ViewState; setting false removes the key, which the getter
                // reads back as false.
                if (value)
                {
                    this.ViewState[EnableNullValuesItem_ViewStateKey] = value;
                }
                else
                {
                    this.ViewState.Remove(EnableNullValuesItem_ViewStateKey);
                }
            }
        }

        public string NullValuesItemText
        {
            get
            {
                // With no stored text the iManager default is returned, so the default never has
                // to be stored.
                if (this.ViewState[NullValuesItemText_ViewStateKey] == null)
                {
                    return iManager.Default_NotSetText;
                }
                else
                {
                    return this.ViewState[NullValuesItemText_ViewStateKey].ToString();
                }
            }
            set
            {
                // The value must not be null, because Equals is called on it; assigning the
                // default removes the key rather than storing a copy.
                if (value.Equals(iManager.Default_NotSetText))
                {
                    this.ViewState.Remove(NullValuesItemText_ViewStateKey);
                }
                else
                {
                    this.ViewState[NullValuesItemText_ViewStateKey] = value;
                }
            }
        }

        public string NullValuesItemValue
        {
            get
            {
                if (this.ViewState[NullValuesItemValue_ViewStateKey] == null)
                {
                    return iManager.Default_NotSetValue;
                }
                else
                {
                    return this.ViewState[NullValuesItemValue_ViewStateKey].ToString();
                }
            }
            set
            {
                // Same storage rule as NullValuesItemText: the default value is held as an absent
                // key, and null input would throw here.
                if (value.Equals(iManager.Default_NotSetValue))
                {
                    this.ViewState.Remove(NullValuesItemValue_ViewStateKey);
                }
                else
                {
                    this.ViewState[NullValuesItemValue_ViewStateKey] = value;
                }
            }
        }

        public bool IsNoFilterItemSelected
        {
            get
            {
                // Plain string comparison against whatever the list currently reports; if
                // NoFilterValue and NullValuesItemValue were equal, both this and
                // IsNullValuesItemSelected would be true.
                return SelectedValue == NoFilterValue;
            }
        }

        public bool IsNullValuesItemSelected
        {
            get
            {
                return SelectedValue == NullValuesItemValue;
            }
        }

        protected void InsertNullValuesItem()
        {
            // The lookup keeps repeated binds from adding a second null item; inserting at index 0
            // puts it above every bound item, e.g. bound ["A","B"] becomes
            // [NullValuesItemText,"A","B"].
            if (ddlControl.Items.FindByValue(NullValuesItemValue) == null)
            {
                ddlControl.Items.Insert(0, new ListItem(NullValuesItemText, NullValuesItemValue));
            }
        }

        public void SetSelectedItemToNoFilterValueItem()
        {
            // The selection is left unchanged when the list has no item carrying NoFilterValue.
            if (ddlControl.Items.FindByValue(this.NoFilterValue) != null)
            {
                this.ddlControl.SelectedValue = this.NoFilterValue;
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            // The flag is read once here, so turning it on after Load in this request attaches no
            // handler and no item is inserted on a later bind.
            if (EnableNullValuesItem)
            {
                ddlControl.DataBound += new EventHandler(this.ddlControl_DataBound);
            }

            base.OnLoad(e);
        }

        protected void ddlControl_DataBound(object sender, EventArgs e)
        {
            // Checked again because the flag can be cleared between Load and the bind.
            if (EnableNullValuesItem)
            {
                InsertNullValuesItem();
            }
        }

        protected void ddlFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A fresh EventArgs is passed with this control as the sender, which is what
            // FilterBarControl relays onward.
            OnFilterValueChanged(this, new EventArgs());
        }
    }
}
