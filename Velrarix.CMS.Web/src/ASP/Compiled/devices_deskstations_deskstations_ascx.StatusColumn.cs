/*
 * Builds the controls for two columns of a deskstation grid: a user column that shows each row's
 * "User" value as a link, and a status column made of icons that each appear only when the row's
 * matching boolean field is true. A column builder gives the grid a template whose callback adds
 * child controls to each row's container. The order of those calls is the order the controls
 * render in. Each child builder creates a control and hooks its DataBinding event. When the grid
 * binds a row, the handler calls Eval on that row's data item and sets the control's Text or
 * Visible. Literal controls hold the whitespace between elements.
 */
namespace ASP
{
    using System;
    using System.Globalization;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    using Telerik.Web.UI;

    using Velrarix.CMS.Web.Controls;

    public partial class devices_deskstations_deskstations_ascx : Velrarix.CMS.Web.Devices.Deskstations
    {
        #region User column

        /// <summary>
        /// Creates the user link with the page's theme skin applied. Its text is not set here but
        /// in the DataBinding handler, so the link shows nothing until the grid binds a row.
        /// </summary>
        private CMSGridLink __BuildControl__control96()
        {
            CMSGridLink userLink = new CMSGridLink();
            userLink.ApplyStyleSheetSkin(this.Page);
            userLink.ID = "userLink";
            userLink.DataBinding += new EventHandler(__DataBinding__control96);
            return userLink;
        }

        /// <summary>
        /// Runs once for each bound row. Eval reads "User" from that row's data item, so this works
        /// only inside a bound template. Convert.ToString turns a null value into an empty string.
        /// </summary>
        public void __DataBinding__control96(object sender, EventArgs e)
        {
            CMSGridLink userLink = (CMSGridLink)sender;
            userLink.Text = Convert.ToString(Eval("User"), CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// Whitespace that follows the link inside the item div.
        /// </summary>
        private LiteralControl __BuildControl__control97()
        {
            return new LiteralControl("\r\n                            ");
        }

        /// <summary>
        /// Wraps the user link in a div with class RadGrid_CMS_Item. The children go in as
        /// control95, then the link, then trailing whitespace, and they render in that order.
        /// </summary>
        private HtmlGenericControl __BuildControl__control94()
        {
            HtmlGenericControl itemDiv = new HtmlGenericControl("div");
            itemDiv.TemplateControl = this;
            itemDiv.Attributes["class"] = "RadGrid_CMS_Item";

            IParserAccessor parser = itemDiv;
            parser.AddParsedSubObject(__BuildControl__control95());
            parser.AddParsedSubObject(__BuildControl__control96());
            parser.AddParsedSubObject(__BuildControl__control97());
            return itemDiv;
        }

        /// <summary>
        /// Whitespace after the item div, tied to this control as its template owner.
        /// </summary>
        private LiteralControl __BuildControl__control98()
        {
            LiteralControl literal = new LiteralControl("\r\n                        ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Template callback that the grid calls for each item with that item's container, so every
        /// row gets its own fresh controls. The order of AddParsedSubObject calls sets the order of
        /// the row's markup.
        /// </summary>
        private void __BuildControl__control92(Control container)
        {
            IParserAccessor parser = container;
            parser.AddParsedSubObject(__BuildControl__control93());
            parser.AddParsedSubObject(__BuildControl__control94());
            parser.AddParsedSubObject(__BuildControl__control98());
        }

        /// <summary>
        /// Both UniqueName and SortExpression are "User", so sorting this column orders rows by the
        /// User field. The header takes 10 percent of the width, and its text comes from the local
        /// resource "UserColumnText". The template builder gets null as its second argument, so
        /// nothing is extracted from it for two-way binding.
        /// </summary>
        private GridTemplateColumn __BuildControl__control91()
        {
            GridTemplateColumn userColumn = new GridTemplateColumn();
            userColumn.ItemTemplate = new CompiledBindableTemplateBuilder(new BuildTemplateMethod(__BuildControl__control92), null);
            userColumn.HeaderStyle.Width = new Unit(10d, UnitType.Percentage);
            userColumn.UniqueName = "User";
            userColumn.SortExpression = "User";
            userColumn.HeaderText = Convert.ToString(GetLocalResourceObject("UserColumnText"), CultureInfo.CurrentCulture);
            return userColumn;
        }

        #endregion

        #region Status column

        /// <summary>
        /// Whitespace literal for the status column, tied to this control as its template owner.
        /// </summary>
        private LiteralControl __BuildControl__control101()
        {
            LiteralControl literal = new LiteralControl("\r\n                            ");
            literal.TemplateControl = this;
            return literal;
        }

        /// <summary>
        /// Static because it uses no instance state. It returns a new instance on each call because
        /// a control can sit in only one parent's collection, so spacers cannot be shared.
        /// </summary>
        private static LiteralControl CreateStatusSpacer()
        {
            return new LiteralControl("\r\n                                ");
        }

        /// <summary>
        /// Shared factory for status icons. The image URL comes from the global resource class
        /// "Grid" and the tooltip from "iManager", both read once at build time in the current
        /// culture. A null resource value becomes an empty string. Visibility is left to the
        /// handler passed in, which runs at bind time.
        /// </summary>
        private Image CreateStatusImage(string id, string imageUrlKey, string toolTipKey, EventHandler dataBindingHandler)
        {
            Image statusImage = new Image();
            statusImage.ApplyStyleSheetSkin(this.Page);
            statusImage.ID = id;
            statusImage.ImageUrl = Convert.ToString(GetGlobalResourceObject("Grid", imageUrlKey), CultureInfo.CurrentCulture);
            statusImage.ToolTip = Convert.ToString(GetGlobalResourceObject("iManager", toolTipKey), CultureInfo.CurrentCulture);
            statusImage.DataBinding += dataBindingHandler;
            return statusImage;
        }

        /// <summary>
        /// Hides the icon unless the row's field is true. The (bool) cast unboxes the Eval result,
        /// so a field that is null, DBNull or not a bool makes binding throw instead of hiding the
        /// icon.
        /// </summary>
        private void ShowWhenFlagSet(object sender, string fieldName)
        {
            Image statusImage = (Image)sender;
            statusImage.Visible = (bool)Eval(fieldName);
        }

        /// <summary>
        /// Spacer that comes before the firmware icon; each icon below is paired with a spacer like
        /// this one.
        /// </summary>
        private LiteralControl __BuildControl__control103()
        {
            return CreateStatusSpacer();
        }

        /// <summary>
        /// Shown when the row's IncompatibleFirmware field is true; the control ID and the field
        /// name match here.
        /// </summary>
        private Image __BuildControl__control104()
        {
            return CreateStatusImage("IncompatibleFirmware", "DeviceIncompatibleFirmwareImgUrl", "DeviceStatus_IncompatibleFirmware", __DataBinding__control104);
        }

        public void __DataBinding__control104(object sender, EventArgs e)
        {
            ShowWhenFlagSet(sender, "IncompatibleFirmware");
        }

        private LiteralControl __BuildControl__control105()
        {
            return CreateStatusSpacer();
        }

        /// <summary>
        /// The control ID "OutOfServiceError" differs from the field it reads, "OutOfService", so
        /// rename them separately.
        /// </summary>
        private Image __BuildControl__control106()
        {
            return CreateStatusImage("OutOfServiceError", "DeviceOutOfServiceImgUrl", "DeviceStatus_OutOfService", __DataBinding__control106);
        }

        public void __DataBinding__control106(object sender, EventArgs e)
        {
            ShowWhenFlagSet(sender, "OutOfService");
        }

        private LiteralControl __BuildControl__control107()
        {
            return CreateStatusSpacer();
        }

        private Image __BuildControl__control108()
        {
            return CreateStatusImage("OutOfSync", "DeviceOutOfSyncImgUrl", "DeviceStatus_OutOfSync", __DataBinding__control108);
        }

        public void __DataBinding__control108(object sender, EventArgs e)
        {
            ShowWhenFlagSet(sender, "OutOfSync");
        }

        private LiteralControl __BuildControl__control109()
        {
            return CreateStatusSpacer();
        }

        /// <summary>
        /// Separate from the plain OutOfSync icon, so a row can show both when both flags are true.
        /// </summary>
        private Image __BuildControl__control110()
        {
            return CreateStatusImage("OutOfSyncNoReset", "DeviceOutOfSyncNoResetImgUrl", "DeviceStatus_OutOfSyncNoReset", __DataBinding__control110);
        }

        public void __DataBinding__control110(object sender, EventArgs e)
        {
            ShowWhenFlagSet(sender, "OutOfSyncNoReset");
        }

        private LiteralControl __BuildControl__control111()
        {
            return CreateStatusSpacer();
        }

        /// <summary>
        /// Its image key starts with "Deskstation" rather than "Device", unlike its neighbours.
        /// </summary>
        private Image __BuildControl__control112()
        {
            return CreateStatusImage("WrongDevice", "DeskstationWrongDeviceImgUrl", "DeviceStatus_WrongDevice", __DataBinding__control112);
        }

        public void __DataBinding__control112(object sender, EventArgs e)
        {
            ShowWhenFlagSet(sender, "WrongDevice");
        }

        private LiteralControl __BuildControl__control113()
        {
            return CreateStatusSpacer();
        }

        /// <summary>
        /// The ID "FeatureKey" binds to the field "FKStatus", and the tooltip key uses the same
        /// "FKStatus" suffix.
        /// </summary>
        private Image __BuildControl__control114()
        {
            return CreateStatusImage("FeatureKey", "DeviceFeatureKeyImgUrl", "DeviceStatus_FKStatus", __DataBinding__control114);
        }

        public void __DataBinding__control114(object sender, EventArgs e)
        {
            ShowWhenFlagSet(sender, "FKStatus");
        }

        private LiteralControl __BuildControl__control115()
        {
            return CreateStatusSpacer();
        }

        private Image __BuildControl__control116()
        {
            return CreateStatusImage("StoredRequests", "DeviceStoredRequestImgUrl", "DeviceStatus_StoredRequests", __DataBinding__control116);
        }

        public void __DataBinding__control116(object sender, EventArgs e)
        {
            ShowWhenFlagSet(sender, "StoredRequests");
        }

        private LiteralControl __BuildControl__control117()
        {
            return CreateStatusSpacer();
        }

        /// <summary>
        /// Reads the CodecMismatch field; a row whose data item lacks this property makes Eval
        /// throw during binding.
        /// </summary>
        private Image __BuildControl__control118()
        {
            return CreateStatusImage("G723Incompatibility", "DeviceG723IncompatibilityImgUrl", "DeviceStatus_G723Incompatibility", __DataBinding__control118);
        }

        public void __DataBinding__control118(object sender, EventArgs e)
        {
            ShowWhenFlagSet(sender, "G723Incompatibility");
        }

        private LiteralControl __BuildControl__control119()
        {
            return CreateStatusSpacer();
        }

        private Image __BuildControl__control120()
        {
            return CreateStatusImage("CodecMismatch", "DeviceCodecMismatchImgUrl", "DeviceStatus_CodecMismatch", __DataBinding__control120);
        }

        public void __DataBinding__control120(object sender, EventArgs e)
        {
            ShowWhenFlagSet(sender, "CodecMismatch");
        }

        private LiteralControl __BuildControl__control121()
        {
            return CreateStatusSpacer();
        }

        /// <summary>
        /// The longest key set: the image key, the tooltip key and the field name all share the
        /// "JitterBufferSizeIncompatibility" suffix.
        /// </summary>
        private Image __BuildControl__control122()
        {
            return CreateStatusImage("JitterBufferSizeIncompatibility", "DeviceJitterBufferSizeIncompatibilityImgUrl", "DeviceStatus_JitterBufferSizeIncompatibility", __DataBinding__control122);
        }

        public void __DataBinding__control122(object sender, EventArgs e)
        {
            ShowWhenFlagSet(sender, "JitterBufferSizeIncompatibility");
        }

        private LiteralControl __BuildControl__control123()
        {
            return CreateStatusSpacer();
        }

        private Image __BuildControl__control124()
        {
            return CreateStatusImage("ProcessingPowerExceeded", "DeviceProcessingPowerExceededImgUrl", "DeviceStatus_ProcessingPowerExceeded", __DataBinding__control124);
        }

        public void __DataBinding__control124(object sender, EventArgs e)
        {
            ShowWhenFlagSet(sender, "ProcessingPowerExceeded");
        }

        private LiteralControl __BuildControl__control125()
        {
            return CreateStatusSpacer();
        }

        /// <summary>
        /// Shown when the row's IPConflict flag is true; the tooltip comes from
        /// "DeviceStatus_IPConflict".
        /// </summary>
        private Image __BuildControl__control126()
        {
            return CreateStatusImage("IPConflict", "DeviceIPConflictImgUrl", "DeviceStatus_IPConflict", __DataBinding__control126);
        }

        public void __DataBinding__control126(object sender, EventArgs e)
        {
            ShowWhenFlagSet(sender, "IPConflict");
        }

        private LiteralControl __BuildControl__control127()
        {
            return CreateStatusSpacer();
        }

        private Image __BuildControl__control128()
        {
            return CreateStatusImage("DiagnosticsRunning", "DeviceDiagnosticsRunningImgUrl", "DeviceStatus_DiagnosticsRunning", __DataBinding__control128);
        }

        public void __DataBinding__control128(object sender, EventArgs e)
        {
            ShowWhenFlagSet(sender, "DiagnosticsRunning");
        }

        private LiteralControl __BuildControl__control129()
        {
            return CreateStatusSpacer();
        }

        /// <summary>
        /// This image key lacks the "Device" prefix that most of the other icons use.
        /// </summary>
        private Image __BuildControl__control130()
        {
            return CreateStatusImage("IDUCXError", "IDUCXErrorImgUrl", "DeviceStatus_IDUCXError", __DataBinding__control130);
        }

        public void __DataBinding__control130(object sender, EventArgs e)
        {
            ShowWhenFlagSet(sender, "IDUCXError");
        }

        /// <summary>
        /// Closing whitespace after the last icon; unlike the literal in control101, it does not
        /// set TemplateControl.
        /// </summary>
        private LiteralControl __BuildControl__control131()
        {
            return new LiteralControl("\r\n                            ");
        }

        #endregion
    }
}
