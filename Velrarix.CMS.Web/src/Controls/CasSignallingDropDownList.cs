using System;
using System.Text;
using System.Collections.ObjectModel;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    /// Drop-down whose item values encode both a signalling mode and a custom policy id as
    /// "id,mode", so one list can hold built-in modes and custom policies together.
    /// </summary>
    public class CasSignallingDropDownList : CMSDropDownList
    {
        public eCAS_SignallingMode SelectedMode
        {
            get { return ExtractModeFromValue(SelectedValue); }
        }

        public int? SelectedCustomId
        {
            get
            {
                int customId = ExtractIdFromValue(SelectedValue);

                // Built-in modes are stored with id -1, so -1 means no custom policy is selected.
                if (customId == -1)
                    return null;

                return customId;
            }
        }

        public void SelectValue(eCAS_SignallingMode mode, int? id)
        {
            // A null id maps to -1, the id used for built-in mode items.
            var customId = (id.HasValue) ? id.Value : -1;
            SelectedValue = GetItemValue(mode, customId);
        }

        public void PopulateList(eTrunkType trunkType, ReadOnlyCollection<CAS_Signalling> customCasSignallingPolicies)
        {
            // Cleared first so repeated calls rebuild the list rather than append duplicates.
            Items.Clear();

            // If is4W trunk.
            if (trunkType == eTrunkType.is4W)
            {
                foreach (eCAS_SignallingMode mode in Enum.GetValues(typeof(eCAS_SignallingMode)))
                {
                    // Only enum values strictly between the Custom and Max markers are real
                    // modes; the markers themselves are never listed.
                    if ((int)mode < (int)eCAS_SignallingMode.CAS_Signalling_Max &&
                        (int)mode > (int)eCAS_SignallingMode.Custom)
                    {
                        AddItem(UIDescriptionAttribute.GetString(mode), GetItemValue(mode, -1));
                    }
                }
            }
            // Otherwise, only allow it to be connected to circuits that are configured as eCAS_SignallingMode.ALERT_PAGING.
            else
            {
                AddItem(UIDescriptionAttribute.GetString(eCAS_SignallingMode.ALERT_PAGING), GetItemValue(eCAS_SignallingMode.ALERT_PAGING, -1));
            }

            // Populate the dropdown list with custom CAS Signalling policies.
            foreach (CAS_Signalling customCasSignallingPolicy in customCasSignallingPolicies)
            {
                // Custom policies carry Custom as their mode, so SelectedMode
                // alone cannot tell which custom policy is chosen; use SelectedCustomId.
                AddItem(customCasSignallingPolicy.Name, GetItemValue(eCAS_SignallingMode.Custom,
                                                                     customCasSignallingPolicy.Id));
            }

            SortItems();
        }

        private static string GetItemValue(eCAS_SignallingMode mode, int id)
        {
            // Example: mode 3 with no custom policy gives "-1,3"; custom policy 12 gives
            // "12,<Invalid>".
            return String.Format("{0},{1}", id, (int)mode);
        }

        private static eCAS_SignallingMode ExtractModeFromValue(string value)
        {
            // An empty value (nothing selected) reads as ALERT_PAGING, the one mode every trunk
            // type offers.
            if (value == String.Empty)
                return eCAS_SignallingMode.ALERT_PAGING;

            // Any non-empty value must contain a comma, otherwise indexing the split throws.
            return (eCAS_SignallingMode)int.Parse(value.Split(',')[1]);
        }

        private static int ExtractIdFromValue(string value)
        {
            if (value == String.Empty)
                return -1;

            return int.Parse(value.Split(',')[0]);
        }
    }
}
