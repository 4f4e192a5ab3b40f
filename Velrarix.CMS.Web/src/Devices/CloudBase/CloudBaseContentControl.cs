using System;
using System.Collections.ObjectModel;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.Business.Audit;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.CloudBase;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;

namespace Velrarix.CMS.Web.Devices.CloudBase
{
	/// <summary>
	/// Contains CloudBase specific common functionality for managing CloudBase content.
	/// </summary>
	public abstract class CloudBaseContentControl : ContentControlGridAndForm
	{
		#region Properties

		#region Protected Properties

		protected abstract CloudBaseNavigationBar NavigationBar { get; }

		protected abstract ToolbarButton DeleteButton { get; }

		#endregion

		#endregion

		#region Methods

		#region Public Static Methods

		/// <summary>
		/// Generates the CloudBase Record filter subclause for the Record Not On Site in cbcGrid_SqlDS_Selecting event
		/// This will only be required for displaying CloudBase Collections and Servers
		/// </summary>
		/// <returns>The subclause for appending to SELECT statement in the event handler</returns> 
		public static string GetCloudBaseRecordsNotOnSiteSubClause()
		{
			// Only System Administrator and System Reader may see collections with no site. The
			// returned text ends in "OR " and must be followed by the site IN clause.
			ReadOnlyCollection<string> rolesForAdmin = CMSRoles.GetRolesForAdministrator();
			if (rolesForAdmin.Contains("System Administrator")
				|| rolesForAdmin.Contains("System Reader"))
			{
				return "cbCollection.[SiteID] IS NULL OR ";
			}
			// For other roles the empty prefix hides collections whose SiteID is NULL.
			return string.Empty;
		}

		#endregion

		#region Private Instance Methods

		/// <summary>
		/// Runs at Render so Delete reflects the final selection after all postback handlers have
		/// run.
		/// </summary>
		private void DisableButtonsOnRestrictedAccess()
		{
			if (!CanDeleteSelectedCloudBaseRecords())
			{
				DeleteButton.Enabled = false;
			}
		}

		#endregion

		#region Protected Instance Methods

		protected bool CanDeleteSelectedCloudBaseRecords()
		{
			return CMSAccessControl.DoesAdministratorHaveAccessToAllRestrictedSites(
				DeleteButton.MinimumRequiredWritePermission,
				CMSAccessControl.GetAccessForContent(DomainContentHelper.ContentUrl,
					DomainContentHelper.GetRestrictedRecordIds()));
		}

		/// <summary>
		/// Does not call the base implementation. Overrides that call this get only the Delete
		/// enabling.
		/// </summary>
		protected override void GridRowSelectionChanged()
		{
			this.DeleteButton.Enabled = (this.SelectedGridRowCount > 0);
		}
		#endregion

		protected override void Render(HtmlTextWriter writer)
		{
			DisableButtonsOnRestrictedAccess();

			base.Render(writer);
		}

		#endregion
	}
}
