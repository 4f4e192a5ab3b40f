/*
 * Abstract base for the settings user controls of one kind of system service. Subclasses load a
 * service into their fields and create or update it through a domain object. The host supplies,
 * via write-only delegate properties, the content pane AJAX target, access list, service id,
 * service name and data-entry controls. InitialiseOptionalValidators does nothing unless
 * overridden.
 */
using Velrarix.CMS.BusinessModel.SystemServices;
using Velrarix.CMS.BusinessProcess.SystemServices;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;

using System;
using System.Web.UI;

using WebCommon = Velrarix.CMS.Web.WebCommon;

namespace Velrarix.CMS.Web.SystemServices
{
    public abstract class SystemServiceSettings : UserControl
    {
        #region Delegate Declarations

        /// <summary>
        /// Filled only through the setter properties below; calling one that the host left unset
        /// throws NullReferenceException.
        /// </summary>
        protected WebCommon.GetAjaxTargetDelegate GetContentPaneAjaxTarget;
        protected GetAccessControlListDelegate GetContentControlAccessControlList;
        protected GetIntegerDelegate GetSystemServiceId;
        protected GetStringDelegate GetSystemServiceName;
        protected WebCommon.GetUserControlICollectionDelegate GetDataEntryControls;

        #endregion Delegate Declarations

        #region Abstract Methods

        public abstract void LoadSystemService(ISystemServiceBusinessModel systemService);
        public abstract ISystemServiceBusinessModel CreateSystemService(ISystemServiceDomain systemServiceDomain, string name);
        public abstract ISystemServiceBusinessModel UpdateSystemService(ISystemServiceDomain systemServiceDomain, int id, string name, string rowVersion);

        #endregion Abstract Methods

        #region Delegates

        public WebCommon.GetAjaxTargetDelegate GetContentPaneAjaxTargetMethod { set { this.GetContentPaneAjaxTarget = value; } }

        public GetAccessControlListDelegate GetContentControlAccessControlListMethod { set { this.GetContentControlAccessControlList = value; } }

        public GetIntegerDelegate GetSystemServiceIdMethod { set { this.GetSystemServiceId = value; } }

        public GetStringDelegate GetSystemServiceNameMethod { set { this.GetSystemServiceName = value; } }

        public WebCommon.GetUserControlICollectionDelegate GetDataEntryControlsMethod { set { this.GetDataEntryControls = value; } }

        #endregion Delegates

        #region Virtual Methods

        public virtual void InitialiseOptionalValidators() { }

        #endregion Virtual Methods

        protected SystemServiceSettings( )
        {
            // Runs for the runtime subclass, so GetType gives that subclass's full name. The ID is
            // its second dot-separated segment with any '/' and '~' removed, so A.B.C gives B. A
            // name with no dot makes the index throw IndexOutOfRangeException.
            var className = GetType().ToString().Split('.')[1];

            this.ID = className.Replace("/", "").Replace("~", "");
        }
    }
}
