/*
 * Extends the standard drop-down list with an optional placeholder entry for "no selection",
 * enum-based item helpers, typed readers of the selected value, and its own option rendering. The
 * placeholder's text, value and on/off switch live in view state, and only non-default values are
 * stored. InsertNoSelectionItem puts the placeholder at index 0 whenever it is enabled and
 * missing. Every selection getter and setter, and the init, pre-render, data-bound and
 * selection-changed events, call that insert first, so the placeholder is in Items before any
 * selection is read or written. Render hands the control to the access-control and integration
 * helpers, and RenderContents then writes each visible item as an option tag.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI;
using System.Security.Cryptography;
using Velrarix.CMS.Business;
using log4net.Repository.Hierarchy;
using Velrarix.CMS.Web.Security;
using static Velrarix.CMS.Web.SB534NIntegration;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Sql;

namespace Velrarix.CMS.Web.Controls
{
    public class CMSDropDownList : DropDownList, ICanBeEnabledControl, IAccessControlField, ISB534NIntegrationControl
    {
        private const string NoSelectionItemText_ViewStateKey = "NoSelectionItemText";
        private const string NoSelectionItemValue_ViewStateKey = "NoSelectionItemValue";
        private const string EnableNoSelectionItem_ViewStateKey = "EnableNoSelectionItem";
        private const bool EnableNoSelectionItem_Default = false;
        /// <summary>
        /// When set through the two write-only Method properties below, these delegates replace the
        /// view-state flags as the source of the disable settings; as plain fields they are not
        /// kept across postbacks and must be assigned again on each request.
        /// </summary>
        Common.GetBooleanDelegate AlternateGetDisableOnSB534NIntegrated;
        Common.GetBooleanDelegate AlternateGetDisableOnNotSB534NIntegrated;

        #region Constructors

        /// <summary>
        /// Reads and writes the onChange attribute directly, so the script is rendered on the
        /// select element; an unset attribute reads as an empty string rather than null.
        /// </summary>
        public string OnClientSelectedIndexChanged
        {
            get
            {
                if (this.Attributes["onChange"] != null)
                {
                    return (string)this.Attributes["onChange"];
                }
                else
                {
                    return string.Empty;
                }
            }
            set { this.Attributes["onChange"] = value; }
        }

        /// <summary>
        /// Same pattern as above for the onFocus attribute.
        /// </summary>
        public string OnClientFocus
        {
            get
            {
                if (this.Attributes["onFocus"] != null)
                {
                    return (string)this.Attributes["onFocus"];
                }
                else
                {
                    return string.Empty;
                }
            }
            set { this.Attributes["onFocus"] = value; }
        }



        /// <summary>
        /// Only true is stored in view state; setting false removes the key and the getter falls
        /// back to the false default, so the two cases cannot be told apart.
        /// </summary>
        public bool EnableNoSelectionItem
        {
            get
            {
                if (ViewState[EnableNoSelectionItem_ViewStateKey] == null)
                {
                    return EnableNoSelectionItem_Default;
                }
                return (bool)ViewState[EnableNoSelectionItem_ViewStateKey];
            }
            set
            {
                if (!value)
                {
                    // save astorage space
                    ViewState.Remove(EnableNoSelectionItem_ViewStateKey);
                }
                else
                {
                    ViewState[EnableNoSelectionItem_ViewStateKey] = value;
                }
            }
        }


        /// <summary>
        /// Falls back to the resource default text when nothing is stored; assigning exactly that
        /// default removes the key instead of storing a copy.
        /// </summary>
        public string NoSelectionItemText
        {
            get
            {
                if (ViewState[NoSelectionItemText_ViewStateKey] == null)
                {
                    return Resources.iManager.Default_NoSelectionText;
                }
                return ViewState[NoSelectionItemText_ViewStateKey].ToString();
            }
            set
            {
                if (value.Equals(Resources.iManager.Default_NoSelectionText))
                {
                    // save astorage space
                    ViewState.Remove(NoSelectionItemText_ViewStateKey);
                }
                else
                {
                    ViewState[NoSelectionItemText_ViewStateKey] = value;
                }
            }
        }

        /// <summary>
        /// Uses int.Parse, so it throws FormatException when the placeholder value is not numeric.
        /// </summary>
        public int NoSelectionItemValueAsInt32 { get { return int.Parse(NoSelectionItemValue); } }

        /// <summary>
        /// The getter falls back to the overridable NoSelectionItemValue_Default, while the setter
        /// removes the key when the value equals the resource default value.
        /// </summary>
        public string NoSelectionItemValue
        {
            get
            {
                if (ViewState[NoSelectionItemValue_ViewStateKey] == null)
                {
                    return NoSelectionItemValue_Default;
                }
                return ViewState[NoSelectionItemValue_ViewStateKey].ToString();
            }
            set
            {
                if (value.Equals(Resources.iManager.Default_NoSelectionValue))
                {
                    // save astorage space
                    ViewState.Remove(NoSelectionItemValue_ViewStateKey);
                }
                else
                {
                    ViewState[NoSelectionItemValue_ViewStateKey] = value;
                }
            }
        }

        /// <summary>
        /// Subclasses override this to change the placeholder value used when none is stored in
        /// view state.
        /// </summary>
        protected virtual string NoSelectionItemValue_Default { get { return Resources.iManager.Default_NoSelectionValue; } }

        /// <summary>
        /// Yields null when the list is empty or the placeholder is selected, otherwise the
        /// selected value parsed as an int. Setting null, or a number with no matching item,
        /// selects the placeholder value: e.g. setting 5 on a list holding only values 1 and 2
        /// selects NoSelectionItemValue.
        /// </summary>
        public int? SelectedValueAsNullableInt32
        {
            get
            {
                if (Items.Count == 0 || IsNoSelectionItemSelected)
                {
                    return null;
                }
                else
                {
                    return SelectedValueAsInt32;
                }
            }
            set
            {
                if (value == null || Items.FindByValue(value.ToString()) == null)
                {
                    this.SelectedValue = NoSelectionItemValue;
                }
                else
                {
                    this.SelectedValue = value.Value.ToString();
                }
            }
        }

        public int SelectedValueAsInt32 { get { return int.Parse(SelectedValue); } }

        public short SelectedValueAsInt16 { get { return short.Parse(SelectedValue); } }

        public bool SelectedValueAsBoolean { get { return bool.Parse(SelectedValue); } }

        /// <summary>
        /// Inserting the placeholder before delegating means the base property always finds it in
        /// Items, so selecting NoSelectionItemValue works even before PreRender.
        /// </summary>
        public override string SelectedValue
        {
            get
            {
                InsertNoSelectionItem();
                return base.SelectedValue;
            }
            set
            {
                InsertNoSelectionItem();
                base.SelectedValue = value;
            }
        }

        /// <summary>
        /// Same insert-first rule as SelectedValue, so index 0 refers to the placeholder whenever
        /// it is enabled.
        /// </summary>
        public override int SelectedIndex
        {
            get
            {
                InsertNoSelectionItem();
                return base.SelectedIndex;
            }
            set
            {
                InsertNoSelectionItem();
                base.SelectedIndex = value;
            }
        }

        public override ListItem SelectedItem
        {
            get
            {
                InsertNoSelectionItem();
                return base.SelectedItem;
            }
        }

        /// <summary>
        /// Reading SelectedValue here also inserts the placeholder if it is enabled.
        /// </summary>
        public bool IsNoSelectionItemSelected { get { return SelectedValue == NoSelectionItemValue; } }




        public ListItem AddItem(string text, string value)
        {
            ListItem itemToAdd = new ListItem(text, value);
            this.Items.Add(itemToAdd);
            return itemToAdd;
        }

        public ListItem AddItem(string text)
        {
            ListItem itemToAdd = new ListItem(text);
            this.Items.Add(itemToAdd);
            return itemToAdd;
        }

        /// <summary>
        /// The item value is the enum's integer value as text, and the text comes from
        /// WebCommon.GetTextFromAttributeByEnum; e.g. a member with value 3 becomes an item with
        /// value "3".
        /// </summary>
        public ListItem AddItemByEnum(Enum enumValue)
        {
            string value = Convert.ToInt32(enumValue).ToString();
            string text = WebCommon.GetTextFromAttributeByEnum(enumValue);
            ListItem itemToAdd = new ListItem(text, value);
            this.Items.Add(itemToAdd);
            return itemToAdd;
        }


        /// <summary>
        /// Assigns only when the current selection differs; the comparison reads SelectedValue,
        /// which also inserts the placeholder.
        /// </summary>
        public void SetSelectedValueByEnum(Enum enumValue)
        {
            string value = Convert.ToInt32(enumValue).ToString();

            if (SelectedValue != value)
            {
                SelectedValue = value;
            }
        }

        /// <summary>
        /// Adds one item per argument in argument order, with no check for duplicates.
        /// </summary>
        public void AddItemByEnum(params Enum[] enumValue)
        {
            foreach (Enum enm in enumValue)
            {
                AddItemByEnum(enm);
            }
        }

        /// <summary>
        /// Removes the list item with the value matching the passed Enum from the DropDownList.
        /// </summary>
        /// <param name="enumValue">The Enum converted to a string that determines the value of the ListItem to remove from the DropDownList.</param>
        public void RemoveItemByEnum(Enum enumValue)
        {
            string value = Convert.ToInt32(enumValue).ToString();
            string text = WebCommon.GetTextFromAttributeByEnum(enumValue);
            // ListItem equality compares both text and value, so only an item whose text also
            // matches the enum's attribute text is removed.
            Items.Remove(new ListItem(text, value));
        }

        /// <summary>
        /// Removes the list item with the value matching the passed Enum from the DropDownList.
        /// </summary>
        /// <param name="enumValue">The Enum converted to a string that determines the value of the ListItem to remove from the DropDownList.</param>
        public void RemoveItemByEnumValue(Enum enumValue)
        {
            string enumValueAsString = Convert.ToInt32(enumValue).ToString();
            // Matches on value only, unlike RemoveItemByEnum, which also needs matching text.
            Items.Remove(Items.FindByValue(enumValueAsString));
        }


        /// <summary>
        /// Finds the ListItem whose value maps to the passed enum.
        /// </summary>
        /// <param name="enumValue"></param>
        /// <returns></returns>
        public ListItem FindByEnumValue(Enum enumValue)
        {
            string stringValue = EnumHelper.ConvertToString(enumValue);
            return Items.FindByValue(stringValue);
        }


        /// <summary>
        /// Copies the items into an array, sorts it with ListItemComparer, then clears and re-adds
        /// the same item objects, so their attributes and selection stay with them. The
        /// placeholder, if present, is sorted with the rest rather than kept at index 0.
        /// </summary>
        public void SortItems()
        {
            ListItem[] listItems = new ListItem[Items.Count];
            for (int i = 0; i < listItems.Length; i++)
            {
                listItems[i] = Items[i];
            }

            Array.Sort(listItems, new ListItemComparer());

            Items.Clear();
            Items.AddRange(listItems);
        }


        /// <summary>
        /// Does nothing while the placeholder is disabled; otherwise inserts it at index 0 only if
        /// no item already has its value, so the repeated calls from the many hooks never add a
        /// second one.
        /// </summary>
        private void InsertNoSelectionItem()
        {
            if (!EnableNoSelectionItem)
            {
                return;
            }

            if (Items.FindByValue(NoSelectionItemValue) == null)
            {
                Items.Insert(0, new ListItem(NoSelectionItemText, NoSelectionItemValue));
            }
        }

        /// <summary>
        /// For example "Status" becomes "-- Status --".
        /// </summary>
        public static string FormatHeaderText(string plainHeaderText)
        {
            return string.Format("-- {0} --", plainHeaderText);
        }

        /// <summary>
        /// Fills only an empty list, so without clearBeforePopulate a list that already has items,
        /// such as one restored from view state on postback, is left as it is. Every value of T is
        /// added through AddItemByEnum, and Enum.GetValues requires T to be an enum type.
        /// </summary>
        public void PopulateFromEnum<T>(bool clearBeforePopulate = false)
        {
            if (clearBeforePopulate)
            {
                this.Items.Clear();
            }
            if (this.Items.Count == 0)
            {
                foreach (System.Enum value in System.Enum.GetValues(typeof(T)))
                {
                    this.AddItemByEnum(value);
                }
            }
        }

        #endregion

        #region NoSelectionItemAble Members

        /// <summary>
        /// Selects by the placeholder's value; the setter inserts the placeholder first when it is
        /// enabled.
        /// </summary>
        public void SetSelectedItemToNoSelectionItem()
        {
            SelectedValue = NoSelectionItemValue;
        }

        #endregion

        /// <summary>
        /// Recognises only the literal substrings "display: none" and "display:none" in the item's
        /// style attribute; items matching either are left out by RenderContents.
        /// </summary>
        bool DoesItemContainDisplayNoneStyleAttribute(ListItem item)
        {
            // has style?
            if (item.Attributes["style"] != null)
            {
                if (item.Attributes["style"].Contains("display: none") || item.Attributes["style"].Contains("display:none"))
                {
                    return true;
                }
            }
            return false;
        }

        #region IAccessControlField Members

        /// <summary>
        /// Defaults to AmendOnly when nothing is stored in view state.
        /// </summary>
        [Description("A role must have at least this level of write permission to use the drop down list.")]
        [DefaultValue(typeof(Security.eWritePermission), "AmendOnly")]
        public Security.eWritePermission MinimumRequiredWritePermission
        {
            get
            {
                if (ViewState["RequiredWritePermission"] == null)
                {
                    return eWritePermission.AmendOnly;
                }
                return (eWritePermission)ViewState["RequiredWritePermission"];
            }
            set { ViewState["RequiredWritePermission"] = value; }
        }

        #endregion


        #region ISB534NIntegrationControl Members

        /// <summary>
        /// A delegate assigned through AlternateGetDisableOnSB534NIntegratedMethod takes precedence
        /// over the stored flag, which defaults to false when unset.
        /// </summary>
        [Description("Disable the control if CMS is integrated with SB534N.")]
        [DefaultValue(typeof(bool), "false")]
        public bool DisableOnSB534NIntregrated
        {
            get
            {
                if (AlternateGetDisableOnSB534NIntegrated != null)
                {
                    return AlternateGetDisableOnSB534NIntegrated();
                }
                else
                {
                    return ViewState["DisableOnSB534N_Intregrated"] == null ? false : (bool)ViewState["DisableOnSB534N_Intregrated"];
                }
            }
            set { ViewState["DisableOnSB534N_Intregrated"] = value; }
        }

        /// <summary>
        /// Write-only; assigning null makes the getter fall back to the view-state flag.
        /// </summary>
        public Common.GetBooleanDelegate AlternateGetDisableOnSB534NIntegratedMethod
        {
            set { AlternateGetDisableOnSB534NIntegrated = value; }
        }

        /// <summary>
        /// Same precedence as above: the delegate, when set, overrides the stored flag.
        /// </summary>
        [Description("Disable the control if CMS is not integrated with SB534N.")]
        [DefaultValue(typeof(bool), "false")]
        public bool DisableOnNotSB534NIntregrated
        {
            get
            {
                if (AlternateGetDisableOnNotSB534NIntegrated != null)
                {
                    return AlternateGetDisableOnNotSB534NIntegrated();
                }
                else
                {
                    return ViewState["DisableOnNotSB534N_Intregrated"] == null ? false : (bool)ViewState["DisableOnNotSB534N_Intregrated"];
                }
            }
            set { ViewState["DisableOnNotSB534N_Intregrated"] = value; }
        }

        public Common.GetBooleanDelegate AlternateGetDisableOnNotSB534NIntegratedMethod
        {
            set { AlternateGetDisableOnNotSB534NIntegrated = value; }
        }

        #endregion

        #region Overrides

        /// <summary>
        /// Applies the cmsDDL class only when the markup supplied none, then inserts the
        /// placeholder before base initialisation.
        /// </summary>
        protected override void OnInit(EventArgs e)
        {
            if (string.IsNullOrEmpty(CssClass))
            {
                CssClass = "cmsDDL";
            }

            InsertNoSelectionItem();
            base.OnInit(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            InsertNoSelectionItem();  // This is because this could be optionally turned off or on here (e.g. after inital callback data)
            base.OnPreRender(e);
        }

        /// <summary>
        /// Replaces the base option rendering: items styled display none are omitted entirely, each
        /// option gets its own class or cmsDDL, and the value attribute is left out when the value
        /// is empty.
        /// </summary>
        protected override void RenderContents(HtmlTextWriter writer)
        {
            foreach (ListItem item in Items)
            {
                if (!DoesItemContainDisplayNoneStyleAttribute(item))
                {
                    writer.WriteBeginTag("OPTION"); // "<option "
                    if (item.Attributes["class"] != null)
                    {
                        writer.WriteAttribute("class", (string)item.Attributes["class"]);
                    }
                    else
                    {
                        writer.WriteAttribute("class", "cmsDDL");
                    }
                    // A browser submits an option's text when it has no value attribute.
                    if (item.Value != string.Empty)
                    {
                        writer.WriteAttribute("value", item.Value);
                    }
                    if (item.Selected)
                    {
                        writer.WriteAttribute("selected", "selected");
                    }
                    if (!item.Enabled)
                    {
                        writer.WriteAttribute("disabled", "disabled");
                    }
                    writer.Write('>'); // "<option value="MandatoryMusicOnHoldFilename" selected="selected""
                    // Item text is HTML-encoded as it is written.
                    writer.WriteEncodedText(item.Text); // "<option value="MandatoryMusicOnHoldFilename" selected="selected">Mandatory Music-on-Hold Filename"
                    writer.WriteEndTag("OPTION"); // "<option value="MandatoryMusicOnHoldFilename" selected="selected">Mandatory Music-on-Hold Filename</option>"
                }
            }
        }

        /// <summary>
        /// The access-control and the two integration helpers receive this control immediately
        /// before base rendering, so whatever they change applies to this output.
        /// </summary>
        protected override void Render(HtmlTextWriter writer)
        {
            AccessControlFieldHelper.DisableOnRestrictedAccess(this);
            SB534NIntegration.DisableOnIntegrated(this);
            SB534NIntegration.DisableOnNotIntegrated(this);
            base.Render(writer);
        }

        /// <summary>
        /// Runs after base.OnDataBound so that, if binding replaced the items, the placeholder is
        /// put back at index 0.
        /// </summary>
        protected override void OnDataBound(EventArgs e)
        {
            base.OnDataBound(e);
            InsertNoSelectionItem();
        }

        /// <summary>
        /// Inserts before the base raises SelectedIndexChanged, so handlers that read the selection
        /// find the placeholder in Items.
        /// </summary>
        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            InsertNoSelectionItem();
            base.OnSelectedIndexChanged(e);
        }

        #endregion

        public class InvalidSelectionException : Exception
        {
            public InvalidSelectionException() : base() { }
        }


    }
}
