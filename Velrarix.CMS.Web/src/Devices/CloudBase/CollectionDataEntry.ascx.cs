/*
 * Edits the general fields of a CloudBase collection: name, site, region and whether multiple
 * streams are allowed. LoadCollection binds the site and region lists, then fills the fields from
 * an existing collection or from device and column defaults. UpdateCollectionParamValues copies
 * only the name and the streams flag out; the hosting page reads SiteId and RegionId itself.
 */
using System;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.BusinessProcess;


using Velrarix.CMS.BusinessProcess.CloudBase;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using Telerik.Web.UI;

namespace Velrarix.CMS.Web.Devices.CloudBase
{
	public class CollectionDataEntry : UserControl
	{
		#region Controls

		protected Label lblCollectionName;
		protected CMSTextBox txtCollectionName;
		protected RequiredFieldValidator validRequiredName;
		protected Label lblSite;
		protected CMSDropDownList ddlSite;
		protected CMSLink urlSite;
		protected CMSSqlDataSource Site_SqlDS;
		protected Label lblRegion;
		protected CMSDropDownList ddlRegion;
		protected CMSLink urlRegion;
		protected CMSSqlDataSource Region_SqlDS;
		protected Label lblAllowMultipleStreams;
		protected CMSCheckBox chkMultipleStreamsAllowed;

		#endregion

		#region Private Properties

		private string Name
		{
			get { return this.txtCollectionName.Text; }
			set { this.txtCollectionName.Text = value; }
		}

		#endregion

		#region Public Properties

		public int? SiteId
		{
			get { return this.ddlSite.SelectedValueAsNullableInt32; }
			private set { this.ddlSite.SelectedValueAsNullableInt32 = value; }
		}
		public int? RegionId
		{
			get { return this.ddlRegion.SelectedValueAsNullableInt32; }
			private set { this.ddlRegion.SelectedValueAsNullableInt32 = value; }
		}

		public bool MultipleStreamsAllowed
		{
			get { return this.chkMultipleStreamsAllowed.Checked; }
			set { this.chkMultipleStreamsAllowed.Checked = value; }
		}

		#endregion

		#region Instance Methods

		public void LoadCollection(CloudBaseCollection theCollection)
		{
			//DataBinds are called here as attempting to preselect a value does not import the related drop down display datafield
			this.ddlRegion.DataBind();
			this.ddlSite.DataBind();

			// Site and region can only be edited when adding, which is when a null collection is
			// passed; once a collection exists they are fixed.
			ddlSite.Enabled = theCollection == null;
			ddlRegion.Enabled = theCollection == null;

			if (theCollection != null)
			{
				this.Name = theCollection.Name;
				this.SiteId = theCollection.SiteId;
				this.RegionId = theCollection.RegionId;
				this.MultipleStreamsAllowed = theCollection.MultipleStreamsAllowed;
			}
			else
			{
				this.Name = String.Empty;
				using (var request = new RequestSettings())
				{
					// For a new collection, site and region come from the stored device defaults,
					// and the streams flag comes from the MultipleStreamsAllowed column default of
					// CloudBaseCollection.
					DeviceDefaultsModel deviceDefaults = request.GetDeviceDefaultsDomain().LoadDeviceDefaults();
					DefaultColumn<CloudBaseCollection> columnHelper = new DefaultColumn<CloudBaseCollection>();

					SiteId = deviceDefaults.SiteId;
					RegionId = deviceDefaults.RegionId;
					MultipleStreamsAllowed = columnHelper.ToBool("MultipleStreamsAllowed");
				}
			}
		}

		/// <summary>
		/// Site and region are not copied here; Collections passes SiteId and RegionId separately
		/// when it creates a collection.
		/// </summary>
		public void UpdateCollectionParamValues(ref CloudBaseCollectionParams collectionParams)
		{
			collectionParams.Name = this.Name;
			collectionParams.MultipleStreamsAllowed = this.MultipleStreamsAllowed;
		}

		#endregion

		#region Control Event Handlers

		protected void Page_Load(object sender, EventArgs e)
		{
			// Limits the name box to the length declared for the Name column, so a typed name fits
			// the stored field.
			this.txtCollectionName.MaxLength = DataColumnAttribute.GetLength(typeof(CloudBaseCollection), "Name");
		}

		protected void Page_PreRender(object sender, EventArgs e)
		{
			// Registers each dropdown with its neighbouring link through WebCommon.AddAjaxSetting,
			// with no loading panel.
			WebCommon.AddAjaxSetting(ddlSite, urlSite, LoadingPanelType.None);
			WebCommon.AddAjaxSetting(ddlRegion, urlRegion, LoadingPanelType.None);

		}

		protected void Site_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
		{
			// Filter the drop down site list so that only sites the administrator has write
			// permissions on are displayed in the drop down.
			string allowedSiteIdsSubClause = string.Format("AND ([ID] IN ({0}))"
				, CMSAccessControl.GetAllowedSiteIds(ContentUrl.CloudBaseCollections, eWritePermission.FullAccess));
			// The select command text must carry a {0} placeholder for this AND clause, and
			// string.Format would also read any other braces in it.
			e.Command.CommandText = string.Format(e.Command.CommandText, allowedSiteIdsSubClause);
		}

		#endregion
	}
}
