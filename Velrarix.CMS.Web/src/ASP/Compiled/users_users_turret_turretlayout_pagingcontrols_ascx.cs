using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;

namespace ASP
{
    [System.Runtime.CompilerServices.CompilerGlobalScope]
    public class users_users_turret_turretlayout_pagingcontrols_ascx : global::Velrarix.CMS.Web.Users.TurretLayout.PagingControls
    {
        public users_users_turret_turretlayout_pagingcontrols_ascx()
        {
            AppRelativeVirtualPath = "~/Users/Users/Turret/TurretLayout/PagingControls.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            Panel bottomBar = new Panel();
            bottomBar.ApplyStyleSheetSkin(Page);
            ((IAttributeAccessor)bottomBar).SetAttribute("class", "turretLayoutBottomBarElement");

            AddChild(bottomBar, new LiteralControl("\r\n    "));
            AddChild(bottomBar, BuildPageLabel());
            AddChild(bottomBar, new LiteralControl("\r\n    "));
            AddChild(bottomBar, BuildPageDropDown());
            AddChild(bottomBar, new LiteralControl("\r\n    "));
            AddChild(bottomBar, BuildPageLink());
            AddChild(bottomBar, new LiteralControl("\r\n    "));
            AddChild(bottomBar, BuildEditPageButton());
            AddChild(bottomBar, new LiteralControl("\r\n    "));
            AddChild(bottomBar, BuildSubPageDropDown());
            AddChild(bottomBar, new LiteralControl("\r\n"));

            ((IParserAccessor)this).AddParsedSubObject(bottomBar);
        }

        private static void AddChild(Control parent, Control child)
        {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        private string GetResourceText(string key)
        {
            return Convert.ToString(GetLocalResourceObject(key), CultureInfo.CurrentCulture);
        }

        private Label BuildPageLabel()
        {
            Label label = new Label();
            lblPage = label;
            label.ApplyStyleSheetSkin(Page);
            label.ID = "lblPage";
            label.Text = GetResourceText("PageNumberText");
            return label;
        }

        private PageDropDownList BuildPageDropDown()
        {
            PageDropDownList dropDown = new PageDropDownList();
            ddlPage = dropDown;
            dropDown.ApplyStyleSheetSkin(Page);
            dropDown.ID = "ddlPage";
            dropDown.Width = new Unit(130d, UnitType.Pixel);
            dropDown.MinimumRequiredWritePermission = eWritePermission.None;
            dropDown.AutoPostBack = true;
            dropDown.SelectedIndexChanged += ddlPage_SelectedIndexChanged;
            return dropDown;
        }

        private CMSLink BuildPageLink()
        {
            CMSLink link = new CMSLink();
            urlKeyPage = link;
            link.ApplyStyleSheetSkin(Page);
            link.ID = "urlKeyPage";
            link.NavigationTargetRecordType = CMSRecordType.KeyPage;
            return link;
        }

        private FormButton BuildEditPageButton()
        {
            FormButton button = new FormButton();
            btnEditPage = button;
            button.ApplyStyleSheetSkin(Page);
            button.ID = "btnEditPage";
            button.CausesValidation = false;
            button.MinimumRequiredWritePermission = eWritePermission.AmendOnly;
            button.Enabled = true;
            button.Text = GetResourceText("EditPageButtonText");
            button.Click += EditButton_Click;
            return button;
        }

        private CMSDropDownList BuildSubPageDropDown()
        {
            CMSDropDownList dropDown = new CMSDropDownList();
            ddlSubPage = dropDown;
            dropDown.ApplyStyleSheetSkin(Page);
            dropDown.ID = "ddlSubPage";
            dropDown.Width = new Unit(44d, UnitType.Pixel);
            dropDown.MinimumRequiredWritePermission = eWritePermission.None;
            dropDown.AutoPostBack = true;
            dropDown.SelectedIndexChanged += ddlSubPage_SelectedIndexChanged;
            return dropDown;
        }
    }
}
