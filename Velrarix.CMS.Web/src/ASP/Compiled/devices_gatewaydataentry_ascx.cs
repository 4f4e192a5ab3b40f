namespace ASP
{
    using System;
    using System.Globalization;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Velrarix.CMS.Common;
    using Velrarix.CMS.Web.Controls;
    using Velrarix.CMS.Web.Security;


    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class devices_gatewaydataentry_ascx : Velrarix.CMS.Web.Devices.GatewayDataEntry
    {
        public devices_gatewaydataentry_ascx()
        {
            AppRelativeVirtualPath = "~/Devices/GatewayDataEntry.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            BuildControlTree();
        }

        private void BuildControlTree()
        {
            AddChildren(this,
                Markup("<!-- Company Confidential -->\r\n"),
                Markup("\r\n\r\n<table>\r\n    "),
                BuildLanMixerRow(),
                Markup("\r\n    "),
                BuildLanMixedVoiceServiceRow(),
                Markup("\r\n    "),
                BuildGatewayModeRow(),
                Markup("\r\n    "),
                BuildRestrictedSettings(),
                Markup("\r\n</table>\r\n"),
                BuildConnectionsFieldSet(),
                Markup("\r\n"),
                BuildDmvsFieldSet(),
                Markup("\r\n"),
                BuildDigitalTrunkFieldSet());
        }

        private HtmlTableRow BuildLanMixerRow()
        {
            lblLanMixer = CreateLabel("lblLanMixer", "LanMixerText");

            CMSCheckBox lanMixer = CreateCheckBox("chkLanMixer");
            lanMixer.AutoPostBack = true;
            lanMixer.CheckedChanged += chkLanMixer_CheckedChanged;
            chkLanMixer = lanMixer;

            HtmlTableRow row = CreateRow("trLanMixer",
                CreateCell(Markup("\r\n            "), lblLanMixer, Markup("\r\n        ")),
                CreateCell(Markup("\r\n            "), lanMixer, Markup("\r\n        ")));
            row.Visible = false;
            trLanMixer = row;
            return row;
        }

        private HtmlTableRow BuildLanMixedVoiceServiceRow()
        {
            lblLanMixedVoiceService = CreateLabel("lblLanMixedVoiceService", "LanMixedVoiceServiceText");

            CMSDropDownList voiceServices = CreateDropDown("ddlLanMixedVoiceService");
            voiceServices.Width = Unit.Pixel(220);
            voiceServices.DataSourceID = "dataLanMixedVoiceServices";
            voiceServices.DataTextField = "Name";
            voiceServices.DataValueField = "Id";
            voiceServices.AutoPostBack = true;
            voiceServices.SelectedIndexChanged += ddlLanMixedVoiceService_SelectedIndexChanged;
            ddlLanMixedVoiceService = voiceServices;

            RequiredFieldValidator validator = Create<RequiredFieldValidator>();
            validator.ApplyStyleSheetSkin(Page);
            validator.ID = "validRequiredVoiceService";
            validator.ControlToValidate = "ddlLanMixedVoiceService";
            validator.ErrorMessage = GlobalText("Error", "LanMixVSRequired");
            validRequiredVoiceService = validator;

            CMSLink voiceServiceLink = CreateLink("urlLanMixedVoiceService", "ddlLanMixedVoiceService");
            voiceServiceLink.NavigationTargetRecordType = CMSRecordType.VoiceService;
            urlLanMixedVoiceService = voiceServiceLink;

            ObjectDataSource voiceServiceSource = Create<ObjectDataSource>();
            voiceServiceSource.ID = "dataLanMixedVoiceServices";
            voiceServiceSource.TypeName = "Velrarix.CMS.Web.Classes.ObjectDataSourceHelper";
            voiceServiceSource.SelectMethod = "ListByLanMixingRegion";
            voiceServiceSource.SelectParameters.Add(new Parameter("regionId", TypeCode.Int32));
            voiceServiceSource.SelectParameters.Add(new Parameter("deviceid", TypeCode.Int32));
            voiceServiceSource.Selecting += dataLanMixedVoiceServices_Selecting;
            dataLanMixedVoiceServices = voiceServiceSource;

            HtmlTableRow row = CreateRow("trLanMixedVoiceService",
                CreateCell(Markup("\r\n            "), lblLanMixedVoiceService, Markup("\r\n        ")),
                CreateCell(Markup("\r\n            "), voiceServices,
                    Markup("\r\n            "), validator,
                    Markup("\r\n            "), voiceServiceLink,
                    Markup("\r\n            "), voiceServiceSource,
                    Markup("\r\n        ")));
            row.Visible = false;
            trLanMixedVoiceService = row;
            return row;
        }

        private HtmlTableRow BuildGatewayModeRow()
        {
            lblGatewayMode = CreateLabel("lblGatewayMode", "GatewayModeText");

            CMSDropDownList gatewayMode = CreateDropDown("ddlGatewayMode");
            gatewayMode.Width = Unit.Pixel(220);
            ddlGatewayMode = gatewayMode;

            HtmlTableRow row = CreateRow("trGatewayMode",
                CreateCell(Markup("\r\n            "), lblGatewayMode, Markup("\r\n        ")),
                CreateCell(Markup("\r\n            "), gatewayMode, Markup("\r\n        ")));
            trGatewayMode = row;
            return row;
        }

        private MultiView BuildRestrictedSettings()
        {
            View view = Create<View>();
            view.ID = "viewRestrictedSettings";
            viewRestrictedSettings = view;
            AddChildren(view,
                Markup("\r\n            "),
                BuildMediaGatewayRtpRow(),
                Markup("\r\n            "),
                BuildStatAvgRow(),
                Markup("\r\n        "));

            MultiView multiView = Create<MultiView>();
            multiView.ID = "RestrictedSettingsMV";
            RestrictedSettingsMV = multiView;
            AddChildren(multiView,
                Markup("\r\n        "),
                view,
                Markup("\r\n    "));
            return multiView;
        }

        private HtmlTableRow BuildMediaGatewayRtpRow()
        {
            lblMediaGatewayRtp = CreateLabel("lblMediaGatewayRtp", "MediaGatewayRtpText");

            CMSDropDownList mediaGatewayRtp = CreateDropDown("ddlMediaGatewayRtp");
            mediaGatewayRtp.DataSourceID = "MediaGatewayRtpList_SqlDS";
            mediaGatewayRtp.DataTextField = "Name";
            mediaGatewayRtp.DataValueField = "ID";
            mediaGatewayRtp.Width = Unit.Pixel(220);
            ddlMediaGatewayRtp = mediaGatewayRtp;

            CMSLink mediaGatewayRtpLink = CreateLink("urlMediaGatewayRtp", "ddlMediaGatewayRtp");
            mediaGatewayRtpLink.NavigationTargetRecordType = CMSRecordType.MediaRTPGateway;
            urlMediaGatewayRtp = mediaGatewayRtpLink;

            CMSSqlDataSource mediaGatewayRtpSource = CreateSqlDataSource("MediaGatewayRtpList_SqlDS",
                "SELECT [ID] , [Name] FROM [MediaRTPGateway] ORDER BY [Name]");
            MediaGatewayRtpList_SqlDS = mediaGatewayRtpSource;

            HtmlTableRow row = CreateRow("trMediaGatewayRtp",
                CreateCell(Markup("\r\n                    "), lblMediaGatewayRtp, Markup("\r\n                ")),
                CreateCell(Markup("\r\n                    "), mediaGatewayRtp,
                    Markup("\r\n                    "), mediaGatewayRtpLink,
                    Markup("\r\n                    "), mediaGatewayRtpSource,
                    Markup("  \r\n                ")));
            trMediaGatewayRtp = row;
            return row;
        }

        private HtmlTableRow BuildStatAvgRow()
        {
            lblStatsAvg = CreateLabel("lblStatsAvg", "StatsAvgText");

            CMSCheckBox statsAvg = CreateCheckBox("chkStatsAvg");
            chkStatsAvg = statsAvg;

            HtmlTableRow row = CreateRow("trStatAvg",
                CreateCell(Markup("\r\n                    "), lblStatsAvg, Markup("\r\n                ")),
                CreateCell(Markup("\r\n                    "), statsAvg, Markup("\r\n                ")));
            trStatAvg = row;
            return row;
        }

        private CMSFieldSet BuildConnectionsFieldSet()
        {
            CMSFieldSet fieldSet = new CMSFieldSet("velrarix:CMSFieldSet");
            gbConnections = fieldSet;
            fieldSet.ID = "gbConnections";
            AddChildren(fieldSet,
                Markup("\r\n    <table>\r\n        "),
                BuildGatewayResourceUsageRow(),
                Markup("\r\n        "),
                BuildPeerGatewayRow(),
                Markup("\r\n        "),
                BuildPeerRtpMediaPolicyRow(),
                Markup("        \r\n    </table>\r\n"));
            fieldSet.Text = LocalText("ConnectionsFieldSetText");
            return fieldSet;
        }

        private HtmlTableRow BuildGatewayResourceUsageRow()
        {
            lblGatewayResourceUsage = CreateLabel("lblGatewayResourceUsage", "GatewayResourceUsageText");

            CMSTextBox resourceUsage = CreateReadOnlyTextBox("txtGatewayResourceUsage");
            txtGatewayResourceUsage = resourceUsage;

            HtmlTableRow row = CreateRow("trGatewayResourceUsage",
                CreateCell(Markup("\r\n                "), lblGatewayResourceUsage, Markup("\r\n            ")),
                CreateCell(Markup("\r\n                "), resourceUsage, Markup("\r\n            ")));
            trGatewayResourceUsage = row;
            return row;
        }

        private HtmlTableRow BuildPeerGatewayRow()
        {
            lblPeerGateway = CreateLabel("lblPeerGateway", "PeerGatewayText");

            CMSDropDownList peerGateway = CreateDropDown("ddlPeerGateway");
            peerGateway.AutoPostBack = true;
            peerGateway.EnableNoSelectionItem = true;
            peerGateway.DataSourceID = "PeerGateway_SqlDS";
            peerGateway.DataTextField = "UnitName";
            peerGateway.DataValueField = "ID";
            peerGateway.SelectedIndexChanged += PeerGateway_SelectedIndexChanged;
            ddlPeerGateway = peerGateway;

            CMSLink peerGatewayLink = CreateLink("urlPeerGateway", "ddlPeerGateway");
            peerGatewayLink.NavigationTargetRecordType = CMSRecordType.Device;
            urlPeerGateway = peerGatewayLink;

            CMSSqlDataSource peerGatewaySource = CreateSqlDataSource("PeerGateway_SqlDS",
                "\r\n                        SELECT d.ID, d.UnitName\r\n                        FROM [Device] d INNER JOIN [Region] r ON d.RegionID = r.ID\r\n                            INNER JOIN [GatewayDevice] g ON d.ID = g.DeviceID\r\n                        WHERE d.Type = 7 AND g.ConfigurationMode = dbo.IG330ConfigurationModeCMS()\r\n                            AND d.ID != @OwnDevice AND r.ID != @OwnRegion AND d.ToBeDeleted = 0\r\n                        ORDER BY d.UnitName");
            peerGatewaySource.SelectParameters.Add(new Parameter("OwnDevice", TypeCode.Int32, "-1"));
            peerGatewaySource.SelectParameters.Add(new Parameter("OwnRegion", TypeCode.Int32, "-1"));
            PeerGateway_SqlDS = peerGatewaySource;

            HtmlTableRow row = CreateRow("trPeerGateway",
                CreateCell(Markup("\r\n                "), lblPeerGateway, Markup("\r\n            ")),
                CreateCell(Markup("\r\n                "), peerGateway,
                    Markup("\r\n                "), peerGatewayLink,
                    Markup("      \r\n                "), peerGatewaySource,
                    Markup("\r\n            ")));
            trPeerGateway = row;
            return row;
        }

        private HtmlTableRow BuildPeerRtpMediaPolicyRow()
        {
            lblPeerRTPMediaPolicy = CreateLabel("lblPeerRTPMediaPolicy", "PeerRTPMediaPolicyText");

            CMSDropDownList mediaPolicy = CreateDropDown("ddlPeerRTPMediaPolicy");
            mediaPolicy.AutoPostBack = true;
            mediaPolicy.DataSourceID = "RTPMediaPolicy_SqlDS";
            mediaPolicy.DataTextField = "Name";
            mediaPolicy.DataValueField = "ID";
            ddlPeerRTPMediaPolicy = mediaPolicy;

            CMSLink mediaPolicyLink = CreateLink("urlPeerMediaRTPGateway", "ddlPeerRTPMediaPolicy");
            mediaPolicyLink.NavigationTargetRecordType = CMSRecordType.MediaRTPGateway;
            urlPeerMediaRTPGateway = mediaPolicyLink;

            CMSSqlDataSource mediaPolicySource = CreateSqlDataSource("RTPMediaPolicy_SqlDS",
                "SELECT [ID], [Name] FROM [MediaRTPGateway] ORDER BY [Name]");
            RTPMediaPolicy_SqlDS = mediaPolicySource;

            HtmlTableRow row = CreateRow("trPeerRTPMediaPolicy",
                CreateCell(Markup("\r\n                "), lblPeerRTPMediaPolicy, Markup("\r\n            ")),
                CreateCell(Markup("\r\n                "), mediaPolicy,
                    Markup("\r\n                "), mediaPolicyLink,
                    Markup("\r\n                "), mediaPolicySource,
                    Markup(" \r\n            ")));
            trPeerRTPMediaPolicy = row;
            return row;
        }

        private CMSFieldSet BuildDmvsFieldSet()
        {
            CMSFieldSet fieldSet = new CMSFieldSet("velrarix:CMSFieldSet");
            gbDMVS = fieldSet;
            fieldSet.ID = "gbDMVS";
            AddChildren(fieldSet,
                Markup("\r\n    <table>        \r\n        "),
                BuildEnableDmvsRow(),
                Markup("\r\n        "),
                BuildMediaSipRtpRow(),
                Markup("\r\n        "),
                BuildAuthenticationNameRow(),
                Markup("\r\n        "),
                BuildSetAuthenticationPasswordRow(),
                Markup(" \r\n    </table>\r\n"));
            fieldSet.Text = LocalText("DMVSFieldSetText");
            return fieldSet;
        }

        private HtmlTableRow BuildEnableDmvsRow()
        {
            lblEnableDMVS = CreateLabel("lblEnableDMVS", "EnableDMVSText");

            CMSCheckBox enableDmvs = CreateCheckBox("chkEnableDMVS");
            enableDmvs.AutoPostBack = true;
            enableDmvs.CheckedChanged += EnableDMVS_CheckChanged;
            chkEnableDMVS = enableDmvs;

            HtmlTableRow row = CreateRow("trEnableDMVS",
                CreateCell(Markup("\r\n                "), lblEnableDMVS, Markup("\r\n            ")),
                CreateCell(Markup("\r\n                "), enableDmvs, Markup("\r\n            ")));
            trEnableDMVS = row;
            return row;
        }

        private HtmlTableRow BuildMediaSipRtpRow()
        {
            lblMediaSipRtp = CreateLabel("lblMediaSipRtp", "MediaSipRtpText");

            CMSDropDownList mediaSipRtp = CreateDropDown("ddlMediaSipRtp");
            mediaSipRtp.AutoPostBack = true;
            mediaSipRtp.DataSourceID = "MediaSipRtpList_SqlDS";
            mediaSipRtp.DataTextField = "Name";
            mediaSipRtp.DataValueField = "ID";
            ddlMediaSipRtp = mediaSipRtp;

            CMSLink mediaSipRtpLink = CreateLink("urlMediaSipRtp", "ddlMediaSipRtp");
            mediaSipRtpLink.NavigationTargetRecordType = CMSRecordType.MediaRTPSIP;
            urlMediaSipRtp = mediaSipRtpLink;

            CMSSqlDataSource mediaSipRtpSource = CreateSqlDataSource("MediaSipRtpList_SqlDS",
                "SELECT [ID] , [Name] FROM [MediaRTPSIP] ORDER BY [Name]");
            MediaSipRtpList_SqlDS = mediaSipRtpSource;

            HtmlTableRow row = CreateRow("trMediaSipRtp",
                CreateCell(Markup("\r\n                "), lblMediaSipRtp, Markup("\r\n            ")),
                CreateCell(Markup("\r\n                "), mediaSipRtp,
                    Markup("\r\n                "), mediaSipRtpLink,
                    Markup("\r\n                "), mediaSipRtpSource,
                    Markup("  \r\n            ")));
            trMediaSipRtp = row;
            return row;
        }

        private HtmlTableRow BuildAuthenticationNameRow()
        {
            lblAuthenticationName = CreateLabel("lblAuthenticationName", "AuthenticationNameText");

            CMSTextBox authenticationName = CreateReadOnlyTextBox("txtAuthenticationName");
            txtAuthenticationName = authenticationName;

            HtmlTableRow row = CreateRow("trAuthenticationName",
                CreateCell(Markup("\r\n                "), lblAuthenticationName, Markup("\r\n            ")),
                CreateCell(Markup("\r\n                "), authenticationName, Markup("\r\n            ")));
            trAuthenticationName = row;
            return row;
        }

        private HtmlTableRow BuildSetAuthenticationPasswordRow()
        {
            FormButton setPassword = Create<FormButton>();
            setPassword.ApplyStyleSheetSkin(Page);
            setPassword.ID = "btnSetAuthenticationPassword";
            setPassword.CausesValidation = false;
            setPassword.MinimumRequiredWritePermission = eWritePermission.FullAccess;
            setPassword.Text = GlobalText("Toolbar", "SetAuthenticationPasswordButtonText");
            btnSetAuthenticationPassword = setPassword;

            HtmlTableCell emptyCell = new HtmlTableCell("td");
            HtmlTableCell buttonCell = CreateCell(Markup("\r\n                "), setPassword, Markup("\r\n            "));
            buttonCell.Attributes["class"] = "fvPwdBtn";

            HtmlTableRow row = CreateRow("trSetAuthenticationPassword", emptyCell, buttonCell);
            trSetAuthenticationPassword = row;
            return row;
        }

        private CMSFieldSet BuildDigitalTrunkFieldSet()
        {
            CMSFieldSet fieldSet = new CMSFieldSet("velrarix:CMSFieldSet");
            gbDigitalTrunk = fieldSet;
            fieldSet.ID = "gbDigitalTrunk";
            AddChildren(fieldSet,
                Markup("\r\n    <table>\r\n        "),
                BuildTrunkTypeRow(),
                Markup("\r\n        "),
                BuildTrunkPolicyRow(),
                Markup("\r\n        "),
                BuildTrunkTonesRow(),
                Markup("\r\n    </table>\r\n"));
            fieldSet.Text = LocalText("DigitalTrunkFieldSetText");
            return fieldSet;
        }

        private HtmlTableRow BuildTrunkTypeRow()
        {
            lblTrunkType = CreateLabel("lblTrunkType", "TrunkTypeText");

            CMSDropDownList trunkType = CreateDropDown("ddlTrunkType");
            trunkType.AutoPostBack = true;
            trunkType.Width = Unit.Pixel(250);
            trunkType.SelectedIndexChanged += TrunkType_SelectedIndexChanged;
            ddlTrunkType = trunkType;

            HtmlTableRow row = CreateRow("trTrunkType",
                CreateCell(Markup("\r\n                "), lblTrunkType, Markup("\r\n            ")),
                CreateCell(Markup("\r\n                "), trunkType, Markup("\r\n            ")));
            trTrunkType = row;
            return row;
        }

        private HtmlTableRow BuildTrunkPolicyRow()
        {
            lblT1_Trunk = CreateLabel("lblT1_Trunk", "TrunkPolicyText");

            CMSDropDownList trunkPolicy = CreateDropDown("ddlTrunkPolicy");
            trunkPolicy.AutoPostBack = true;
            trunkPolicy.DataSourceID = "TrunkPolicy_SqlDS";
            trunkPolicy.DataTextField = "Name";
            trunkPolicy.DataValueField = "ID";
            trunkPolicy.Width = Unit.Pixel(250);
            ddlTrunkPolicy = trunkPolicy;

            CMSLink trunkPolicyLink = CreateLink("urlTrunkPolicy", "ddlTrunkPolicy");
            urlTrunkPolicy = trunkPolicyLink;

            CMSSqlDataSource trunkPolicySource = CreateSqlDataSource("TrunkPolicy_SqlDS",
                "SELECT [ID] , [Name] FROM {0} ORDER BY [Name]");
            trunkPolicySource.Selecting += TrunkPolicy_SqlDS_Selecting;
            TrunkPolicy_SqlDS = trunkPolicySource;

            HtmlTableRow row = CreateRow("trTrunkPolicy",
                CreateCell(Markup("\r\n                "), lblT1_Trunk, Markup("\r\n            ")),
                CreateCell(Markup("\r\n                "), trunkPolicy,
                    Markup("\r\n                "), trunkPolicyLink,
                    Markup("\r\n                "), trunkPolicySource,
                    Markup("  \r\n            ")));
            trTrunkPolicy = row;
            return row;
        }

        private HtmlTableRow BuildTrunkTonesRow()
        {
            lblTrunkTones = CreateLabel("lblTrunkTones", "TrunkTonesText");

            CMSDropDownList trunkTones = CreateDropDown("ddlTrunkTones");
            trunkTones.Width = Unit.Pixel(250);
            trunkTones.Items.Add(new ListItem(LocalText("TrunkTonesDisabledText"), "False"));
            trunkTones.Items.Add(new ListItem(LocalText("TrunkTonesEnabledText"), "True"));
            ddlTrunkTones = trunkTones;

            HtmlTableRow row = CreateRow("trTrunkTones",
                CreateCell(lblTrunkTones),
                CreateCell(Markup("\r\n                "), trunkTones, Markup("\r\n            ")));
            trTrunkTones = row;
            return row;
        }

        private static T Create<T>() where T : class, new()
        {
            if (HttpRuntime.WebObjectActivator != null)
            {
                return (T)HttpRuntime.WebObjectActivator.GetService(typeof(T));
            }
            return new T();
        }

        private static LiteralControl Markup(string text)
        {
            return new LiteralControl(text);
        }

        private static void AddChildren(Control parent, params Control[] children)
        {
            IParserAccessor accessor = parent;
            foreach (Control child in children)
            {
                accessor.AddParsedSubObject(child);
            }
        }

        private static HtmlTableCell CreateCell(params Control[] children)
        {
            HtmlTableCell cell = new HtmlTableCell("td");
            AddChildren(cell, children);
            return cell;
        }

        private static HtmlTableRow CreateRow(string id, params HtmlTableCell[] cells)
        {
            HtmlTableRow row = Create<HtmlTableRow>();
            row.ID = id;
            foreach (HtmlTableCell cell in cells)
            {
                row.Cells.Add(cell);
            }
            return row;
        }

        private string LocalText(string resourceKey)
        {
            return Convert.ToString(GetLocalResourceObject(resourceKey), CultureInfo.CurrentCulture);
        }

        private string GlobalText(string classKey, string resourceKey)
        {
            return Convert.ToString(GetGlobalResourceObject(classKey, resourceKey), CultureInfo.CurrentCulture);
        }

        private Label CreateLabel(string id, string resourceKey)
        {
            Label label = Create<Label>();
            label.ApplyStyleSheetSkin(Page);
            label.ID = id;
            label.Text = LocalText(resourceKey);
            return label;
        }

        private CMSCheckBox CreateCheckBox(string id)
        {
            CMSCheckBox checkBox = Create<CMSCheckBox>();
            checkBox.ApplyStyleSheetSkin(Page);
            checkBox.ID = id;
            return checkBox;
        }

        private CMSDropDownList CreateDropDown(string id)
        {
            CMSDropDownList dropDown = Create<CMSDropDownList>();
            dropDown.ApplyStyleSheetSkin(Page);
            dropDown.ID = id;
            return dropDown;
        }

        private CMSLink CreateLink(string id, string associatedDropDownList)
        {
            CMSLink link = Create<CMSLink>();
            link.ApplyStyleSheetSkin(Page);
            link.ID = id;
            link.AssociatedDropDownList = associatedDropDownList;
            return link;
        }

        private static CMSSqlDataSource CreateSqlDataSource(string id, string selectCommand)
        {
            CMSSqlDataSource dataSource = Create<CMSSqlDataSource>();
            dataSource.ID = id;
            dataSource.SelectCommand = selectCommand;
            return dataSource;
        }

        private CMSTextBox CreateReadOnlyTextBox(string id)
        {
            CMSTextBox textBox = Create<CMSTextBox>();
            textBox.InitializeAsUserControl(Page);
            textBox.ID = id;
            textBox.ReadOnly = true;
            return textBox;
        }
    }
}
