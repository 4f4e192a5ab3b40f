/*
 * Lets the user pick the type of one numbered expansion unit from a list of ExpansionUnitType
 * values. The last committed type is kept in view state. When the selection changes, LayoutChanged
 * reports the unit number together with the type the unit had before the change. Only after that
 * is the new type recorded.
 */
namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    using System;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.BusinessModel;

    public partial class ExpansionUnitSelector : UserControl, IHaveChildAjaxInitiator, IHaveChildAjaxTarget
    {
        public event LayoutChangedEventHandler LayoutChanged;

        private const string ExpansionUnitType_ViewStateKey = "ExpansionUnitType";

        public int UnitNumber
        {
            get
            {
                // The getter parses only the last character of the label text, so it reads back
                // the setter's value only when the formatted label ends in a single digit.
                return int.Parse(lblUnit.Text.Substring(lblUnit.Text.Length - 1));
            }
            set
            {
                lblUnit.Text = string.Format((string)GetLocalResourceObject("ExpansionUnitLabel"), value);
            }
        }
        /// <summary>
        /// The same list both starts this control's Ajax requests and receives their updates.
        /// </summary>
        Control IHaveChildAjaxInitiator.AjaxInitiator
        {
            get { return ddlUnit; }
        }
        Control IHaveChildAjaxTarget.AjaxTarget
        {
            get { return ddlUnit; }
        }

        public bool Enabled
        {
            get
            {
                return this.ddlUnit.Enabled;
            }
            set
            {
                this.ddlUnit.Enabled = value;
            }
        }

        private ExpansionUnitType SavedUnitType
        {
            get
            {
                if (this.ViewState[ExpansionUnitType_ViewStateKey] == null)
                {
                    // When nothing has been stored, this returns -1 cast to the enum, the same
                    // value OnInit selects.
                    return (ExpansionUnitType)(-1);
                }
                return (ExpansionUnitType)this.ViewState[ExpansionUnitType_ViewStateKey];
            }
            set
            {
                this.ViewState[ExpansionUnitType_ViewStateKey] = value;
            }
        }

        public ExpansionUnitType UnitType
        {
            get
            {
                return (ExpansionUnitType)ddlUnit.SelectedValueAsInt32;
            }
            set
            {
                // Setting the type also records it as saved, so a later change reports this value
                // as the previous type.
                ddlUnit.SelectedValue = ((int)value).ToString();
                this.SavedUnitType = this.UnitType;
            }
        }

        public bool AutoPostBack
        {
            get
            {
                return ddlUnit.AutoPostBack;
            }
            set
            {
                ddlUnit.AutoPostBack = value;
            }
        }

        protected virtual void OnLayoutChanged(LayoutChangedEventArgs e)
        {
            if (LayoutChanged != null)
            {
                LayoutChanged(this, e);
            }
        }

        protected override void OnInit(EventArgs e)
        {
            base.OnInit(e);

            // When the list has no items, adds one item per ExpansionUnitType value and then
            // selects the item whose value is -1.
            if (ddlUnit.Items.Count == 0)
            {
                foreach (ExpansionUnitType unitType in Enum.GetValues(typeof(ExpansionUnitType)))
                {
                    ddlUnit.AddItemByEnum(unitType);
                }

                ddlUnit.SelectedValue = (-1).ToString();
            }
        }


        protected void ddlUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The event must be raised before SavedUnitType is overwritten; in the reverse order
            // the new type would be reported as the old one.
            this.OnLayoutChanged(new LayoutChangedEventArgs(this.UnitNumber, this.SavedUnitType));
            this.SavedUnitType = this.UnitType;
        }
	}
}
