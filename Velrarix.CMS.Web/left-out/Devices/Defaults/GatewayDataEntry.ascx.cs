/*
 * Builds in code the control tree of a user control for choosing a media RTP gateway and a digital
 * trunk. FrameworkInitialize runs the base setup and then BuildControlTree, which fills two field
 * sets in order, putting literal HTML table markup between labels, drop-down lists, links and SQL
 * data sources, and then attaches each field set to this control. Label and field set captions
 * come from local resources. Each data-bound drop-down finds its data source by an ID string, and
 * each link finds its drop-down the same way, so the IDs passed to the factory methods must match
 * each other.
 */
using System;
using System.Globalization;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using Velrarix.ArchitectureFramework;
using Velrarix.Common;
using Velrarix.Security;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.Devices.Defaults
{
    public partial class GatewayDataEntry : Velrarix.VirtualManagers.VirtualEntryControl
    {
        #region [variables]
        /// <summary>
        /// These fields stay null until BuildControlTree runs from FrameworkInitialize.
        /// </summary>
        protected Label lblMediaGatewayRtp;
        protected CMSDropDownList ddlMediaGatewayRtp;
        protected CMSLink urlMediaGatewayRtp;
        protected CMSSqlDataSource MediaGatewayRtpList_SqlDS;
        protected Label lblDigitalTrunkType;
        protected CMSDropDownList ddlDigitalTrunkType;
        protected Label lblT1_Trunk;
        protected CMSDropDownList ddlT1_Trunk;
        protected CMSLink urlT1_Trunk;
        protected CMSSqlDataSource T1_Trunk_SqlDS;
        protected Label lblE1_Trunk;
        protected CMSDropDownList ddlE1_Trunk;
        protected CMSLink urlE1_Trunk;
        protected CMSSqlDataSource E1_Trunk_SqlDS;
        #endregion

        #region [constructors]
        /// <summary>
        /// Initializes a new object of this control type
        /// </summary>
        public GatewayDataEntry()
        {
            // GetLocalResourceObject looks up the local resource file by this path, so it must
            // match the location of the .ascx.
            this.AppRelativeVirtualPath = "~/Devices/Defaults/GatewayDataEntry.ascx";
        }
        #endregion

        #region [methods]
        /// <summary>
        /// Builds the data entry controls of this control
        /// </summary>
        protected override void FrameworkInitialize()
        {
            // The base setup runs first, then the tree is built. The tree is built here, early in
            // the lifecycle, so the child controls exist before later stages need them.
            base.FrameworkInitialize();
            this.BuildControlTree();
        }

        #region {layout}
        private void BuildControlTree()
        {
            // Media gateway field set
            CMSFieldSet mediaFieldSet = new CMSFieldSet("velrarix:CMSFieldSet");
            // Children render in the order they are added, so each literal opens or closes table
            // markup around the controls added between them. Moving one call moves its output in
            // the HTML.
            AddLiteral(mediaFieldSet, "\r\n<table>\r\n    <tr>\r\n        <td>");
            this.lblMediaGatewayRtp = this.CreateLabel("lblMediaGatewayRtp", "MediaGatewayRtpText");
            AddChild(mediaFieldSet, this.lblMediaGatewayRtp);
            AddLiteral(mediaFieldSet, "</td>\r\n        <td>\r\n            ");
            // The string names the data source created further down. Because the lookup is by ID,
            // the data source may be added after the list, but the two strings must stay
            // identical.
            this.ddlMediaGatewayRtp = this.CreateDropDownList("ddlMediaGatewayRtp", "MediaGatewayRtpList_SqlDS");
            AddChild(mediaFieldSet, this.ddlMediaGatewayRtp);
            AddLiteral(mediaFieldSet, "\r\n            ");
            // The link is tied to the drop-down by its ID and opens records of the given type.
            this.urlMediaGatewayRtp = this.CreateLink("urlMediaGatewayRtp", "ddlMediaGatewayRtp", CMSRecordType.MediaRTPGateway);
            AddChild(mediaFieldSet, this.urlMediaGatewayRtp);
            AddLiteral(mediaFieldSet, "\r\n            ");
            this.MediaGatewayRtpList_SqlDS = CreateDataSource("MediaGatewayRtpList_SqlDS", "SELECT [ID] , [Name] FROM [MediaRTPGateway] ORDER BY [Name]");
            AddChild(mediaFieldSet, this.MediaGatewayRtpList_SqlDS);
            AddLiteral(mediaFieldSet, "\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
            // The caption is set after the content is added. It uses its own resource key,
            // separate from the labels' keys.
            mediaFieldSet.Text = this.GetResourceText("MediaFieldSetText");
            AddChild(this, mediaFieldSet);

            AddLiteral(this, "\r\n");

            // Digital trunk field set
            CMSFieldSet digitalTrunkFieldSet = new CMSFieldSet("velrarix:CMSFieldSet");
            AddLiteral(digitalTrunkFieldSet, "\r\n<table>\r\n    <tr>\r\n        <td>");
            this.lblDigitalTrunkType = this.CreateLabel("lblDigitalTrunkType", "DigitalTrunkTypeText");
            AddChild(digitalTrunkFieldSet, this.lblDigitalTrunkType);
            AddLiteral(digitalTrunkFieldSet, "</td>\r\n        <td>");
            // Passing null skips the binding block in CreateDropDownList. This list gets no data
            // source and no AutoPostBack, only the fixed width, and no items are added to it here.
            this.ddlDigitalTrunkType = this.CreateDropDownList("ddlDigitalTrunkType", null);
            AddChild(digitalTrunkFieldSet, this.ddlDigitalTrunkType);
            AddLiteral(digitalTrunkFieldSet, "</td>\r\n    </tr>\r\n    <tr>\r\n        <td>");

            // The T1 and E1 rows are added inside the same digital trunk field set and table as
            // the trunk type row.
            this.lblT1_Trunk = this.CreateLabel("lblT1_Trunk", "T1_TrunkText");
            AddChild(digitalTrunkFieldSet, this.lblT1_Trunk);
            AddLiteral(digitalTrunkFieldSet, "</td>\r\n        <td>\r\n            ");
            this.ddlT1_Trunk = this.CreateDropDownList("ddlT1_Trunk", "T1_Trunk_SqlDS");
            AddChild(digitalTrunkFieldSet, this.ddlT1_Trunk);
            AddLiteral(digitalTrunkFieldSet, "\r\n            ");
            this.urlT1_Trunk = this.CreateLink("urlT1_Trunk", "ddlT1_Trunk", CMSRecordType.T1_Trunk);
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
            this.urlE1_Trunk = this.CreateLink("urlE1_Trunk", "ddlE1_Trunk", CMSRecordType.E1_Trunk);
            AddChild(digitalTrunkFieldSet, this.urlE1_Trunk);
            AddLiteral(digitalTrunkFieldSet, "\r\n            ");
            this.E1_Trunk_SqlDS = CreateDataSource("E1_Trunk_SqlDS", "SELECT [ID] , [Name] FROM [E1_Trunk] ORDER BY [Name]");
            AddChild(digitalTrunkFieldSet, this.E1_Trunk_SqlDS);
            AddLiteral(digitalTrunkFieldSet, "  \r\n        </td>\r\n    </tr>\r\n</table>\r\n");
            digitalTrunkFieldSet.Text = this.GetResourceText("DigitalTrunkFieldSetText");
            AddChild(this, digitalTrunkFieldSet);

            AddLiteral(this, "\r\n");
        }

        /// <summary>
        /// The style sheet skin is applied before the ID and text are set, so the values set here
        /// take precedence over the skin's.
        /// </summary>
        private Label CreateLabel(String id, String resourceKey)
        {
            Label label = new Label();
            label.ApplyStyleSheetSkin(this.Page);
            label.ID = id;
            label.Text = this.GetResourceText(resourceKey);
            return label;
        }

        /// <summary>
        /// With a data source ID, the list binds the text to Name and the value to ID and posts
        /// back on every change. For example, "T1_Trunk_SqlDS" yields a bound, auto-posting list.
        /// With null, only the 220-pixel width is set.
        /// </summary>
        private CMSDropDownList CreateDropDownList(String id, String dataSourceID)
        {
            CMSDropDownList dropDownList = new CMSDropDownList();
            dropDownList.ApplyStyleSheetSkin(this.Page);
            dropDownList.ID = id;
            if (dataSourceID != null)
            {
                dropDownList.AutoPostBack = true;
                dropDownList.DataSourceID = dataSourceID;
                dropDownList.DataTextField = "Name";
                dropDownList.DataValueField = "ID";
            }
            dropDownList.Width = Unit.Pixel(220);
            return dropDownList;
        }

        /// <summary>
        /// The link keeps the drop-down's ID as a string, not a reference, so the drop-down must
        /// carry exactly that ID.
        /// </summary>
        private CMSLink CreateLink(String id, String dropDownListID, CMSRecordType recordType)
        {
            CMSLink link = new CMSLink();
            link.ApplyStyleSheetSkin(this.Page);
            link.ID = id;
            link.AssociatedDropDownList = dropDownListID;
            link.NavigationTargetRecordType = recordType;
            return link;
        }

        /// <summary>
        /// The method is static and applies no skin. Each query returns the ID and Name columns
        /// that CreateDropDownList binds to.
        /// </summary>
        private static CMSSqlDataSource CreateDataSource(String id, String selectCommand)
        {
            CMSSqlDataSource dataSource = new CMSSqlDataSource();
            dataSource.ID = id;
            dataSource.SelectCommand = selectCommand;
            return dataSource;
        }

        private String GetResourceText(String resourceKey)
        {
            // Convert.ToString turns a null resource value into an empty string, so a missing key
            // leaves blank text instead of throwing here.
            return Convert.ToString(this.GetLocalResourceObject(resourceKey), CultureInfo.CurrentCulture);
        }

        private static void AddLiteral(Control parent, String text)
        {
            // Each literal becomes its own LiteralControl child, so it counts in the parent's
            // child order like any other control.
            AddChild(parent, new LiteralControl(text));
        }

        /// <summary>
        /// Children are added through IParserAccessor.AddParsedSubObject, the same path the page
        /// parser uses for declarative markup. This lets a parent apply its own handling of parsed
        /// children.
        /// </summary>
        private static void AddChild(Control parent, Control child)
        {
            ((IParserAccessor)parent).AddParsedSubObject(child);
        }
        #endregion
        #endregion
    }
}
