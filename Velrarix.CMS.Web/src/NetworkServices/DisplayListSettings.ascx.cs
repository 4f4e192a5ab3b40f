/*
 * Base for settings user controls that load, create and update a network service business model,
 * with each subclass implementing those three operations. The hosting code hands in delegates
 * through write-only properties, and subclasses call them to fetch the Ajax target, access control
 * list, service id, name and data entry controls, so those must be set before use.
 */
using System;
using System.Web.UI.WebControls;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Security;
using static Velrarix.CMS.Web.WebCommon;

namespace Velrarix.CMS.Web.NetworkServices
{
    public abstract class NetworkServiceSettings : System.Web.UI.UserControl
    {
        #region Protected Attributes
        /// <summary>
        /// These stay null until the matching ...Method setter below is called, and nothing here
        /// checks them.
        /// </summary>
        protected GetAjaxTargetDelegate GetContentPaneAjaxTarget;
        protected GetAccessControlListDelegate GetContentControlAccessControlList;
        protected GetIntegerDelegate GetNetworkServiceId;
        protected GetStringDelegate GetNetworkServiceName;
        protected GetUserControlICollectionDelegate GetDataEntryControls;
        #endregion

        #region Init
        protected NetworkServiceSettings()
        {
            // Takes the second dot-separated segment of the runtime type name, so a type named
            // ASP.foo_ascx gives foo_ascx, and a name with no dot makes index 1 throw.
            string name = GetType().ToString().Split('.')[1];
            // Stripping '/' and '~' keeps path-like characters out of the control ID.
            ID = name.Replace("/", "").Replace("~", "");
        }
        #endregion
        #region Public Methods

        #region Load

        public abstract void LoadNetworkService(BusinessModel.NetworkServices.INetworkServiceBusinessModel networkService);

        #endregion
        #region Create

        public abstract BusinessModel.NetworkServices.INetworkServiceBusinessModel CreateNetworkService(BusinessProcess.NetworkServices.INetworkServiceDomain networkServiceDomain, string name);

        #endregion
        #region Update
        public abstract BusinessModel.NetworkServices.INetworkServiceBusinessModel UpdateNetworkService(BusinessProcess.NetworkServices.INetworkServiceDomain networkServiceDomain, int id, string name, string rowVersion);

        #endregion
        #region Setters

        public WebCommon.GetAjaxTargetDelegate GetContentPaneAjaxTargetMethod
        {
            set { GetContentPaneAjaxTarget = value; }
        }


        public GetAccessControlListDelegate GetContentControlAccessControlListMethod
        {
            set { GetContentControlAccessControlList = value; }
        }

        public GetIntegerDelegate GetNetworkServiceIdMethod
        {
            set { GetNetworkServiceId = value; }
        }

        public GetStringDelegate GetNetworkServiceNameMethod
        {
            set { GetNetworkServiceName = value; }
        }

        public GetUserControlICollectionDelegate GetDataEntryControlsMethod
        {
            set { GetDataEntryControls = value; }
        }

        #endregion

        /// <summary>
        /// Empty by default, and subclasses that need extra validator setup override it.
        /// </summary>
        public virtual void InitialiseOptionalValidators() { }
        #endregion
    }
}
