// A stand-in for the combo box of the Telerik.Web.UI suite, written from the web site's callers only: a
// drop-down list (a select element) whose items keep their text, value, image and state across post-backs.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Collections.Specialized;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public class RadComboBoxItem : ControlItem
    {
        public RadComboBoxItem()
        {
        }

        public RadComboBoxItem(string text)
        {
            Text = text;
        }

        public RadComboBoxItem(string text, string value)
        {
            Text = text;
            Value = value;
        }

        public string ImageUrl
        {
            get { return (string)ViewState["ImageUrl"] ?? string.Empty; }
            set { ViewState["ImageUrl"] = value; }
        }

        public bool Selected
        {
            get { return (bool?)ViewState["Selected"] ?? false; }
            set { ViewState["Selected"] = value; }
        }

        public RadComboBox ComboBoxParent { get; internal set; }

        public int Index
        {
            get { return ComboBoxParent == null ? -1 : ComboBoxParent.Items.IndexOf(this); }
        }
    }

    public class RadComboBoxItemCollection : Collection<RadComboBoxItem>
    {
        private readonly RadComboBox _owner;

        internal RadComboBoxItemCollection(RadComboBox owner)
        {
            _owner = owner;
        }

        protected override void InsertItem(int index, RadComboBoxItem item)
        {
            item.ComboBoxParent = _owner;
            base.InsertItem(index, item);
        }

        public RadComboBoxItem FindItemByValue(string value)
        {
            return this.FirstOrDefault(i => i.Value == value);
        }

        public RadComboBoxItem FindItemByText(string text)
        {
            return this.FirstOrDefault(i => i.Text == text);
        }
    }

    public class RadComboBoxSelectedIndexChangedEventArgs : EventArgs
    {
        public RadComboBoxSelectedIndexChangedEventArgs(string text, string oldText, string value, string oldValue)
        {
            Text = text;
            OldText = oldText;
            Value = value;
            OldValue = oldValue;
        }

        public string Text { get; private set; }

        public string OldText { get; private set; }

        public string Value { get; private set; }

        public string OldValue { get; private set; }
    }

    public delegate void RadComboBoxSelectedIndexChangedEventHandler(object sender, RadComboBoxSelectedIndexChangedEventArgs e);

    public class RadComboBox : WebControl, IPostBackDataHandler
    {
        private RadComboBoxItemCollection _items;
        private readonly AnimationSettings _expandAnimation = new AnimationSettings();
        private readonly AnimationSettings _collapseAnimation = new AnimationSettings();
        private string _oldText;
        private string _oldValue;

        public RadComboBox()
            : base(HtmlTextWriterTag.Select)
        {
        }

        public RadComboBoxItemCollection Items
        {
            get { return _items ?? (_items = new RadComboBoxItemCollection(this)); }
        }

        public int SelectedIndex
        {
            get
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Items[i].Selected)
                    {
                        return i;
                    }
                }
                return Items.Count > 0 ? 0 : -1;
            }
            set
            {
                for (int i = 0; i < Items.Count; i++)
                {
                    Items[i].Selected = i == value;
                }
            }
        }

        public RadComboBoxItem SelectedItem
        {
            get { return SelectedIndex >= 0 ? Items[SelectedIndex] : null; }
        }

        public string SelectedValue
        {
            get { return SelectedItem == null ? string.Empty : SelectedItem.Value; }
            set
            {
                RadComboBoxItem item = Items.FindItemByValue(value);
                if (item != null)
                {
                    SelectedIndex = Items.IndexOf(item);
                }
            }
        }

        public string Text
        {
            get { return SelectedItem == null ? string.Empty : SelectedItem.Text; }
            set
            {
                RadComboBoxItem item = Items.FindItemByText(value);
                if (item != null)
                {
                    SelectedIndex = Items.IndexOf(item);
                }
            }
        }

        public bool AutoPostBack
        {
            get { return (bool?)ViewState["AutoPostBack"] ?? false; }
            set { ViewState["AutoPostBack"] = value; }
        }

        public bool CausesValidation
        {
            get { return (bool?)ViewState["CausesValidation"] ?? true; }
            set { ViewState["CausesValidation"] = value; }
        }

        public string ValidationGroup
        {
            get { return (string)ViewState["ValidationGroup"] ?? string.Empty; }
            set { ViewState["ValidationGroup"] = value; }
        }

        public RenderMode RenderMode { get; set; }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public AnimationSettings ExpandAnimation
        {
            get { return _expandAnimation; }
        }

        [PersistenceMode(PersistenceMode.InnerProperty)]
        public AnimationSettings CollapseAnimation
        {
            get { return _collapseAnimation; }
        }

        public string OnClientLoad { get; set; }

        public string OnClientSelectedIndexChanging { get; set; }

        public string OnClientSelectedIndexChanged { get; set; }

        public event RadComboBoxSelectedIndexChangedEventHandler SelectedIndexChanged;

        public RadComboBoxItem FindItemByValue(string value)
        {
            return Items.FindItemByValue(value);
        }

        public RadComboBoxItem FindItemByText(string text)
        {
            return Items.FindItemByText(text);
        }

        protected override object SaveViewState()
        {
            // The items are kept in the control's own state, so those added in code survive the post-back.
            var items = new object[Items.Count];
            for (int i = 0; i < Items.Count; i++)
            {
                RadComboBoxItem item = Items[i];
                items[i] = new object[] { item.Text, item.Value, item.ImageUrl, item.Enabled, item.Selected };
            }
            return new Pair(base.SaveViewState(), items);
        }

        protected override void LoadViewState(object savedState)
        {
            var pair = savedState as Pair;
            if (pair == null)
            {
                base.LoadViewState(savedState);
                return;
            }
            base.LoadViewState(pair.First);
            Items.Clear();
            foreach (object[] state in (object[])pair.Second)
            {
                Items.Add(new RadComboBoxItem((string)state[0], (string)state[1])
                {
                    ImageUrl = (string)state[2],
                    Enabled = (bool)state[3],
                    Selected = (bool)state[4]
                });
            }
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            if (Page != null && Enabled)
            {
                Page.RegisterRequiresPostBack(this);
            }
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            writer.AddAttribute(HtmlTextWriterAttribute.Name, UniqueID);
            if (AutoPostBack && Page != null)
            {
                var options = new PostBackOptions(this, string.Empty) { PerformValidation = CausesValidation, ValidationGroup = ValidationGroup };
                writer.AddAttribute(HtmlTextWriterAttribute.Onchange, Page.ClientScript.GetPostBackEventReference(options, true));
            }
            base.AddAttributesToRender(writer);
        }

        protected override void RenderContents(HtmlTextWriter writer)
        {
            int selected = SelectedIndex;
            for (int i = 0; i < Items.Count; i++)
            {
                RadComboBoxItem item = Items[i];
                if (!item.Visible)
                {
                    continue;
                }
                writer.AddAttribute(HtmlTextWriterAttribute.Value, item.Value.Length > 0 ? item.Value : item.Text);
                if (i == selected)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Selected, "selected");
                }
                if (!item.Enabled)
                {
                    writer.AddAttribute(HtmlTextWriterAttribute.Disabled, "disabled");
                }
                if (item.ImageUrl.Length > 0)
                {
                    writer.AddAttribute("data-image", ResolveClientUrl(item.ImageUrl));
                }
                writer.RenderBeginTag(HtmlTextWriterTag.Option);
                writer.WriteEncodedText(item.Text);
                writer.RenderEndTag();
            }
        }

        bool IPostBackDataHandler.LoadPostData(string postDataKey, NameValueCollection postCollection)
        {
            string posted = postCollection[postDataKey];
            if (posted == null)
            {
                return false;
            }
            for (int i = 0; i < Items.Count; i++)
            {
                RadComboBoxItem item = Items[i];
                if ((item.Value.Length > 0 ? item.Value : item.Text) == posted)
                {
                    if (i == SelectedIndex)
                    {
                        return false;
                    }
                    _oldText = Text;
                    _oldValue = SelectedValue;
                    SelectedIndex = i;
                    return true;
                }
            }
            return false;
        }

        void IPostBackDataHandler.RaisePostDataChangedEvent()
        {
            if (AutoPostBack && CausesValidation && Page != null)
            {
                Page.Validate(ValidationGroup);
            }
            SelectedIndexChanged?.Invoke(this, new RadComboBoxSelectedIndexChangedEventArgs(Text, _oldText, SelectedValue, _oldValue));
        }
    }
}
