// A stand-in for the rotator of the Telerik.Web.UI suite, written from the web site's callers only: a
// data-bound list that makes one item (from ItemTemplate) per data row and shows them one after the other,
// FrameDuration milliseconds each (the client part is in Scripts/Core.js).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace Telerik.Web.UI
{
    public enum RotatorScrollDirection
    {
        Left = 1,
        Right = 2,
        Up = 4,
        Down = 8
    }

    /// <summary>One item of a rotator; the binding container of its template's controls.</summary>
    public class RadRotatorItem : WebControl, INamingContainer, IDataItemContainer
    {
        public RadRotatorItem(object dataItem, int index)
            : base(HtmlTextWriterTag.Div)
        {
            DataItem = dataItem;
            Index = index;
        }

        public object DataItem { get; set; }

        public int Index { get; private set; }

        int IDataItemContainer.DataItemIndex
        {
            get { return Index; }
        }

        int IDataItemContainer.DisplayIndex
        {
            get { return Index; }
        }
    }

    public class RadRotator : CompositeDataBoundControl
    {
        private readonly List<RadRotatorItem> _items = new List<RadRotatorItem>();

        [PersistenceMode(PersistenceMode.InnerProperty)]
        [TemplateContainer(typeof(RadRotatorItem))]
        public ITemplate ItemTemplate { get; set; }

        public int FrameDuration { get; set; } = 2000;

        public int ScrollDuration { get; set; } = 500;

        public RotatorScrollDirection ScrollDirection { get; set; } = RotatorScrollDirection.Left;

        public Unit ItemHeight { get; set; }

        public Unit ItemWidth { get; set; }

        public IList<RadRotatorItem> Items
        {
            get
            {
                EnsureChildControls();
                return _items;
            }
        }

        protected override HtmlTextWriterTag TagKey
        {
            get { return HtmlTextWriterTag.Div; }
        }

        protected override int CreateChildControls(IEnumerable dataSource, bool dataBinding)
        {
            _items.Clear();
            int index = 0;
            foreach (object dataItem in dataSource)
            {
                var item = new RadRotatorItem(dataBinding ? dataItem : null, index++);
                if (!ItemHeight.IsEmpty)
                {
                    item.Height = ItemHeight;
                }
                if (!ItemWidth.IsEmpty)
                {
                    item.Width = ItemWidth;
                }
                if (ItemTemplate != null)
                {
                    ItemTemplate.InstantiateIn(item);
                }
                Controls.Add(item);
                _items.Add(item);
                if (dataBinding)
                {
                    item.DataBind();
                }
            }
            return index;
        }

        protected override void OnPreRender(EventArgs e)
        {
            base.OnPreRender(e);
            ClientScriptHelper.RegisterCoreScript(Page);
            Page.ClientScript.RegisterStartupScript(typeof(RadRotator), "rotate_" + ClientID,
                string.Format(CultureInfo.InvariantCulture, "TelerikStub.rotate('{0}', {1});", ClientID, FrameDuration), true);
        }

        protected override void AddAttributesToRender(HtmlTextWriter writer)
        {
            base.AddAttributesToRender(writer);
            writer.AddStyleAttribute(HtmlTextWriterStyle.Overflow, "hidden");
        }
    }
}
