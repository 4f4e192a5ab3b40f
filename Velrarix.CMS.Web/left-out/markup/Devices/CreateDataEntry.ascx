<%@ Control Language="C#" Inherits="Velrarix.CMS.Web.Devices.CreateDataEntry" %>

<table>
    <tr>
        <td>
            <asp:label id="lblDeviceType" text='<%$ Resources:TypeText %>' runat="server" skinid="Default_Label" />
        </td>
        <td>
            <velrarix:cmsdropdownlist id="ddlDeviceType" enablenoselectionitem="true" runat="server" skinid="Default_DropDownList" />
            <asp:requiredfieldvalidator id="rfvDeviceType" runat="server" controltovalidate="ddlDeviceType" errormessage='<%$ Resources:Error,NoTypeSelected %>' initialvalue='<%$ Resources:iManager,Default_NoSelectionValue %>' skinid="Default_RequiredFieldValidator" />
        </td>
    </tr>
    <tr>
        <td>
            <asp:label id="lblMAC" text='<%$ Resources:MACText %>' runat="server" skinid="Default_Label" />
        </td>
        <td>
            <velrarix:cmsmaskedtextbox id="txtMAC" inputtype="Regex" runat="server" />
            <asp:customvalidator id="validMACError" runat="server" skinid="Default_CustomValidator" />
        </td>
    </tr>
    <tr>
        <td><asp:label id="lblSite" text='<%$ Resources:SitenameText %>' runat="server" skinid="Default_Label" /></td>
        <td>
            <velrarix:cmsdropdownlist id="ddlSite" runat="server" skinid="Default_DropDownList" autopostback="True" datasourceid="Site_SqlDS" datatextfield="Name" datavaluefield="ID" enablenoselectionitem="True" />
            <velrarix:cmslink id="urlSite" runat="server" skinid="Default_NavLink" associateddropdownlist="ddlSite" navigationtargetrecordtype="Site"/>
            <velrarix:cmssqldatasource id="Site_SqlDS" runat="server" selectcommand="SELECT [ID], [Name] FROM [Site] WHERE [SB534N_SystemController] = 0 {0} ORDER BY [Name]" onselecting="Site_SqlDS_Selecting"/>
        </td>
    </tr>
    <tr>
        <td><asp:label id="lblRegion" text='<%$ Resources:iManager,RegionText %>' runat="server" skinid="Default_Label" /></td>
        <td>
            <velrarix:cmsdropdownlist id="ddlRegion" runat="server" skinid="Default_DropDownList" autopostback="True" datasourceid="Region_SqlDS" datatextfield="Name" datavaluefield="ID" enablenoselectionitem="True" />
            <velrarix:cmslink id="urlRegion" runat="server" skinid="Default_NavLink" associateddropdownlist="ddlRegion" navigationtargetrecordtype="Region" />
            <velrarix:cmssqldatasource id="Region_SqlDS" runat="server" selectcommand="SELECT [ID], [Name] FROM [Region] WHERE [SB534N_SystemController] = 0 ORDER BY [Name]" />
        </td>
    </tr>
</table>
