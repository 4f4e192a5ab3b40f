using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Velrarix.CMS.Common;
using Velrarix.CMS.Business;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Web.SIP;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Web.Controls;

namespace Velrarix.CMS.Web.SIP.Settings
{
    /// <summary>
    /// Base class for the type-specific PBX settings user controls hosted by PbxsDataEntry.
    /// </summary>
    public abstract class PBXSettings : System.Web.UI.UserControl
    {
        protected Common.GetIntegerDelegate GetPbxId;

        public abstract void LoadPBX(PBX thePBX, PBXType thePBXType);

        /// <summary>
        /// Gets called when an existing PBX needs to create its default routes
        /// </summary>
        public Common.GetIntegerDelegate GetPbxIdMethod
        {
            // Set by the host before the control is added to the page.
            set { this.GetPbxId = value; }
        }
        
        #region Protected methods

        /// <summary>
        /// Populates drop down lists which need populating, assuming they don't have items already
        /// (cos otherwise its a waste of resources, assuming other drop down lists don't 
        /// clear their items after redisplaying the same dropdownlist...) 
        /// </summary>
        /// <param name="cmsDropDownList"></param>
        protected void PopulateSipSignallingProtocolCombo(CMSDropDownList cmsDropDownList)
        {
            // Fills the list only when it is empty, so repeated calls keep the items already
            // there.
            if (cmsDropDownList.Items.Count == 0)
            {
                foreach (TransportProtocol i in System.Enum.GetValues(typeof(TransportProtocol)))
                {
                    cmsDropDownList.AddItemByEnum(i);
                }
                cmsDropDownList.SortItems();
            }
        }

        #endregion

        protected readonly Velrarix.CMS.Common.DefaultColumn<PBX> DefaultColumn = new Velrarix.CMS.Common.DefaultColumn<PBX>();

        /// <summary>
        /// The ID is built from the second dot-separated part of the run-time type name, with "/"
        /// and "~" removed. PbxsDataEntry relies on this ID being the same for every instance of
        /// one type, to find the control that is already loaded. A type name with no dot would
        /// throw IndexOutOfRangeException.
        /// </summary>
        protected PBXSettings()
        {
            //Set ID
            string strClassArray = this.GetType().ToString();

            string[] arrClasses = strClassArray.Split('.');

            string idText = arrClasses[1];
            this.ID = idText.Replace("/", "");
            this.ID = this.ID.Replace("~", "");
        }
    }
}
