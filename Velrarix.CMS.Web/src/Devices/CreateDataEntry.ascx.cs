/*
 * A data-entry user control for a new device: it collects a device type, MAC address, site and
 * region. The parent sets DeviceTypeFilter, which is kept in ViewState. On every load, the filter
 * picks which device types fill the type list. It also picks the content URL used when the site
 * query is narrowed to sites the user has full write access to. Parents read the chosen values
 * through the public properties, and they reset the form or flag a MAC error through ClearFields
 * and SetMACAddressError.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Velrarix;
using Velrarix.CMS;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Web.Controls;
using static Velrarix.CMS.Web.WebCommon;
using Velrarix.CMS.Web.Security;

namespace Velrarix.CMS.Web.Devices
{
	public partial class CreateDataEntry : UserControl
	{
		private const string DeviceTypeFilter_ViewStateKey= "DeviceTypeFilter";

		/// <summary>
		/// Only the parent can set this, and it can't read it back. Without a stored value it reads
		/// as DeviceClass.Unknown, which adds no device types and gives the default content URL.
		/// </summary>
		public DeviceClass DeviceTypeFilter
		{
			private get
			{
				if( this.ViewState[DeviceTypeFilter_ViewStateKey] == null )
				{
					return DeviceClass.Unknown;
				}
				else
				{
					return (DeviceClass) this.ViewState[DeviceTypeFilter_ViewStateKey];
				}
			}
			set
			{
				this.ViewState[DeviceTypeFilter_ViewStateKey]= value;
			}
		}

		public DeviceType DeviceType
		{
			get
			{
				return (DeviceType) this.ddlDeviceType.SelectedValueAsInt32;
			}
		}

		public string MACAddress
		{
			get
			{
				return this.txtMAC.Text;
			}
			private set
			{
				this.txtMAC.Text = value;
			}
		}

		public Int32? SiteId
		{
			get
			{
				return this.ddlSite.SelectedValueAsNullableInt32;
			}
			private set
			{
				this.ddlSite.SelectedValueAsNullableInt32 = value;
			}
		}

		public Int32? RegionId
		{
			get
			{
				return this.ddlRegion.SelectedValueAsNullableInt32;
			}
			private set
			{
				this.ddlRegion.SelectedValueAsNullableInt32 = value;
			}
		}

		/// <summary>
		/// Each list is rebound before its value is set, so the items exist when the selection is
		/// applied. A deviceType equal to Unknown leaves the current type selection unchanged.
		/// </summary>
		public void ClearFields(Int32? siteId, Int32? regionId, Int32 deviceType)
		{
			this.MACAddress = string.Empty;

			this.ddlSite.DataBind();
			this.SiteId = siteId;

			this.ddlRegion.DataBind();
			this.RegionId = regionId;

			if (deviceType != (int)DeviceType.Unknown)
			{
				this.ddlDeviceType.SelectedValue = deviceType.ToString();
			}
		}

		public void SetMACAddressError(string error)
		{
			this.validMACError.IsValid = false;
			this.validMACError.ErrorMessage = error;
		}

		private void PopulateDeviceType()
		{
			// Items are added only while the list holds its single starting item, so later loads
			// that find more items don't add them twice.
			if(this.ddlDeviceType.Items.Count == 1)
			{
				if(this.DeviceTypeFilter == DeviceClass.Deskstation)
				{
					this.ddlDeviceType.AddItemByEnum(
						DeviceType.ID114,
						DeviceType.ID101,
						DeviceType.ID100,
						DeviceType.ID808,
						DeviceType.ID712,
						DeviceType.SE708,
						DeviceType.ID924,
						DeviceType.ID704);
				}
				else if(this.DeviceTypeFilter == DeviceClass.Gateway)
				{
					this.ddlDeviceType.AddItemByEnum(
						DeviceType.IG114,
						DeviceType.IG124,
						DeviceType.IG214,
						DeviceType.IG330);
				}
				// This sort runs even when the filter matched neither class and nothing was added.
				this.ddlDeviceType.SortItems();
			}
		}

		protected void Page_Init(object sender, EventArgs e)
		{
		}

		protected void Page_Load(object sender, EventArgs e)
		{
			this.PopulateDeviceType();

		}

		protected void Page_PreRender(object sender, EventArgs e)
		{
			WebCommon.AddAjaxSetting(this.ddlSite, this.urlSite, LoadingPanelType.None);
			WebCommon.AddAjaxSetting(this.ddlRegion, this.urlRegion, LoadingPanelType.None);
		}

		#region Database loading methods
		protected void Site_SqlDS_Selecting(object sender, SqlDataSourceSelectingEventArgs e)
		{
			// The filter clause lists the site IDs allowed for the filter's content URL at full
			// write access.
			string pe = String.Format("AND ([ID] IN ({0}))",
				   CMSAccessControl.GetAllowedSiteIds(
				   DevicesContentHelperBase.GetContentUrlForDeviceClass(
				   this.DeviceTypeFilter), eWritePermission.FullAccess));

			// The command text must hold a {0} placeholder for the clause, and any other braces in
			// it would make String.Format throw.
			e.Command.CommandText = String.Format(e.Command.CommandText, pe);
		}
		#endregion
	}
}
