using System;
using System.Data;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using static Velrarix.CMS.Business.DataAccess.SiteDataSet;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Represents a network site
    /// </summary>
    /// <remarks>
    /// This class provides wrapper functions for accessing propertiess of network site in a strongly typed manner
    /// </remarks>
    [Business.Api.Attributes.ApiObjectModel(Name = nameof(Site))]
    public class Site : ISiteUpdater
    {
        /// <summary>
        /// Wraps one network site row; Name and RemoteSite raise SiteUpdate when their value
        /// actually changes.
        /// </summary>
        private NetworkSiteRow _data;

        /// <summary>
        /// Create a new instance of Site from the given datarow
        /// </summary>
        public Site(NetworkSiteRow data)
        {
            _data = data;
        }

        /// <summary>
        /// Id
        /// </summary>
        public int Id
        {
            get { return _data.ID; }
        }

        /// <summary>
        /// Guid
        /// </summary>
        [Business.Api.Attributes.ApiProperty(Name = nameof(Id))]
        [Business.Api.Attributes.ApiProperty(Name = nameof(Id), ModelName = "SiteListItem")]
        public Guid Guid
        {
            get { return _data.Guid; }
        }

        /// <summary>
        /// RowVersion
        /// </summary>
        [Business.Api.Attributes.ApiProperty(DataAccessProperty = "Rv", IsRowVersion = true)]
        public string RowVersion
        {
            get
            {
                return BaseObject.ConvertRowVersionToString(_data.rv);
            }
        }

        /// <summary>
        /// Name of the site
        /// </summary>
        [DataColumn(typeof(NetworkSiteDataTable), nameof(NetworkSiteDataTable.NameColumn))]
        [Business.Api.Attributes.ApiProperty]
        [Business.Api.Attributes.ApiProperty(ModelName = "SiteListItem")]
        public string Name
        {
            get { return _data.Name; }
            set
            {
                // Assigning the same name raises no event, so it cannot be used to force a
                // refresh.
                if (Name != value)
                {
                    _data.Name = value;
                    // A convenient way to refresh ICS settings by changing a setting.
                    OnSiteUpdate("DummySiteName", value);
                }
            }
        }

        /// <summary>
        /// Remote Site or Local Site
        /// </summary>
        [DataColumn(typeof(NetworkSiteDataTable), nameof(NetworkSiteDataTable.RemoteSiteColumn))]
        [Business.Api.Attributes.ApiProperty]
        public bool RemoteSite
        {
            get { return _data.RemoteSite; }
            set
            {
                if (RemoteSite != value)
                {
                    _data.RemoteSite = value;
                    // ICS can currently notice this change only through the local config files (and by the update reason). 
                    OnSiteUpdate(RequestBuilding.Contributors.CommsData.UI_ICS_LOCATION, GetCommsValueForICSLocation(value));
                }
            }
        }

        // ICS, at the moment, uses REMOTE or LOCAL to distingush location projects. 
        internal static string GetCommsValueForICSLocation(bool remoteSite)
        {
            // Kept in one place so the event value and any other caller use the same two strings.
            return remoteSite ? "REMOTE" : "LOCAL";
        }

        /// <summary>
        /// Raise site update
        /// </summary>
        protected void OnSiteUpdate(string tag, string value)
        {
            if (SiteUpdate != null)
            {
                var args = new SiteUpdateEventArgs(Id, tag, value);
                SiteUpdate(this, args);
            }
        }

        /// <summary>
        /// SiteUpdate event
        /// </summary>
        public event EventHandler<SiteUpdateEventArgs> SiteUpdate;
    }
}
