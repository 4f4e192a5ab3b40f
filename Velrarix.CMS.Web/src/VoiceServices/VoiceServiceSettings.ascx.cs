/*
 * Abstract base for voice service settings panels. Subclasses fill the panel from a VoiceService
 * through LoadVoiceService, reset it for a mode through ResetData, and return the entered values
 * through GetParams, while the voice service ID delegate is kept for them in a protected field.
 */
using System;
using System.Web.UI;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Security;

namespace Velrarix.CMS.Web.VoiceServices
{
    public abstract class VoiceServiceSettings : UserControl
    {
        #region Protected Members

        protected GetIntegerDelegate GetVoiceServiceId = null;

        #endregion

        #region Properties

        public abstract GetBooleanDelegate AlternateGetDisableOnSB534NIntegratedMethod
        {
            set;
        }

        public GetIntegerDelegate GetVoiceServiceIdMethod
        {
            set { GetVoiceServiceId = value; }
        }

        public virtual GetAccessControlListDelegate GetContentAccessListMethod
        {
            set { }
        }

        #endregion

        #region VoiceServiceSettings

        /// <summary>
        /// Builds the control ID from the second dot-separated segment of the runtime type name,
        /// with '/' and '~' removed; for example, a type named A.b_c.D gets ID b_c. A name with no
        /// dot makes typ[1] throw IndexOutOfRangeException.
        /// </summary>
        public VoiceServiceSettings()
        {
            string[] typ = this.GetType().ToString().Split(new char[] { '.' });
            this.ID = typ[1].Replace("/", "").Replace("~", "");
        }
        #endregion

        #region Methods

        public virtual void SetErrorFromException(Exception ex)
        {
            // Do nothing by default
        }

        public abstract void LoadVoiceService(VoiceService vs);

        public abstract void ResetData(eVoiceServiceMode mode);

        public abstract VoiceServiceParams GetParams();

        #endregion

    }
}
