// Compiled form of ~/System/SystemServices/IntegrationServerSettings.ascx, written from its code-behind in the form of its sibling CMSSchedulerServerSettings.ascx (part 046): the settings field set with the read-only
// hostname and last-contacted boxes and the out-of-contact warning image that its code-behind binds.
namespace ASP {
    using System;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;

    public class system_systemservices_integrationserversettings_ascx : global::Velrarix.CMS.Web.SystemServices.IntegrationServerSettings {

        public system_systemservices_integrationserversettings_ascx() {
            this.AppRelativeVirtualPath = "~/System/SystemServices/IntegrationServerSettings.ascx";
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            AddChild(this, BuildSettingsFieldSet());
        }

        private static void AddChild(Control parent, Control child) {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        private string LocalText(string key) {
            return Convert.ToString(GetLocalResourceObject(key), CultureInfo.CurrentCulture);
        }

        private string GlobalText(string classKey, string key) {
            return Convert.ToString(GetGlobalResourceObject(classKey, key), CultureInfo.CurrentCulture);
        }

        private CMSFieldSet BuildSettingsFieldSet() {
            CMSFieldSet fieldSet = new CMSFieldSet();
            fieldSet.ID = "fsSettings";
            fieldSet.Text = LocalText("SettingsFieldSetText");

            lblHostname = new Label();
            lblHostname.ApplyStyleSheetSkin(Page);
            lblHostname.ID = "lblHostname";
            lblHostname.Text = LocalText("HostnameText");
            CMSTextBox hostname = new CMSTextBox();
            txtHostname = hostname;
            hostname.InitializeAsUserControl(Page);
            hostname.ID = "txtHostname";
            hostname.ReadOnly = true;

            lblLastContacted = new Label();
            lblLastContacted.ApplyStyleSheetSkin(Page);
            lblLastContacted.ID = "lblLastContacted";
            lblLastContacted.Text = LocalText("LastContactedText");
            imgServerStatusWarning = new Image();
            imgServerStatusWarning.ApplyStyleSheetSkin(Page);
            imgServerStatusWarning.ID = "imgServerStatusWarning";
            imgServerStatusWarning.CssClass = "dataEntryAttentionRequired";
            imgServerStatusWarning.ImageUrl = GlobalText("Navigation", "RequiresAttentionImgUrl");
            imgServerStatusWarning.AlternateText = "";
            imgServerStatusWarning.Visible = false;
            imgServerStatusWarning.ToolTip = GlobalText("iManager", "SystemServiceStatus_CmsIntegrationServer_OutOfContact");
            CMSTextBox lastContacted = new CMSTextBox();
            txtLastContacted = lastContacted;
            lastContacted.InitializeAsUserControl(Page);
            lastContacted.ID = "txtLastContacted";
            lastContacted.ReadOnly = true;

            trCommsServerLastContacted = new HtmlTableRow();
            trCommsServerLastContacted.ID = "trCommsServerLastContacted";
            HtmlTableCell labelCell = new HtmlTableCell();
            AddChild(labelCell, lblLastContacted);
            HtmlTableCell valueCell = new HtmlTableCell();
            AddChild(valueCell, imgServerStatusWarning);
            AddChild(valueCell, lastContacted);
            trCommsServerLastContacted.Cells.Add(labelCell);
            trCommsServerLastContacted.Cells.Add(valueCell);

            AddChild(fieldSet, new LiteralControl("\r\n\t<table>\r\n\t\t<tr>\r\n\t\t\t<td>"));
            AddChild(fieldSet, lblHostname);
            AddChild(fieldSet, new LiteralControl("</td>\r\n\t\t\t<td>"));
            AddChild(fieldSet, hostname);
            AddChild(fieldSet, new LiteralControl("</td>\r\n\t\t</tr>\r\n\t\t"));
            AddChild(fieldSet, trCommsServerLastContacted);
            AddChild(fieldSet, new LiteralControl("\r\n\t</table>\r\n"));
            return fieldSet;
        }
    }
}
