using System;
using System.Collections.Generic;
using System.Web.UI;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// The rotating messages of the banner (~/Controls/WidgetBannerRotator.ascx): a RadRotator (wbRotator)
    /// whose items show MyRotatorText with the CSS class MyRotatorCssClass. For a signed-in administrator it
    /// shows the licence notice (Licence.GetLicenceText) when there is one; otherwise nothing.
    /// </summary>
    public class WidgetBannerRotator : UserControl
    {
        protected global::Telerik.Web.UI.RadRotator wbRotator;

        /// <summary>One message of the rotator.</summary>
        public class RotatorItem
        {
            public RotatorItem(string text, string cssClass)
            {
                MyRotatorText = text;
                MyRotatorCssClass = cssClass;
            }

            public string MyRotatorText { get; private set; }

            public string MyRotatorCssClass { get; private set; }
        }

        protected override void OnPreRender(EventArgs e)
        {
            List<RotatorItem> items = new List<RotatorItem>();
            if (Page.User != null && Page.User.Identity.IsAuthenticated)
            {
                string licenceText = Licence.GetLicenceText();
                if (!string.IsNullOrEmpty(licenceText))
                {
                    items.Add(new RotatorItem(licenceText, Licence.IsStateValid() ? "wbRotatorText" : "wbRotatorWarningText"));
                }
            }
            wbRotator.DataSource = items;
            wbRotator.DataBind();
            wbRotator.Visible = items.Count > 0;
            base.OnPreRender(e);
        }
    }
}
