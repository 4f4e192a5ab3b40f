using System;
using System.Globalization;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.NetworkServices
{

	public partial class CMSCommunicationsServerSettings
	{
		#region Controls

		protected Label lblHostname;
		protected CMSTextBox txtHostname;
		protected RequiredFieldValidator reqHostname;
		protected CMSLink urlCMSServer;

		protected Label lblPrivateIPAddress;
		protected CMSTextBox txtPrivateIPAddress;
		protected CustomValidator valRequiredIPAddress;
		protected RegularExpressionValidator valRegexPrivateIPAddress;

		protected Label lblPublicIPAddress;
		protected CMSTextBox txtPublicIPAddress;
		protected RegularExpressionValidator valRegexPublicIPAddress;

		protected HtmlTableRow trIP6Address;
		protected Label lblIP6Address;
		protected CMSTextBox txtIP6Address;
		protected RegularExpressionValidator valRegexIP6Address;

		protected Label lblSecondaryCMSServer;
		protected CMSDropDownList ddlSecondaryCMSServer;
		protected CMSLink urlSecondaryCMSServer;
		protected CMSSqlDataSource SecondaryCMSServerList_SqlDS;

		#endregion

		#region Layout

		private const string Indent = "\r\n                ";
		private const string CellBreak = "\r\n            </td>\r\n            <td>\r\n                ";
		private const string RowBreak = "\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ";
		private const string SecondaryCMSServerSelectCommand =
			"\r\n                    SELECT [CMSServer].[ID] , [Name]\r\n                    FROM [CMSServer]\r\n                    WHERE [ID] != @ownCMSServerId\r\n                    ORDER BY [Name]";

		protected override void FrameworkInitialize()
		{
			base.FrameworkInitialize();
			AddParsed(this, BuildSettingsFieldSet());
		}

		private CMSFieldSet BuildSettingsFieldSet()
		{
			CMSFieldSet fieldSet = new CMSFieldSet("velrarix:CMSFieldSet");

			// Hostname row
			AddParsed(fieldSet, new LiteralControl("\r\n    <table>\r\n        <tr>\r\n            <td>\r\n                "));
			lblHostname = CreateLabel("lblHostname", "HostnameText");
			AddParsed(fieldSet, lblHostname);
			AddParsed(fieldSet, new LiteralControl(CellBreak));
			txtHostname = CreateTextBox("txtHostname", 63);
			AddParsed(fieldSet, txtHostname);
			AddParsed(fieldSet, new LiteralControl(Indent));
			reqHostname = new RequiredFieldValidator();
			reqHostname.ApplyStyleSheetSkin(Page);
			reqHostname.ID = "reqHostname";
			reqHostname.ControlToValidate = "txtHostname";
			reqHostname.ErrorMessage = ErrorText("NoHostname");
			AddParsed(fieldSet, reqHostname);
			AddParsed(fieldSet, new LiteralControl(Indent));
			urlCMSServer = new CMSLink();
			urlCMSServer.ApplyStyleSheetSkin(Page);
			urlCMSServer.ID = "urlCMSServer";
			urlCMSServer.NavigationTargetRecordType = CMSRecordType.CMSServer;
			urlCMSServer.Visible = false;
			AddParsed(fieldSet, urlCMSServer);

			// Private IP address row
			AddParsed(fieldSet, new LiteralControl(RowBreak));
			lblPrivateIPAddress = CreateLabel("lblPrivateIPAddress", "PrivateIPAddressText");
			AddParsed(fieldSet, lblPrivateIPAddress);
			AddParsed(fieldSet, new LiteralControl(CellBreak));
			txtPrivateIPAddress = CreateTextBox("txtPrivateIPAddress", 15);
			AddParsed(fieldSet, txtPrivateIPAddress);
			AddParsed(fieldSet, new LiteralControl(Indent));
			valRequiredIPAddress = new CustomValidator();
			valRequiredIPAddress.ApplyStyleSheetSkin(Page);
			valRequiredIPAddress.ID = "valRequiredIPAddress";
			valRequiredIPAddress.ErrorMessage = ErrorText("OneOrMoreIPAddressesRequired");
			valRequiredIPAddress.ServerValidate += valRequiredIPAddress_ServerValidate;
			AddParsed(fieldSet, valRequiredIPAddress);
			AddParsed(fieldSet, new LiteralControl(Indent));
			valRegexPrivateIPAddress = CreateRegexValidator("valRegexPrivateIPAddress", "txtPrivateIPAddress", "InvalidIP4");
			valRegexPrivateIPAddress.ValidationExpression = WebCommon.IP4AddressExpression;
			AddParsed(fieldSet, valRegexPrivateIPAddress);

			// Public IP address row
			AddParsed(fieldSet, new LiteralControl(RowBreak));
			lblPublicIPAddress = CreateLabel("lblPublicIPAddress", "PublicIPAddressText");
			AddParsed(fieldSet, lblPublicIPAddress);
			AddParsed(fieldSet, new LiteralControl(CellBreak));
			txtPublicIPAddress = CreateTextBox("txtPublicIPAddress", 15);
			AddParsed(fieldSet, txtPublicIPAddress);
			AddParsed(fieldSet, new LiteralControl(Indent));
			valRegexPublicIPAddress = CreateRegexValidator("valRegexPublicIPAddress", "txtPublicIPAddress", "InvalidIP4");
			valRegexPublicIPAddress.ValidationExpression = WebCommon.IP4AddressExpression;
			AddParsed(fieldSet, valRegexPublicIPAddress);
			AddParsed(fieldSet, new LiteralControl("\r\n            </td>\r\n        </tr>\r\n        "));

			// IP6 address row
			AddParsed(fieldSet, BuildIP6AddressRow());

			// Secondary server row
			AddParsed(fieldSet, new LiteralControl("\r\n        <tr>\r\n            <td>"));
			lblSecondaryCMSServer = CreateLabel("lblSecondaryCMSServer", "SecondaryCMSServerText");
			AddParsed(fieldSet, lblSecondaryCMSServer);
			AddParsed(fieldSet, new LiteralControl("</td>\r\n            <td>\r\n            "));
			ddlSecondaryCMSServer = new CMSDropDownList();
			ddlSecondaryCMSServer.ApplyStyleSheetSkin(Page);
			ddlSecondaryCMSServer.ID = "ddlSecondaryCMSServer";
			ddlSecondaryCMSServer.EnableNoSelectionItem = true;
			ddlSecondaryCMSServer.AutoPostBack = true;
			ddlSecondaryCMSServer.Width = Unit.Pixel(270);
			ddlSecondaryCMSServer.DataSourceID = "SecondaryCMSServerList_SqlDS";
			ddlSecondaryCMSServer.DataTextField = "Name";
			ddlSecondaryCMSServer.DataValueField = "ID";
			AddParsed(fieldSet, ddlSecondaryCMSServer);
			AddParsed(fieldSet, new LiteralControl("\r\n            "));
			urlSecondaryCMSServer = new CMSLink();
			urlSecondaryCMSServer.ApplyStyleSheetSkin(Page);
			urlSecondaryCMSServer.ID = "urlSecondaryCMSServer";
			urlSecondaryCMSServer.AssociatedDropDownList = "ddlSecondaryCMSServer";
			urlSecondaryCMSServer.NavigationTargetRecordType = CMSRecordType.CMSServer;
			urlSecondaryCMSServer.NetWorkServiceNavigationByAddressRecord = false;
			AddParsed(fieldSet, urlSecondaryCMSServer);
			AddParsed(fieldSet, new LiteralControl("\r\n            "));
			SecondaryCMSServerList_SqlDS = new CMSSqlDataSource();
			SecondaryCMSServerList_SqlDS.ID = "SecondaryCMSServerList_SqlDS";
			SecondaryCMSServerList_SqlDS.SelectCommand = SecondaryCMSServerSelectCommand;
			SecondaryCMSServerList_SqlDS.SelectParameters.Add(new Parameter
			{
				Name = "ownCMSServerId",
				Type = TypeCode.Int32,
				DefaultValue = "-1"
			});
			SecondaryCMSServerList_SqlDS.Selecting += SecondaryCMSServerList_SqlDS_Selecting;
			AddParsed(fieldSet, SecondaryCMSServerList_SqlDS);
			AddParsed(fieldSet, new LiteralControl("  \r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));

			fieldSet.Text = LocalText("SettingsFieldSetText");
			return fieldSet;
		}

		private HtmlTableRow BuildIP6AddressRow()
		{
			trIP6Address = new HtmlTableRow();
			trIP6Address.ID = "trIP6Address";

			HtmlTableCell labelCell = new HtmlTableCell("td");
			AddParsed(labelCell, new LiteralControl(Indent));
			lblIP6Address = CreateLabel("lblIP6Address", "IP6AddressText");
			AddParsed(labelCell, lblIP6Address);
			AddParsed(labelCell, new LiteralControl("\r\n            "));
			trIP6Address.Cells.Add(labelCell);

			HtmlTableCell inputCell = new HtmlTableCell("td");
			AddParsed(inputCell, new LiteralControl(Indent));
			txtIP6Address = CreateTextBox("txtIP6Address", 39);
			AddParsed(inputCell, txtIP6Address);
			AddParsed(inputCell, new LiteralControl(Indent));
			valRegexIP6Address = CreateRegexValidator("valRegexIP6Address", "txtIP6Address", "InvalidIP6");
			valRegexIP6Address.ValidationExpression = WebCommon.IP6AddressExpression;
			AddParsed(inputCell, valRegexIP6Address);
			AddParsed(inputCell, new LiteralControl("\r\n            "));
			trIP6Address.Cells.Add(inputCell);

			return trIP6Address;
		}

		private Label CreateLabel(string id, string resourceKey)
		{
			Label label = new Label();
			label.ApplyStyleSheetSkin(Page);
			label.ID = id;
			label.Text = LocalText(resourceKey);
			return label;
		}

		private CMSTextBox CreateTextBox(string id, int maxLength)
		{
			CMSTextBox textBox = new CMSTextBox();
			textBox.InitializeAsUserControl(Page);
			textBox.ID = id;
			textBox.MaxLength = maxLength;
			textBox.Width = Unit.Pixel(270);
			return textBox;
		}

		private RegularExpressionValidator CreateRegexValidator(string id, string controlToValidate, string errorKey)
		{
			RegularExpressionValidator validator = new RegularExpressionValidator();
			validator.ApplyStyleSheetSkin(Page);
			validator.ID = id;
			validator.ControlToValidate = controlToValidate;
			validator.ErrorMessage = ErrorText(errorKey);
			return validator;
		}

		private string LocalText(string resourceKey)
		{
			return Convert.ToString(GetLocalResourceObject(resourceKey), CultureInfo.CurrentCulture);
		}

		private string ErrorText(string resourceKey)
		{
			return Convert.ToString(GetGlobalResourceObject("Error", resourceKey), CultureInfo.CurrentCulture);
		}

		private static void AddParsed(Control parent, object child)
		{
			((IParserAccessor)parent).AddParsedSubObject(child);
		}

		#endregion
	}
}
