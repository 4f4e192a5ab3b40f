// Compiled form of ~/VoiceServices/Regions/RegionSipTrunksDataEntry.ascx, written from its code-behind (Velrarix.CMS.Web.VoiceServices.RegionSipTrunksDEC) and the regions' SIP trunk data entry beside it in part 073 (same list query).
namespace ASP {
    using System;
    using System.Diagnostics;
    using System.Web.UI;

    public class voiceservices_regions_regionsiptrunksdataentry_ascx : global::Velrarix.CMS.Web.VoiceServices.RegionSipTrunksDEC {

        [DebuggerNonUserCodeAttribute()]
        public voiceservices_regions_regionsiptrunksdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/VoiceServices/Regions/RegionSipTrunksDataEntry.ascx";
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSFieldSet @__BuildControlfsSipTrunk() {
            global::Velrarix.CMS.Web.Controls.CMSFieldSet @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSFieldSet();
            this.fsSipTrunk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "fsSipTrunk";
            @__ctrl.Text = "SIP Trunk";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblIcsController() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblIcsController = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblIcsController";
            @__ctrl.Text = "Ics Controller:";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::ASP.CMSTextBox @__BuildControltxtIcsController() {
            global::ASP.CMSTextBox @__ctrl = new global::ASP.CMSTextBox();
            this.txtIcsController = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "txtIcsController";
            @__ctrl.ReadOnly = true;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlIcsController() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            this.urlIcsController = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlIcsController";
            @__ctrl.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.PBX;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblPrimarySipTrunk() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblPrimarySipTrunk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblPrimarySipTrunk";
            @__ctrl.Text = "Primary Sip Trunk:";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlPrimarySipTrunk() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlPrimarySipTrunk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlPrimarySipTrunk";
            @__ctrl.EnableNoSelectionItem = true;
            @__ctrl.DataSourceID = "cmsSqlDSPrimarySipTrunk";
            @__ctrl.DataTextField = "Destination";
            @__ctrl.DataValueField = "Id";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.RequiredFieldValidator @__BuildControlvalRequiredPrimarySipTrunk() {
            global::System.Web.UI.WebControls.RequiredFieldValidator @__ctrl = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.valRequiredPrimarySipTrunk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valRequiredPrimarySipTrunk";
            @__ctrl.ControlToValidate = "ddlPrimarySipTrunk";
            @__ctrl.Display = System.Web.UI.WebControls.ValidatorDisplay.Dynamic;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlPrimarySipTrunk() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            this.urlPrimarySipTrunk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlPrimarySipTrunk";
            @__ctrl.AssociatedDropDownList = "ddlPrimarySipTrunk";
            @__ctrl.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.SipTrunk;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSecondarySipTrunk() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblSecondarySipTrunk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSecondarySipTrunk";
            @__ctrl.Text = "Secondary Sip Trunk:";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlSecondarySipTrunk() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlSecondarySipTrunk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSecondarySipTrunk";
            @__ctrl.EnableNoSelectionItem = true;
            @__ctrl.DataSourceID = "cmsSqlDSPrimarySipTrunk";
            @__ctrl.DataTextField = "Destination";
            @__ctrl.DataValueField = "Id";
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSLink @__BuildControlurlSecondarySipTrunk() {
            global::Velrarix.CMS.Web.Controls.CMSLink @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSLink();
            this.urlSecondarySipTrunk = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "urlSecondarySipTrunk";
            @__ctrl.AssociatedDropDownList = "ddlSecondarySipTrunk";
            @__ctrl.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.SipTrunk;
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblConnectionMode() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblConnectionMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblConnectionMode";
            @__ctrl.Text = "Connection Mode:";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlConnectionMode() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlConnectionMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlConnectionMode";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrSipTrunkRingGroup() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trSipTrunkRingGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trSipTrunkRingGroup";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblSipTrunkRingGroup() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblSipTrunkRingGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblSipTrunkRingGroup";
            @__ctrl.Text = "Sip Trunk Ring Group:";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlSipTrunkRingGroup() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlSipTrunkRingGroup = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlSipTrunkRingGroup";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControltrMrdSipSignallingMode() {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trMrdSipSignallingMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "trMrdSipSignallingMode";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblMrdSipSignallingMode() {
            global::System.Web.UI.WebControls.Label @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblMrdSipSignallingMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblMrdSipSignallingMode";
            @__ctrl.Text = "Mrd Sip Signalling Mode:";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSDropDownList @__BuildControlddlMrdSipSignallingMode() {
            global::Velrarix.CMS.Web.Controls.CMSDropDownList @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlMrdSipSignallingMode = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ddlMrdSipSignallingMode";
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__BuildControlcmsSqlDSPrimarySipTrunk() {
            global::Velrarix.CMS.Web.Controls.CMSSqlDataSource @__ctrl = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.cmsSqlDSPrimarySipTrunk = @__ctrl;
            @__ctrl.ID = "cmsSqlDSPrimarySipTrunk";
            @__ctrl.SelectCommandType = System.Web.UI.WebControls.SqlDataSourceCommandType.Text;
            @__ctrl.SelectCommand = "\r\n    WITH ValidSipTrunks(SipTrunkId, SourcePbx, Label, SourceAddress, DestinationType" +
                ", DestinationAddress, DestinationPort, DestinationPbxId, UseIP6Address, VoiceSe" +
                "rviceMode)\r\n    AS\r\n    (\r\n        SELECT st.[Id], pbx.[Name], st.[Label], pbx." +
                "[RegistrarAddress], st.[DestinationType], st.[DestinationAddress], st.[Destinat" +
                "ionPort], st.[DestinationPbxId], st.[UseIP6Address], vs.[Mode]\r\n            FROM" +
                " [SipTrunk] st\r\n            INNER JOIN [PBX] pbx ON st.[PbxId] = pbx.[ID]\r\n           " +
                " INNER JOIN [RegionICSControllerMap] map ON map.[ICSID] = pbx.[ID]\r\n            IN" +
                "NER JOIN [SipPolicy_SipTrunk] pol ON pol.[ID] = st.[SipTrunkPolicyId]\r\n         " +
                "   LEFT JOIN [Region] r ON r.ID = map.RegionID\r\n            LEFT JOIN [RegionSubV" +
                "oiceService] rsvs ON rsvs.[RegionID] = r.ID\r\n            LEFT JOIN [SubVoiceService" +
                "] svs on svs.ID = rsvs.SubVoiceServiceID\r\n            LEFT JOIN [VoiceService] vs" +
                " ON vs.ID = svs.VoiceServiceID\r\n            LEFT JOIN [SipTrunkMappings] rst ON r" +
                "st.RegionID = rsvs.RegionID AND rst.SubVoiceServiceID = rsvs.SubVoiceServiceID\r\n " +
                "           WHERE rsvs.SubVoiceServiceID = @SubVoiceServiceId AND rsvs.RegionID =" +
                " @RegionId\r\n    )\r\n    -- SIP trunks to a Velrarix PBX show information about t" +
                "he destination PBX\r\n    SELECT [SipTrunkId] AS Id,\r\n        st.SourcePbx,\r\n        " +
                "COALESCE(st.[Label], destinationPbx.[Name] + \' (\' + destinationPbx.RegistrarAddre" +
                "ss + \':\' + CAST(destinationPbx.SipTrunkPort AS VARCHAR(5)) + \')\') AS Destination" +
                "\r\n    FROM [ValidSipTrunks] st\r\n    INNER JOIN [PBX] destinationPbx ON destinat" +
                "ionPbx.[ID] = st.[DestinationPbxId]\r\n    WHERE [DestinationType] = dbo.PbxTypeSpea" +
                "kerbus() AND\r\n        st.[UseIP6Address] = 0\r\n    UNION\r\n    SELECT [SipTrunkId]" +
                " AS Id,\r\n        st.SourcePbx, \r\n        COALESCE(st.[Label], destinationPbx.[Name" +
                "] + \' (\' + destinationPbx.RegistrarIP6Address + \':\' + CAST(destinationPbx.SipTrun" +
                "kPort AS VARCHAR(5)) + \')\') AS Destination\r\n    FROM [ValidSipTrunks] st\r\n    INNE" +
                "R JOIN [PBX] destinationPbx ON destinationPbx.[ID] = st.[DestinationPbxId]\r\n    W" +
                "HERE [DestinationType] = dbo.PbxTypeVelrarix() AND\r\n        st.[UseIP6Address] " +
                "= 1\r\n    UNION\r\n    -- SIP trunks to a non-Velrarix PBX show information about " +
                "the SIP trunk\r\n    SELECT [SipTrunkId] AS Id\r\n        , [SourceAddress] AS SourcePb" +
                "x\r\n        , COALESCE([Label], dbo.PbxTypeName([DestinationType]) + \' (\' + [Dest" +
                "inationAddress] + \':\' + CAST([DestinationPort] AS VARCHAR(5)) + \')\') AS Destinati" +
                "on\r\n    FROM [ValidSipTrunks]\r\n    WHERE [DestinationType] <> dbo.PbxTypeSpeakerbu" +
                "s()\r\n    ORDER BY Destination";
            @__ctrl.SelectParameters.Add(new System.Web.UI.WebControls.Parameter("SubVoiceServiceId", System.TypeCode.Int32));
            @__ctrl.SelectParameters.Add(new System.Web.UI.WebControls.Parameter("RegionId", System.TypeCode.Int32));
            @__ctrl.Selecting += new System.Web.UI.WebControls.SqlDataSourceSelectingEventHandler(this.cmsSqlDSPrimarySipTrunk_OnSelecting);
            return @__ctrl;
        }

        [DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(voiceservices_regions_regionsiptrunksdataentry_ascx @__ctrl) {
            IParserAccessor @__parser = ((IParserAccessor)(@__ctrl));
            System.Web.UI.HtmlControls.HtmlTable @__table = null;
            System.Web.UI.HtmlControls.HtmlTableCell @__cell = null;
            @__parser.AddParsedSubObject(this.@__BuildControlfsSipTrunk());
            this.fsSipTrunk.Controls.Add(this.@__BuildControllblIcsController());
            this.fsSipTrunk.Controls.Add(this.@__BuildControltxtIcsController());
            this.fsSipTrunk.Controls.Add(this.@__BuildControlurlIcsController());
            this.fsSipTrunk.Controls.Add(this.@__BuildControllblPrimarySipTrunk());
            this.fsSipTrunk.Controls.Add(this.@__BuildControlddlPrimarySipTrunk());
            this.fsSipTrunk.Controls.Add(this.@__BuildControlvalRequiredPrimarySipTrunk());
            this.fsSipTrunk.Controls.Add(this.@__BuildControlurlPrimarySipTrunk());
            this.fsSipTrunk.Controls.Add(this.@__BuildControllblSecondarySipTrunk());
            this.fsSipTrunk.Controls.Add(this.@__BuildControlddlSecondarySipTrunk());
            this.fsSipTrunk.Controls.Add(this.@__BuildControlurlSecondarySipTrunk());
            this.fsSipTrunk.Controls.Add(this.@__BuildControllblConnectionMode());
            this.fsSipTrunk.Controls.Add(this.@__BuildControlddlConnectionMode());
            @__table = new System.Web.UI.HtmlControls.HtmlTable();
            this.fsSipTrunk.Controls.Add(@__table);
            @__table.Rows.Add(this.@__BuildControltrSipTrunkRingGroup());
            @__cell = new System.Web.UI.HtmlControls.HtmlTableCell();
            this.trSipTrunkRingGroup.Cells.Add(@__cell);
            @__cell.Controls.Add(this.@__BuildControllblSipTrunkRingGroup());
            @__cell.Controls.Add(this.@__BuildControlddlSipTrunkRingGroup());
            @__table.Rows.Add(this.@__BuildControltrMrdSipSignallingMode());
            @__cell = new System.Web.UI.HtmlControls.HtmlTableCell();
            this.trMrdSipSignallingMode.Cells.Add(@__cell);
            @__cell.Controls.Add(this.@__BuildControllblMrdSipSignallingMode());
            @__cell.Controls.Add(this.@__BuildControlddlMrdSipSignallingMode());
            this.fsSipTrunk.Controls.Add(this.@__BuildControlcmsSqlDSPrimarySipTrunk());
        }

        [DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
