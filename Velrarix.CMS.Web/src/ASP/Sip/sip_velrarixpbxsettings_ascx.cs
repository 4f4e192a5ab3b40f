// Compiled form of ~/SIP/VelrarixPBXSettings.ascx, written from its code-behind (VelrarixPBXSettings).
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sip_velrarixpbxsettings_ascx : global::Velrarix.CMS.Web.SIP.VelrarixPBXSettings {

        public sip_velrarixpbxsettings_ascx() {
            this.AppRelativeVirtualPath = "~/SIP/VelrarixPBXSettings.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private global::System.Web.UI.WebControls.Label @__Label(string resourceKey) {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.Text = System.Convert.ToString(base.GetLocalResourceObject(resourceKey), System.Globalization.CultureInfo.CurrentCulture);
            return @__ctrl;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableCell @__Cell(params Control[] controls) {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            foreach (Control control in controls) {
                @__cell.Controls.Add(control);
            }
            return @__cell;
        }

        private global::System.Web.UI.HtmlControls.HtmlTableRow @__Row(Control label, params Control[] controls) {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__row = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            @__row.Cells.Add(this.@__Cell(label));
            @__row.Cells.Add(this.@__Cell(controls));
            return @__row;
        }

        private void @__BuildControlTree(global::ASP.sip_velrarixpbxsettings_ascx @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            this.chkICSResilienceMode = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkICSResilienceMode.ID = "chkICSResilienceMode";
            this.chkICSResilienceMode.AutoPostBack = true;
            this.chkICSResilienceMode.CheckedChanged += this.chkICSResilienceMode_CheckedChanged;
            this.txtRegistrarAddress = new global::ASP.CMSTextBox();
            this.txtRegistrarAddress.ID = "txtRegistrarAddress";
            this.reqRegistrarAddress = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.reqRegistrarAddress.ID = "reqRegistrarAddress";
            this.reqRegistrarAddress.ControlToValidate = "txtRegistrarAddress";
            this.trRegistrarIP6Address = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trRegistrarIP6Address.ID = "trRegistrarIP6Address";
            this.txtRegistrarIP6Address = new global::ASP.CMSTextBox();
            this.txtRegistrarIP6Address.ID = "txtRegistrarIP6Address";
            this.trNode1Address = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trNode1Address.ID = "trNode1Address";
            this.txtNode1Address = new global::ASP.CMSTextBox();
            this.txtNode1Address.ID = "txtNode1Address";
            this.trNode2Address = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trNode2Address.ID = "trNode2Address";
            this.txtNode2Address = new global::ASP.CMSTextBox();
            this.txtNode2Address.ID = "txtNode2Address";
            this.chkLiveUpdatesEnabled = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkLiveUpdatesEnabled.ID = "chkLiveUpdatesEnabled";
            this.ddlNtpServer = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlNtpServer.ID = "ddlNtpServer";
            this.ddlNtpServer.EnableNoSelectionItem = true;
            this.ddlNtpServer.DataSourceID = "NTPServerList_SqlDS";
            this.ddlNtpServer.DataTextField = "Name";
            this.ddlNtpServer.DataValueField = "ID";
            this.ddlBackupNtpServer = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlBackupNtpServer.ID = "ddlBackupNtpServer";
            this.ddlBackupNtpServer.EnableNoSelectionItem = true;
            this.ddlBackupNtpServer.DataSourceID = "NTPServerList_SqlDS";
            this.ddlBackupNtpServer.DataTextField = "Name";
            this.ddlBackupNtpServer.DataValueField = "ID";
            this.NTPServerList_SqlDS = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.NTPServerList_SqlDS.ID = "NTPServerList_SqlDS";
            this.NTPServerList_SqlDS.SelectCommand = "SELECT [NTPServerAddress].[ID] , ([Name] + ' (' + [NTPServerAddress].[Address] + ')') AS Name FROM [NTPServer] JOIN [NTPServerAddress] ON [NTPServerID]=[NTPServer].[ID] WHERE [NTPServerAddress].[Address] IS NOT NULL AND ([NTPServerAddress].[Type] != [dbo].[IP6AddressType]()) ORDER BY [Name]";
            this.ddlNtpTimeZone = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlNtpTimeZone.ID = "ddlNtpTimeZone";
            this.ddlDialToneLocale = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlDialToneLocale.ID = "ddlDialToneLocale";
            this.txtMediaResourceLimit = new global::ASP.CMSNumericTextBox();
            this.txtMediaResourceLimit.ID = "txtMediaResourceLimit";
            this.chkOnHoldToneEnabled = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkOnHoldToneEnabled.ID = "chkOnHoldToneEnabled";
            this.txtInboundPort = new global::ASP.CMSNumericTextBox();
            this.txtInboundPort.ID = "txtInboundPort";
            this.chkGlobalMutingDefault = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkGlobalMutingDefault.ID = "chkGlobalMutingDefault";
            this.chkDropConferenceOnRemoteDisconnect = new global::Velrarix.CMS.Web.Controls.CMSCheckBox();
            this.chkDropConferenceOnRemoteDisconnect.ID = "chkDropConferenceOnRemoteDisconnect";
            this.ddlSecondaryPbx = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlSecondaryPbx.ID = "ddlSecondaryPbx";
            this.ddlSecondaryPbx.EnableNoSelectionItem = true;
            this.ddlSecondaryPbx.DataSourceID = "PbxList_SqlDS";
            this.ddlSecondaryPbx.DataTextField = "Name";
            this.ddlSecondaryPbx.DataValueField = "ID";
            this.PbxList_SqlDS = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.PbxList_SqlDS.ID = "PbxList_SqlDS";
            this.PbxList_SqlDS.SelectCommand = "SELECT [ID], [Name] FROM [PBX] WHERE [PBXType] = dbo.PbxTypeVelrarix() AND [ID] <> @pbxId ORDER BY [Name]";
            this.PbxList_SqlDS.SelectParameters.Add(new global::System.Web.UI.WebControls.Parameter("pbxId", global::System.TypeCode.Int32, "-1"));
            this.PbxList_SqlDS.Selecting += this.PbxList_SqlDS_Selecting;
            this.ddlDeviceFailoverMode = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlDeviceFailoverMode.ID = "ddlDeviceFailoverMode";
            this.txtRegistrationPeriod = new global::ASP.CMSNumericTextBox();
            this.txtRegistrationPeriod.ID = "txtRegistrationPeriod";
            this.txtRegistrationDelay = new global::ASP.CMSNumericTextBox();
            this.txtRegistrationDelay.ID = "txtRegistrationDelay";
            this.txtRegistrationTimeout = new global::ASP.CMSNumericTextBox();
            this.txtRegistrationTimeout.ID = "txtRegistrationTimeout";
            this.ddlCMSServer = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlCMSServer.ID = "ddlCMSServer";
            this.ddlCMSServer.EnableNoSelectionItem = true;
            this.ddlCMSServer.DataSourceID = "CMSServerList_SqlDS";
            this.ddlCMSServer.DataTextField = "Name";
            this.ddlCMSServer.DataValueField = "ID";
            this.CMSServerList_SqlDS = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.CMSServerList_SqlDS.ID = "CMSServerList_SqlDS";
            this.CMSServerList_SqlDS.SelectCommand = "SELECT [ID], [Name] FROM [CMSServer]";
            this.ddlMediaRtpSipPolicy = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlMediaRtpSipPolicy.ID = "ddlMediaRtpSipPolicy";
            this.ddlMediaRtpSipPolicy.EnableNoSelectionItem = true;
            this.ddlMediaRtpSipPolicy.DataSourceID = "MediaRtpSipPolicyList_SqlDS";
            this.ddlMediaRtpSipPolicy.DataTextField = "Name";
            this.ddlMediaRtpSipPolicy.DataValueField = "ID";
            this.MediaRtpSipPolicyList_SqlDS = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.MediaRtpSipPolicyList_SqlDS.ID = "MediaRtpSipPolicyList_SqlDS";
            this.MediaRtpSipPolicyList_SqlDS.SelectCommand = "SELECT [ID], [Name] FROM [SipPolicy_MediaRtpSip] ORDER BY [Name]";
            this.ddlFileTransferOptions = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlFileTransferOptions.ID = "ddlFileTransferOptions";
            @__table.Rows.Add(@__Row(@__Label("ICSResilienceModeText"), this.chkICSResilienceMode));
            @__table.Rows.Add(@__Row(@__Label("RegistrarAddressText"), this.txtRegistrarAddress, this.reqRegistrarAddress));
            this.trRegistrarIP6Address.Cells.Add(@__Cell(@__Label("RegistrarIP6AddressText")));
            this.trRegistrarIP6Address.Cells.Add(@__Cell(this.txtRegistrarIP6Address));
            @__table.Rows.Add(this.trRegistrarIP6Address);
            this.trNode1Address.Cells.Add(@__Cell(@__Label("Node1AddressText")));
            this.trNode1Address.Cells.Add(@__Cell(this.txtNode1Address));
            @__table.Rows.Add(this.trNode1Address);
            this.trNode2Address.Cells.Add(@__Cell(@__Label("Node2AddressText")));
            this.trNode2Address.Cells.Add(@__Cell(this.txtNode2Address));
            @__table.Rows.Add(this.trNode2Address);
            @__table.Rows.Add(@__Row(@__Label("LiveUpdatesEnabledText"), this.chkLiveUpdatesEnabled));
            @__table.Rows.Add(@__Row(@__Label("NtpServerText"), this.ddlNtpServer));
            @__table.Rows.Add(@__Row(@__Label("BackupNtpServerText"), this.ddlBackupNtpServer));
            @__ctrl.AddParsedSubObject(this.NTPServerList_SqlDS);
            @__table.Rows.Add(@__Row(@__Label("NtpTimeZoneText"), this.ddlNtpTimeZone));
            @__table.Rows.Add(@__Row(@__Label("DialToneLocaleText"), this.ddlDialToneLocale));
            @__table.Rows.Add(@__Row(@__Label("MediaResourceLimitText"), this.txtMediaResourceLimit));
            @__table.Rows.Add(@__Row(@__Label("OnHoldToneEnabledText"), this.chkOnHoldToneEnabled));
            @__table.Rows.Add(@__Row(@__Label("InboundPortText"), this.txtInboundPort));
            @__table.Rows.Add(@__Row(@__Label("GlobalMutingDefaultText"), this.chkGlobalMutingDefault));
            @__table.Rows.Add(@__Row(@__Label("DropConferenceOnRemoteDisconnectText"), this.chkDropConferenceOnRemoteDisconnect));
            @__table.Rows.Add(@__Row(@__Label("SecondaryPbxText"), this.ddlSecondaryPbx));
            @__ctrl.AddParsedSubObject(this.PbxList_SqlDS);
            @__table.Rows.Add(@__Row(@__Label("DeviceFailoverModeText"), this.ddlDeviceFailoverMode));
            @__table.Rows.Add(@__Row(@__Label("RegistrationPeriodText"), this.txtRegistrationPeriod));
            @__table.Rows.Add(@__Row(@__Label("RegistrationDelayText"), this.txtRegistrationDelay));
            @__table.Rows.Add(@__Row(@__Label("RegistrationTimeoutText"), this.txtRegistrationTimeout));
            @__table.Rows.Add(@__Row(@__Label("CMSServerText"), this.ddlCMSServer));
            @__ctrl.AddParsedSubObject(this.CMSServerList_SqlDS);
            @__table.Rows.Add(@__Row(@__Label("MediaRtpSipPolicyText"), this.ddlMediaRtpSipPolicy));
            @__ctrl.AddParsedSubObject(this.MediaRtpSipPolicyList_SqlDS);
            @__table.Rows.Add(@__Row(@__Label("FileTransferOptionsText"), this.ddlFileTransferOptions));
            @__ctrl.AddParsedSubObject(@__table);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
