/*
 * Common base for user and group permissions on a voice service. Subclasses supply the IDs, row
 * version, permission level and its text. The base raises PermissionUpdate with Id, VoiceServiceId
 * and the new level, but only when there is a subscriber.
 */
using System;

namespace Velrarix.CMS.BusinessModel
{
    public abstract class VoiceServicePermission : BaseObject, IPermissionUpdater
    {
        public event EventHandler<PermissionUpdateEventArgs> PermissionUpdate;

        public abstract int Id
        {
            get;
        }

        public abstract int VoiceServiceId
        {
            get;
        }

        public abstract string RowVersion
        {
            get;
        }

        public abstract eVoiceServicePermission Permission
        {
            get; set;
        }

        public abstract string PermissionText
        {
            get;
        }

        protected void OnPermissionUpdate(eVoiceServicePermission value)
        {
            if (PermissionUpdate != null)
            {
                PermissionUpdateEventArgs args = new PermissionUpdateEventArgs( this.Id, this.VoiceServiceId, value);
                PermissionUpdate(this, args);
            }
        }

        /// <summary>
        /// Identity upcast with the right shape to serve as a converter delegate, for example in
        /// ConvertAll.
        /// </summary>
        public static VoiceServicePermission CastToBase(VoiceServicePermission baseClass)
        {
            return baseClass;
        }

    }
}
