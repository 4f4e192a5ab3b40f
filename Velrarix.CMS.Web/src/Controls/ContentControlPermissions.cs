using System;
using System.Collections.Generic;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// A grid and form content that sets permissions (voice services, PBX appearances, CloudBase collections) for
    /// a user or a user group: the grid lists the records with their "Permission" (and, for voice services,
    /// "Mode") data keys, and the form (a PermissionsDataEntry) shows the permission the selected rows share,
    /// or the "multiple permissions" entry when they differ.
    /// </summary>
    public abstract class ContentControlPermissions : ContentControlGridAndForm
    {
        /// <summary>The permission that stands for selected rows that do not share one permission.</summary>
        public const int MutliplePermissionsValueAsInt = -1;

        private const string Permission_DataKey = "Permission";

        private const string Mode_DataKey = "Mode";

        /// <summary>The text of the permissions list's entry for rows that do not share one permission.</summary>
        public static string MutliplePermissionsText
        {
            get { return Resources.iManager.MultiplePermissionsText; }
        }

        /// <summary>The value of that entry (the permissions validator refuses it).</summary>
        public static string MutliplePermissionsValue
        {
            get { return Resources.iManager.MultiplePermissionsValue; }
        }

        /// <summary>
        /// The permission the rows share (a row without a permission of its own counts as
        /// noPermissionValue), or MutliplePermissionsValueAsInt when they differ.
        /// </summary>
        protected int GetPermission(IList<CMSGridRowData> rows, int noPermissionValue)
        {
            int? sharedPermission = null;

            foreach (CMSGridRowData row in rows)
            {
                object value = row.GetValue(Permission_DataKey);
                int permission = (value == null || value == DBNull.Value) ? noPermissionValue : Convert.ToInt32(value);

                if (sharedPermission.HasValue && sharedPermission.Value != permission)
                {
                    return MutliplePermissionsValueAsInt;
                }

                sharedPermission = permission;
            }

            return sharedPermission ?? noPermissionValue;
        }

        /// <summary>The modes of the voice services of the selected rows, each once.</summary>
        protected List<eVoiceServiceMode> GetVoiceServiceModes()
        {
            List<eVoiceServiceMode> modes = new List<eVoiceServiceMode>();

            foreach (CMSGridRowData row in ContentGrid.SelectedRows)
            {
                eVoiceServiceMode mode = (eVoiceServiceMode)Convert.ToInt32(row.GetValue(Mode_DataKey));

                if (!modes.Contains(mode))
                {
                    modes.Add(mode);
                }
            }

            return modes;
        }
    }
}
