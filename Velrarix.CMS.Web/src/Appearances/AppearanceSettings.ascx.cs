/*
 * Defines the contract shared by appearance-settings user controls. A host page loads an
 * appearance into the control, then asks it to create or update one through a SIP_PBX object, and
 * can send a source-address-in-use error back to it. The host hands in its callbacks through
 * write-only properties. These are stored in protected delegate fields that subclasses invoke
 * later, so the host must set them before a subclass uses them. The constructor derives the
 * control ID from the runtime type name.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Security;

namespace Velrarix.CMS.Web.Appearances
{
    public abstract class AppearanceSettings : System.Web.UI.UserControl
    {
        protected GetIntegerDelegate GetPBXAppearanceID;
        protected GetStringDelegate GetPBXAppearanceName;
        protected GetStringDelegate GetParentContentUrl;
        protected WebCommon.GetAjaxTargetDelegate GetContentPaneAjaxTarget;
        protected CMS.BusinessModel.PBX.GetPBXTypeDelegate GetPBXType;

        /// <summary>
        /// Shared key that subclasses use when they register the client script for the
        /// authentication password field, so every subclass registers that script under the same
        /// name.
        /// </summary>
        protected const string RequiredAuthenticationPasswordField_ScriptBlockKey = "RequiredAuthenticationPasswordField";

        #region Public Methods

        public abstract void LoadPBXAppearance(PBXAppearance theAppearance, int thePbxId, PBXType thePbxType);

        public abstract PBXAppearance CreatePBXAppearance(SIP_PBX theSipDomain, int thePBXId, PBXLineType theLineType, int? theUserId);
        public abstract void UpdatePBXAppearance(SIP_PBX theSipDomain, int theAppearanceId, string theRowVersion);

        public abstract void SetSourceAddressInUseError(string message);
        #endregion

        #region Public Properties

        /// <summary>
        /// The base setter discards the value. A subclass overrides it when it has a control that
        /// needs the access list.
        /// </summary>
        public virtual GetAccessControlListDelegate GetContentAccessListMethod
        {
            set { }
        }

        public GetStringDelegate GetParentContentUrlMethod
        {
            set { this.GetParentContentUrl = value; }
        }

        public WebCommon.GetAjaxTargetDelegate GetContentPaneAjaxTargetMethod
        {
            set { this.GetContentPaneAjaxTarget = value; }
        }

        public GetIntegerDelegate GetPBXAppearanceIDMethod
        {
            set { this.GetPBXAppearanceID = value; }
        }
        public GetStringDelegate GetPBXAppearanceNameMethod
        {
            set { this.GetPBXAppearanceName = value; }
        }
        public CMS.BusinessModel.PBX.GetPBXTypeDelegate GetPBXTypeMethod
        {
            set { this.GetPBXType = value; }
        }

        #endregion

        protected AppearanceSettings()
            : base()
        {
            // Takes the second dot-separated segment of the runtime type's full name, so that name
            // must contain at least one dot. For example, "X.y_ascx" yields "y_ascx". Any '/' or
            // '~' is then stripped before the segment becomes the control ID.
            string typeName = this.GetType().ToString().Split('.')[1];
            this.ID = typeName.Replace("/", "").Replace("~", "");
        }
    }
}
