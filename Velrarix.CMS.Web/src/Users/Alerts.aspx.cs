/*
 * Shows one user's alerts in a grid beside a data-entry form, and saves the selected alert. The
 * page hands its splitter, panes, grid, toolbar, tab strip and nav bars to the
 * ContentControlGridAndForm base through overrides. The user id and template flag come from the
 * UsersContentHelper built in CreateHelper. The grid's SQL query is filtered by that user id, and
 * each bound row turns numeric Style, AlertMode, Ringtone and Volume values into display text and
 * CSS. Selecting a row loads the alert into alertDEC and enables Apply. Apply writes the form back
 * through alertDEC, reselects the row and writes an audit entry whether or not the save succeeded.
 */
using System;
using System.Data;
using System.Text;
using Telerik.Web.UI;
using System.Web.UI.WebControls;

using Velrarix.CMS.Audit;
using Velrarix.CMS.Business;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using AuditLog = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.Web.Users
{
	/// <summary>
	/// The Alerts page is used to create, amend, and delete User Alerts, and also Special Alerts.
	/// </summary>
	public partial class Alerts : ContentControlGridAndForm
	{
		#region Properties

		/// <summary>
		/// Help URL
		/// </summary>
		public override string HelpUrl
		{
			get
			{
				return Resources.Help.HelpUrlUserAlerts;
			}
		}

		/// <summary>
		/// UserNavBar
		/// </summary>
		public override NavigationBarControl ContentNavBar
		{
			get
			{
				return UsersNavBar.NavigationBar;
			}
		}

		/// <summary>
		/// TurretNavBar
		/// </summary>
		public override NavigationBarControl SecondaryContentNavBar
		{
			get
			{
				return TurretNavBar.NavigationBar;
			}
		}

		/// <summary>
		/// AlertsToolbar
		/// </summary>
		public override ToolbarControl ContentToolbar
		{
			get
			{
				return AlertsToolbar;
			}
		}

		/// <summary>
		/// Used in baselayout to calculate the Content Pane RadAjaxPanels height.
		/// </summary>
		public override RadSplitter ContentSplitter
		{
			get
			{
				return AlertsSplitter;
			}
		}

		/// <summary>
		/// Content Pane
		/// </summary>
		public override RadPane ContentGridPane
		{
			get
			{
				return AlertsGridPane;
			}
		}

		/// <summary>
		/// AlertsGrid
		/// </summary>
		public override CMSGrid ContentGrid
		{
			get
			{
				return AlertsGrid;
			}
		}
		
		/// <summary>
		/// The panel pane spliterline.
		/// </summary>
		public override RadSplitBar ContentSplitBar
		{
			get
			{
				return AlertsSplitBar;
			}
		}

		/// <summary>
		/// Page content.
		/// </summary>
		public override Panel ContentFormPanel
		{
			get
			{
				return AlertsFormPanel;
			}
		}

		/// <summary>
		/// The panel Scroll Pane.
		/// </summary>
		public override RadPane ContentFormPane
		{
			get
			{
				return AlertsFormPane;
			}
		}

		/// <summary>
		/// AlertsMultiPage
		/// </summary>
		public override CMSMultiPage ContentMultiPage
		{
			get
			{
				return AlertsMultiPage;
			}
		}

		/// <summary>
		/// AlertsTabStrip
		/// </summary>
		public override CMSTabStrip ContentTabStrip
		{
			get
			{
				return AlertsTabStrip;
			}
		}

		public override string TitleBarText
		{
			get
			{
                return Resources.TitleBar.UserAlertsText;
			}
		}
           
		/// <summary>
		/// Gets user id.
		/// </summary>
		/// <value>User Id.</value>
		private int UserID
		{
			// Reads the id through an as-cast of DomainContentHelper to UsersContentHelper, so it
			// depends on the helper that CreateHelper sets up. Any other helper type makes the
			// cast null before the property is read.
			get { return (DomainContentHelper as UsersContentHelper).UserID; }
		}

		private bool IsUserTemplate
		{
			get { return (DomainContentHelper as UsersContentHelper).IsUserTemplate; }
		}
		#endregion

		#region Methods

		protected override ContentHelper CreateHelper()
		{
			// The UsersContentHelper shares the page's ViewState, so the user it tracks survives
			// postbacks. It is wrapped in a ClusteredContentHelper, which the base class uses.
			return new ClusteredContentHelper(this, ViewState, new UsersContentHelper(this, ViewState), false);
		}

		protected override void GridRowSelectionChanged()
		{
			// Apply is usable only while at least one grid row is selected, so ApplyButton_Click
			// can rely on FirstSelectedRecordID.
			ApplyButton.Enabled = (SelectedGridRowCount > 0);

			// Display any Alert Data Entry
			if (SelectedGridRowCount > 0)
			{
				// The record id goes through Convert.ToInt16, so an alert id above 32767, for
				// example 40000, raises OverflowException instead of loading.
				alertDEC.LoadAlert(UserID, Convert.ToInt16(ContentGrid.FirstSelectedRecordID));
			}
		}
		#endregion

		#region Event Handlers

		/// <summary>
		/// Runs once per bound grid item and acts only on data rows. Every control lookup is
		/// null-checked, so a template missing one of them simply leaves that column unfilled.
		/// </summary>
		protected void AlertsGrid_ItemDataBound(object sender, GridItemEventArgs e)
		{
			if (e.Item is GridDataItem)
			{
                // Set icon in grid
                Image itemIcon = (Image)e.Item.FindControl("icon");
                if (itemIcon != null)
                {
                    CMSGrid.ConfigureRowIconImage(itemIcon, Resources.Grid.UserAlertsImgUrl);
                }
				
				DataRowView dr = e.Item.DataItem as DataRowView;
				if (dr != null)
				{
					// Style Column
					Panel styleColumn = (Panel)e.Item.FindControl("pnlStyle");
					Label label = (Label)e.Item.FindControl("lblStyle");
					if (styleColumn != null && label != null)
					{
						int style = (int)dr["Style"];
						// int.MaxValue marks the key-style case. It is given the CSS class suffix
						// 2147483647 and fixed label text, because that value is not treated as an
						// AlertStyle member.
						if (style == int.MaxValue)
						{
							styleColumn.CssClass = string.Format("iD808_Alert_Style{0}", int.MaxValue);
							label.Text = Resources.iManager.AlertUseKeyStyleText;
						}
						else
						{
							// Any other style number is cast to AlertStyle, and both the CSS class
							// and the label text are read from attributes on that enum member.
							styleColumn.CssClass = CssStyleAttribute.GetString((AlertStyle)style);
							label.Text = UIDescriptionAttribute.GetString((AlertStyle)style);
						}
					}

					// Mode Column
					Literal LBLMode = (Literal)e.Item.FindControl("lblMode");
					if (LBLMode != null)
					{
						LBLMode.Text = UIDescriptionAttribute.GetString((AlertMode)(int)dr["AlertMode"]);
					}

					// Ringtone Column
					Literal LBLRingtone = (Literal)e.Item.FindControl("lblRingtone");
					if (LBLRingtone != null)
					{
						LBLRingtone.Text = UIDescriptionAttribute.GetString((AlertRingTone)(int)dr["Ringtone"]);
					}

					// Volume Column
					Literal LBLVolume = (Literal)e.Item.FindControl("lblVolume");
					if (LBLVolume != null)
					{
						int volume = (int)dr["Volume"];
						// A volume of 0 shows localized text from the page's local resources. Any
						// other value, for example 7, is shown as its digits.
						LBLVolume.Text = volume == 0 ? GetLocalResourceObject("VolumeZeroText").ToString() : volume.ToString();
					}
				}
			}
		}

		protected void AlertsGrid_SqlDS_Selecting(object sender, System.Web.UI.WebControls.SqlDataSourceSelectingEventArgs e)
		{
			// Fills the @UserId parameter just before the grid's query runs, so only the current
			// user's alerts are returned.
			e.Command.Parameters["@UserId"].Value = UserID;
		}

		protected void ApplyButton_Click(object sender, EventArgs e)
		{
			if (Page.IsValid)
			{
                // succeeded stays false whenever UpdateAlert throws, so the audit entry in the
                // finally block records a failed amend.
                bool succeeded = false;
				try
				{
					alertDEC.UpdateAlert(UserID, Convert.ToInt16(ContentGrid.FirstSelectedRecordID));
                    succeeded = true;
				}
				catch (ConcurrencyException ex)
				{
					WebCommon.ShowAlertDialog(ex);
				}
				catch (RowDoesNotExistException ex)
				{
					// A row that no longer exists is reported with a dialog using the gridSDNE
					// key. Exceptions of other types are not caught here and propagate after the
					// finally block runs.
					WebCommon.ShowAlertDialog(ex.Message, true, "gridSDNE", true);
				}
                finally
                {
                    // Reselects the same row after success or failure, so the grid and form stay
                    // on the alert that was being edited.
                    ContentGrid.SelectRow(ContentGrid.FirstSelectedRecordID);

                    // The owning record type is UserTemplate or User, depending on whether the
                    // current user is a template. The alert id and the user id are logged together
                    // with the request's IP address and account.
                    AuditLogHelper.AuditAmendItemForRecord(succeeded, CMSRecordType.Alert, ContentGrid.FirstSelectedRecordIDAsInt, IsUserTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User, UserID, WebCommon.GetAuditLogIPAddress(), WebCommon.GetAuditLogAccount(), AuditLog.iCMSManager);
                }
			}
		}

		#endregion
    }
}
