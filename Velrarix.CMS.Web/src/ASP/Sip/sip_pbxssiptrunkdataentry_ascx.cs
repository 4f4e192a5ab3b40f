// Compiled form of ~/SIP/PbxsSIPTrunkDataEntry.ascx, written from its code-behind (PbxsSIPTrunkDataEntry).
namespace ASP {
    using System;
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class sip_pbxssiptrunkdataentry_ascx : global::Velrarix.CMS.Web.SIP.PbxsSIPTrunkDataEntry {

        public sip_pbxssiptrunkdataentry_ascx() {
            this.AppRelativeVirtualPath = "~/SIP/PbxsSIPTrunkDataEntry.ascx";
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        private void @__BuildControlTree(global::ASP.sip_pbxssiptrunkdataentry_ascx @__ctrl) {
            global::System.Web.UI.HtmlControls.HtmlTable @__table = new global::System.Web.UI.HtmlControls.HtmlTable();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell_trDestinationPbx = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell_trSIPTrunkOutboundAddress = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            global::System.Web.UI.HtmlControls.HtmlTableCell @__cell_trSIPTrunkOutboundPort = new global::System.Web.UI.HtmlControls.HtmlTableCell();
            this.fsGeneral = new global::Velrarix.CMS.Web.Controls.CMSFieldSet();
            this.fsGeneral.ID = "fsGeneral";
            this.lblSIPTrunkOutboundType = new global::System.Web.UI.WebControls.Label();
            this.lblSIPTrunkOutboundType.Text = System.Convert.ToString(base.GetLocalResourceObject("SIPTrunkOutboundTypeText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblSIPTrunkOutboundType.ID = "lblSIPTrunkOutboundType";
            this.ddlSIPTrunkOutboundType = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlSIPTrunkOutboundType.ID = "ddlSIPTrunkOutboundType";
            this.ddlSIPTrunkOutboundType.SelectedIndexChanged += this.ddlSIPTrunkOutboundType_OnSelectedIndexChanged;
            this.trDestinationPbx = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trDestinationPbx.ID = "trDestinationPbx";
            this.lblDestinationPbx = new global::System.Web.UI.WebControls.Label();
            this.lblDestinationPbx.Text = System.Convert.ToString(base.GetLocalResourceObject("SIPTrunkDestinationPBXText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblDestinationPbx.ID = "lblDestinationPbx";
            this.ddlDestinationPbx = new global::Velrarix.CMS.Web.Controls.PBXAddressDropDownList();
            this.ddlDestinationPbx.ID = "ddlDestinationPbx";
            this.ddlDestinationPbx.EnableNoSelectionItem = true;
            this.ddlDestinationPbx.AutoPostBack = true;
            this.ddlDestinationPbx.DataSourceID = "PbxList_SqlDS";
            this.ddlDestinationPbx.DataTextField = "Name";
            this.ddlDestinationPbx.DataValueField = "IDAddressTuple";
            this.valDestinationPbx = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.valDestinationPbx.ID = "valDestinationPbx";
            this.valDestinationPbx.ControlToValidate = "ddlDestinationPbx";
            this.urlDestinationPbx = new global::Velrarix.CMS.Web.Controls.CMSLink();
            this.urlDestinationPbx.ID = "urlDestinationPbx";
            this.urlDestinationPbx.AssociatedDropDownList = "ddlDestinationPbx";
            this.urlDestinationPbx.NavigationTargetRecordType = global::Velrarix.CMS.Common.CMSRecordType.PBX;
            this.PbxList_SqlDS = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.PbxList_SqlDS.ID = "PbxList_SqlDS";
            this.PbxList_SqlDS.SelectCommand = "SELECT CAST([ID] AS VARCHAR(10)) + ',False'AS [IDAddressTuple], [Name] + ' (' + [RegistrarAddress] + ')' AS [Name] FROM [PBX] WHERE [PBXType] = dbo.PbxTypeVelrarix() AND [ID] != @pbxId AND [RegistrarAddress] IS NOT NULL UNION SELECT CAST([ID] AS VARCHAR(10)) + ',True'AS [IDAddressTuple], [Name] + ' (' + [RegistrarIP6Address] + ')' AS [Name] FROM [PBX] WHERE [PBXType] = dbo.PbxTypeVelrarix() AND [ID] != @pbxId AND [RegistrarIP6Address] IS NOT NULL ORDER BY [Name]";
            this.PbxList_SqlDS.SelectParameters.Add(new global::System.Web.UI.WebControls.Parameter("pbxId", global::System.TypeCode.Int32, "-1"));
            this.PbxList_SqlDS.Selecting += this.PbxList_SqlDS_Selecting;
            this.trSIPTrunkOutboundAddress = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trSIPTrunkOutboundAddress.ID = "trSIPTrunkOutboundAddress";
            this.lblSIPTrunkOutboundAddress = new global::System.Web.UI.WebControls.Label();
            this.lblSIPTrunkOutboundAddress.Text = System.Convert.ToString(base.GetLocalResourceObject("SIPTrunkOutboundAddressText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblSIPTrunkOutboundAddress.ID = "lblSIPTrunkOutboundAddress";
            this.txtSIPTrunkOutboundAddress = new global::ASP.CMSTextBox();
            this.txtSIPTrunkOutboundAddress.ID = "txtSIPTrunkOutboundAddress";
            this.valRequiredOutboundAddress = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.valRequiredOutboundAddress.ID = "valRequiredOutboundAddress";
            this.valRequiredOutboundAddress.ControlToValidate = "txtSIPTrunkOutboundAddress";
            this.valSIPTrunkOutboundAddress = new global::System.Web.UI.WebControls.CustomValidator();
            this.valSIPTrunkOutboundAddress.ID = "valSIPTrunkOutboundAddress";
            this.valSIPTrunkOutboundAddress.ServerValidate += this.valSIPTrunkOutboundAddress_ServerValidate;
            this.trSIPTrunkOutboundPort = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.trSIPTrunkOutboundPort.ID = "trSIPTrunkOutboundPort";
            this.lblSIPTrunkOutboundPort = new global::System.Web.UI.WebControls.Label();
            this.lblSIPTrunkOutboundPort.Text = System.Convert.ToString(base.GetLocalResourceObject("SIPTrunkOutboundPortText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblSIPTrunkOutboundPort.ID = "lblSIPTrunkOutboundPort";
            this.txtSIPTrunkOutboundPort = new global::ASP.CMSNumericTextBox();
            this.txtSIPTrunkOutboundPort.ID = "txtSIPTrunkOutboundPort";
            this.valRequiredSIPTrunkOutboundPort = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.valRequiredSIPTrunkOutboundPort.ID = "valRequiredSIPTrunkOutboundPort";
            this.valRequiredSIPTrunkOutboundPort.ControlToValidate = "txtSIPTrunkOutboundPort";
            this.valRangeSIPTrunkOutboundPort = new global::System.Web.UI.WebControls.RangeValidator();
            this.valRangeSIPTrunkOutboundPort.ID = "valRangeSIPTrunkOutboundPort";
            this.valRangeSIPTrunkOutboundPort.ControlToValidate = "txtSIPTrunkOutboundPort";
            this.lblSIPTrunkLabel = new global::System.Web.UI.WebControls.Label();
            this.lblSIPTrunkLabel.Text = System.Convert.ToString(base.GetLocalResourceObject("SIPTrunkLabelText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblSIPTrunkLabel.ID = "lblSIPTrunkLabel";
            this.txtSIPTrunkLabel = new global::ASP.CMSTextBox();
            this.txtSIPTrunkLabel.ID = "txtSIPTrunkLabel";
            this.lblSIPTrunkPriority = new global::System.Web.UI.WebControls.Label();
            this.lblSIPTrunkPriority.Text = System.Convert.ToString(base.GetLocalResourceObject("SIPTrunkPriorityText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblSIPTrunkPriority.ID = "lblSIPTrunkPriority";
            this.txtSIPTrunkPriority = new global::ASP.CMSNumericTextBox();
            this.txtSIPTrunkPriority.ID = "txtSIPTrunkPriority";
            this.rfvSIPTrunkPriority = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.rfvSIPTrunkPriority.ID = "rfvSIPTrunkPriority";
            this.rfvSIPTrunkPriority.ControlToValidate = "txtSIPTrunkPriority";
            this.rvSIPTrunkPriority = new global::System.Web.UI.WebControls.RangeValidator();
            this.rvSIPTrunkPriority.ID = "rvSIPTrunkPriority";
            this.rvSIPTrunkPriority.ControlToValidate = "txtSIPTrunkPriority";
            this.lblPolicy = new global::System.Web.UI.WebControls.Label();
            this.lblPolicy.Text = System.Convert.ToString(base.GetLocalResourceObject("SipTrunkPolicyText"), System.Globalization.CultureInfo.CurrentCulture);
            this.lblPolicy.ID = "lblPolicy";
            this.ddlPolicy = new global::Velrarix.CMS.Web.Controls.CMSDropDownList();
            this.ddlPolicy.ID = "ddlPolicy";
            this.ddlPolicy.EnableNoSelectionItem = true;
            this.ddlPolicy.AutoPostBack = true;
            this.ddlPolicy.DataSourceID = "SipList_SqlDS";
            this.ddlPolicy.DataTextField = "Name";
            this.ddlPolicy.DataValueField = "ID";
            this.valPolicy = new global::System.Web.UI.WebControls.RequiredFieldValidator();
            this.valPolicy.ID = "valPolicy";
            this.valPolicy.InitialValue = System.Convert.ToString(base.GetGlobalResourceObject("iManager", "Default_NoSelectionValue"), System.Globalization.CultureInfo.CurrentCulture);
            this.valPolicy.ControlToValidate = "ddlPolicy";
            this.urlPolicy = new global::Velrarix.CMS.Web.Controls.CMSLink();
            this.urlPolicy.ID = "urlPolicy";
            this.urlPolicy.AssociatedDropDownList = "ddlPolicy";
            this.SipList_SqlDS = new global::Velrarix.CMS.Web.Controls.CMSSqlDataSource();
            this.SipList_SqlDS.ID = "SipList_SqlDS";
            this.SipList_SqlDS.SelectCommand = "SELECT sp.[ID], sp.[Name] FROM [SipPolicy_SipTrunk] sp WHERE (@pbxType = [dbo].[PbxTypeVelrarix]() AND sp.[Type] = [dbo].[SipPolicyTypeVelrarixSipTrunk]()) OR (@pbxType != [dbo].[PbxTypeVelrarix]() AND sp.[Type] = [dbo].[SipPolicyTypeSipTrunk]())";
            this.SipList_SqlDS.SelectParameters.Add(new global::System.Web.UI.WebControls.Parameter("pbxType", global::System.TypeCode.Int32, "-1"));
            this.SipList_SqlDS.Selecting += this.SipList_SqlDS_Selecting;
            @__ctrl.AddParsedSubObject(this.fsGeneral);
            @__ctrl.AddParsedSubObject(this.lblSIPTrunkOutboundType);
            @__ctrl.AddParsedSubObject(this.ddlSIPTrunkOutboundType);
            @__cell_trDestinationPbx.Controls.Add(this.lblDestinationPbx);
            @__cell_trDestinationPbx.Controls.Add(this.ddlDestinationPbx);
            @__cell_trDestinationPbx.Controls.Add(this.valDestinationPbx);
            @__cell_trDestinationPbx.Controls.Add(this.urlDestinationPbx);
            @__ctrl.AddParsedSubObject(this.PbxList_SqlDS);
            @__cell_trSIPTrunkOutboundAddress.Controls.Add(this.lblSIPTrunkOutboundAddress);
            @__cell_trSIPTrunkOutboundAddress.Controls.Add(this.txtSIPTrunkOutboundAddress);
            @__cell_trSIPTrunkOutboundAddress.Controls.Add(this.valRequiredOutboundAddress);
            @__cell_trSIPTrunkOutboundAddress.Controls.Add(this.valSIPTrunkOutboundAddress);
            @__cell_trSIPTrunkOutboundPort.Controls.Add(this.lblSIPTrunkOutboundPort);
            @__cell_trSIPTrunkOutboundPort.Controls.Add(this.txtSIPTrunkOutboundPort);
            @__cell_trSIPTrunkOutboundPort.Controls.Add(this.valRequiredSIPTrunkOutboundPort);
            @__cell_trSIPTrunkOutboundPort.Controls.Add(this.valRangeSIPTrunkOutboundPort);
            @__ctrl.AddParsedSubObject(this.lblSIPTrunkLabel);
            @__ctrl.AddParsedSubObject(this.txtSIPTrunkLabel);
            @__ctrl.AddParsedSubObject(this.lblSIPTrunkPriority);
            @__ctrl.AddParsedSubObject(this.txtSIPTrunkPriority);
            @__ctrl.AddParsedSubObject(this.rfvSIPTrunkPriority);
            @__ctrl.AddParsedSubObject(this.rvSIPTrunkPriority);
            @__ctrl.AddParsedSubObject(this.lblPolicy);
            @__ctrl.AddParsedSubObject(this.ddlPolicy);
            @__ctrl.AddParsedSubObject(this.valPolicy);
            @__ctrl.AddParsedSubObject(this.urlPolicy);
            @__ctrl.AddParsedSubObject(this.SipList_SqlDS);
            this.trDestinationPbx.Cells.Add(@__cell_trDestinationPbx);
            @__table.Rows.Add(this.trDestinationPbx);
            this.trSIPTrunkOutboundAddress.Cells.Add(@__cell_trSIPTrunkOutboundAddress);
            @__table.Rows.Add(this.trSIPTrunkOutboundAddress);
            this.trSIPTrunkOutboundPort.Cells.Add(@__cell_trSIPTrunkOutboundPort);
            @__table.Rows.Add(this.trSIPTrunkOutboundPort);
            @__ctrl.AddParsedSubObject(@__table);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
