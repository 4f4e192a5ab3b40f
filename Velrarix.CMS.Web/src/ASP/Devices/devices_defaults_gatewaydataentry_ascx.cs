// Compiled form of ~/Devices/Defaults/GatewayDataEntry.ascx, written from the control tree that the
// web folder's copy of its code-behind builds (part 053, Velrarix/CMS/Web/Devices/Defaults/GatewayDataEntry.ascx.cs).
namespace ASP {
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Web.Controls;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_defaults_gatewaydataentry_ascx : global::Velrarix.CMS.Web.Devices.Defaults.GatewayDataEntry {

        public devices_defaults_gatewaydataentry_ascx() {
            this.AppRelativeVirtualPath = "~/Devices/Defaults/GatewayDataEntry.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private void @__BuildControlTree(global::ASP.devices_defaults_gatewaydataentry_ascx @__ctrl)
        {
            // Media gateway field set
            CMSFieldSet mediaFieldSet = new CMSFieldSet("velrarix:CMSFieldSet");
            // Each literal carries only part of the table markup, with tags opened in one literal
            // and closed in a later one, so the calls must stay in this exact order to render
            // valid HTML.
            AddLiteral(mediaFieldSet, "\r\n<table>\r\n    <tr>\r\n        <td>");
            this.lblMediaGatewayRtp = this.CreateLabel("lblMediaGatewayRtp", "MediaGatewayRtpText");
            AddChild(mediaFieldSet, this.lblMediaGatewayRtp);
            AddLiteral(mediaFieldSet, "</td>\r\n        <td>\r\n            ");
            // The second argument must match the ID given to the data source created below; the
            // link is likewise tied to this list by its ID string.
            this.ddlMediaGatewayRtp = this.CreateDropDownList("ddlMediaGatewayRtp", "MediaGatewayRtpList_SqlDS");
            AddChild(mediaFieldSet, this.ddlMediaGatewayRtp);
            AddLiteral(mediaFieldSet, "\r\n            ");
            this.urlMediaGatewayRtp = this.CreateLink("urlMediaGatewayRtp", "ddlMediaGatewayRtp", global::Velrarix.CMS.Common.CMSRecordType.MediaRTPGateway);
            AddChild(mediaFieldSet, this.urlMediaGatewayRtp);
            AddLiteral(mediaFieldSet, "\r\n            ");
            // The selected columns must stay named ID and Name, because CreateDropDownList binds
            // DataValueField and DataTextField to those names.
            this.MediaGatewayRtpList_SqlDS = CreateDataSource("MediaGatewayRtpList_SqlDS", "SELECT [ID] , [Name] FROM [MediaRTPGateway] ORDER BY [Name]");
            AddChild(mediaFieldSet, this.MediaGatewayRtpList_SqlDS);
            AddLiteral(mediaFieldSet, "\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
            // The legend text is set after the children are added and comes from the local
            // resource file.
            mediaFieldSet.Text = this.GetResourceText("MediaFieldSetText");
            AddChild(@__ctrl, mediaFieldSet);

            AddLiteral(@__ctrl, "\r\n");

            // Digital trunk field set
            CMSFieldSet digitalTrunkFieldSet = new CMSFieldSet("velrarix:CMSFieldSet");
            AddLiteral(digitalTrunkFieldSet, "\r\n<table>\r\n    <tr>\r\n        <td>");
            this.lblDigitalTrunkType = this.CreateLabel("lblDigitalTrunkType", "DigitalTrunkTypeText");
            AddChild(digitalTrunkFieldSet, this.lblDigitalTrunkType);
            AddLiteral(digitalTrunkFieldSet, "</td>\r\n        <td>");
            // A null data source ID leaves this list unbound and without AutoPostBack, so nothing
            // here fills its items.
            this.ddlDigitalTrunkType = this.CreateDropDownList("ddlDigitalTrunkType", null);
            AddChild(digitalTrunkFieldSet, this.ddlDigitalTrunkType);
            AddLiteral(digitalTrunkFieldSet, "</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");

            this.lblT1_Trunk = this.CreateLabel("lblT1_Trunk", "T1_TrunkText");
            AddChild(digitalTrunkFieldSet, this.lblT1_Trunk);
            AddLiteral(digitalTrunkFieldSet, "</td>\r\n        <td>\r\n            ");
            this.ddlT1_Trunk = this.CreateDropDownList("ddlT1_Trunk", "T1_Trunk_SqlDS");
            AddChild(digitalTrunkFieldSet, this.ddlT1_Trunk);
            AddLiteral(digitalTrunkFieldSet, "\r\n            ");
            // The record type decides which kind of record the link opens for the T1 list's
            // selected value.
            this.urlT1_Trunk = this.CreateLink("urlT1_Trunk", "ddlT1_Trunk", global::Velrarix.CMS.Common.CMSRecordType.T1_Trunk);
            AddChild(digitalTrunkFieldSet, this.urlT1_Trunk);
            AddLiteral(digitalTrunkFieldSet, "\r\n            ");
            this.T1_Trunk_SqlDS = CreateDataSource("T1_Trunk_SqlDS", "SELECT [ID] , [Name] FROM [T1_Trunk] ORDER BY [Name]");
            AddChild(digitalTrunkFieldSet, this.T1_Trunk_SqlDS);
            AddLiteral(digitalTrunkFieldSet, "  \r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>");

            this.lblE1_Trunk = this.CreateLabel("lblE1_Trunk", "E1_TrunkText");
            AddChild(digitalTrunkFieldSet, this.lblE1_Trunk);
            AddLiteral(digitalTrunkFieldSet, "</td>\r\n        <td>\r\n            ");
            this.ddlE1_Trunk = this.CreateDropDownList("ddlE1_Trunk", "E1_Trunk_SqlDS");
            AddChild(digitalTrunkFieldSet, this.ddlE1_Trunk);
            AddLiteral(digitalTrunkFieldSet, "\r\n            ");
            this.urlE1_Trunk = this.CreateLink("urlE1_Trunk", "ddlE1_Trunk", global::Velrarix.CMS.Common.CMSRecordType.E1_Trunk);
            AddChild(digitalTrunkFieldSet, this.urlE1_Trunk);
            AddLiteral(digitalTrunkFieldSet, "\r\n            ");
            this.E1_Trunk_SqlDS = CreateDataSource("E1_Trunk_SqlDS", "SELECT [ID] , [Name] FROM [E1_Trunk] ORDER BY [Name]");
            AddChild(digitalTrunkFieldSet, this.E1_Trunk_SqlDS);
            AddLiteral(digitalTrunkFieldSet, "  \r\n        </td>\r\n    </tr>\r\n</table>\r\n");
            digitalTrunkFieldSet.Text = this.GetResourceText("DigitalTrunkFieldSetText");
            AddChild(@__ctrl, digitalTrunkFieldSet);

            AddLiteral(@__ctrl, "\r\n");
        }

        private Label CreateLabel(string id, string resourceKey)
        {
            Label label = new Label();
            // The skin is applied before the other properties are set, so any value set explicitly
            // afterwards overrides the skin.
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = id;
            label.Text = this.GetResourceText(resourceKey);
            return label;
        }

        private CMSDropDownList CreateDropDownList(string id, string dataSourceID)
        {
            CMSDropDownList dropDownList = new CMSDropDownList();
            dropDownList.ApplyStyleSheetSkin(this.Page);
            dropDownList.ID = id;
            if (dataSourceID != null)
            {
                // Only lists bound to a data source post the form back when the selection changes.
                dropDownList.AutoPostBack = true;
                dropDownList.DataSourceID = dataSourceID;
                dropDownList.DataTextField = "Name";
                dropDownList.DataValueField = "ID";
            }
            // Every list gets the same fixed width of 220 pixels, whether it is bound or not.
            dropDownList.Width = Unit.Pixel(220);
            return dropDownList;
        }

        private CMSLink CreateLink(string id, string dropDownListID, global::Velrarix.CMS.Common.CMSRecordType recordType)
        {
            CMSLink link = new CMSLink();
            link.ApplyStyleSheetSkin(this.Page);
            link.ID = id;
            link.AssociatedDropDownList = dropDownListID;
            link.NavigationTargetRecordType = recordType;
            return link;
        }

        private static CMSSqlDataSource CreateDataSource(string id, string selectCommand)
        {
            CMSSqlDataSource dataSource = new CMSSqlDataSource();
            dataSource.ID = id;
            dataSource.SelectCommand = selectCommand;
            return dataSource;
        }

        private string GetResourceText(string resourceKey)
        {
            // Convert.Tostring turns a null resource, such as a key missing from the file, into
            // empty text instead of throwing.
            return System.Convert.ToString(this.GetLocalResourceObject(resourceKey), System.Globalization.CultureInfo.CurrentCulture);
        }

        private static void AddLiteral(Control parent, string text)
        {
            AddChild(parent, new LiteralControl(text));
        }

        private static void AddChild(Control parent, Control child)
        {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
