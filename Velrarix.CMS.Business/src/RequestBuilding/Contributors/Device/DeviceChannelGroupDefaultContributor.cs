/*
 * Builds the PW_CONFERENCE entry for a bare group number with fixed placeholder values: disabled,
 * mode Off, no mesh, DMVS id 0 and a label made from the number.
 */
using System;
using System.Text;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DeviceChannels;

namespace Velrarix.CMS.RequestBuilding.Contributors.Device
{
    class DeviceChannelGroupDefaultContributor : IContributor
    {
        private int _groupNumber;

        public DeviceChannelGroupDefaultContributor(int groupNumber)
        {
            _groupNumber = groupNumber; 
        }

        #region IContributor Members

        public void Build(ContributorBuilderDelegate builder)
        {
            StringBuilder stringBuilder = new StringBuilder();

            stringBuilder.AppendFormat("<{0}>{1}</{0}>", "ID", _groupNumber);
            // Only the pre-enable flag is written, as false; no GROUP_ENABLED_POST_ element
            // follows.
            stringBuilder.AppendFormat("<{0}>{1}</{0}>", "GROUP_ENABLED_PRE_", (string)(TrueFalseBool)false);
            stringBuilder.AppendFormat("<{0}>{1}</{0}>", "GROUP_MODE_", CommsValueAttribute.GetString(eVoiceServiceMode.Off));
            stringBuilder.AppendFormat("<{0}>{1}</{0}>", "GROUP_MESH_MODE_", (string)(TrueFalseBool)false);
            // Group 4 is labelled "Group 4", adjusted for XML in the same way as configured
            // labels.
            stringBuilder.AppendFormat("<{0}>{1}</{0}>", "GROUP_LABEL_", CommsHelper.StringAdjustedForXML(String.Format("Group {0}", _groupNumber)));
            stringBuilder.AppendFormat("<{0}>{1}</{0}>", "GROUP_DMVS_ID_", 0);

            builder("PW_CONFERENCE", stringBuilder.ToString());
        }

        #endregion
    }
}
