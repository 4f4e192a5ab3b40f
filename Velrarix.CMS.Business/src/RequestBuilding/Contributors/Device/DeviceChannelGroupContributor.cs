/*
 * Builds the PW_CONFERENCE entry for one device channel group as a run of XML-style elements. Both
 * constructors load the group's voice service and region link, each null when its id is -1, and
 * work out a DMVS id that stays 0 unless the device has DMVS enabled. Build gets the mode and
 * label from GetModeAndLabelCommsValues, which prefers the voice service, then the region link,
 * then a DMVS reservation, and throws when none applies. GetGroupLabelCommsValue reuses that
 * lookup to return only the label, without creating a contributor.
 */
using System;
using System.Text;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DeviceChannels;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common.Exceptions;
using VoiceService = Velrarix.CMS.BusinessModel.VoiceService;
using RegionLink = Velrarix.CMS.BusinessModel.RegionLink;

namespace Velrarix.CMS.RequestBuilding.Contributors.Device
{
    class DeviceChannelGroupContributor : IContributor
    {
        private DeviceChannelGroup _deviceChannelGroup;
        private VoiceService _voiceService; // Can be NULL
        private RegionLink _regionLink; // Can be NULL
        /// <summary>
        /// Sent as GROUP_DMVS_ID_. It is 0 when DMVS is off or when no id qualifies.
        /// </summary>
        private int _dmvsID;
        
        public DeviceChannelGroupContributor(BusinessProcessFactory factory, DeviceChannelGroup deviceChannelGroup)
        {
            _deviceChannelGroup = deviceChannelGroup;
            _voiceService = LoadVoiceServiceForChannel(factory, deviceChannelGroup);
            _regionLink = LoadRegionLinkForChannel(factory, deviceChannelGroup);
            _dmvsID = 0;

            // The device must load as an IG330, because EnableDMVS and RegionId are read from it.
            // Any other type, or no device, makes the cast give null and the constructor throws.
            var device = factory.Device.LoadByID(deviceChannelGroup.DeviceId) as IG330;
            if (device == null)
            {
                throw new BadLogicException("Unexpected device type in DeviceChannelGroupContributor");
            }

            if (device.EnableDMVS)
            {
                // An assigned voice service becomes the DMVS id only if the region reports it as
                // provisioned and supporting DMVS. For example, voice service 12 in a region
                // without that support leaves the id at 0. With no voice service (-1), a reserved
                // DMVS id is used if one is set.
                if (deviceChannelGroup.VoiceServiceID != -1)
                {
                    if (factory.RegionVoiceService.IsVoiceServiceProvisionedAndSupportsDMVS(device.RegionId.Value, deviceChannelGroup.VoiceServiceID))
                    {
                        _dmvsID = deviceChannelGroup.VoiceServiceID;
                    }
                }
                else
                {
                    if (deviceChannelGroup.ReservedDmvsId != null)
                    {
                        _dmvsID = (int)deviceChannelGroup.ReservedDmvsId;
                    }
                }
            }
        }

        /// <summary>
        /// When dmvsChannel is false, the device is never loaded and the id stays 0. When it is
        /// true, a voice service id is taken directly, without the region provisioning check the
        /// other constructor makes.
        /// </summary>
        public DeviceChannelGroupContributor(BusinessProcessFactory factory, DeviceChannelGroup deviceChannelGroup, Boolean dmvsChannel)
        {
            _deviceChannelGroup = deviceChannelGroup;
            _voiceService = LoadVoiceServiceForChannel(factory, deviceChannelGroup);
            _regionLink = LoadRegionLinkForChannel(factory, deviceChannelGroup);
            _dmvsID = 0;

            if (dmvsChannel)
            {
                var device = factory.Device.LoadByID(deviceChannelGroup.DeviceId) as IG330;
                if (device == null)
                {
                    throw new BadLogicException("Unexpected device type in DeviceChannelGroupContributor");
                }

                if (device.EnableDMVS)
                {
                    if (deviceChannelGroup.VoiceServiceID != -1)
                    {
                        _dmvsID = deviceChannelGroup.VoiceServiceID;
                    }
                    else
                    {
                        if (deviceChannelGroup.ReservedDmvsId != null)
                        {
                            _dmvsID = (int)deviceChannelGroup.ReservedDmvsId;
                        }
                    }
                }
            }
        }
        
        #region IContributor Members

        public void Build(ContributorBuilderDelegate builder)
        {
            // The group is written disabled first (GROUP_ENABLED_PRE_ FALSE), then its settings,
            // then GROUP_ENABLED_POST_ TRUE last, so the settings sit between the two enable
            // flags.
            StringBuilder stringBuilder = new StringBuilder();

            // Each element has the form <TAG>value</TAG>; for group number 3 this gives
            // <ID>3</ID>.
            stringBuilder.AppendFormat("<{0}>{1}</{0}>", "ID", _deviceChannelGroup.GroupNumber);
            stringBuilder.AppendFormat("<{0}>{1}</{0}>", "GROUP_ENABLED_PRE_", "FALSE");

            String modeCommsValue;
            String labelCommsValue;
            GetModeAndLabelCommsValues(_deviceChannelGroup, _voiceService, _regionLink, out modeCommsValue, out labelCommsValue);

            stringBuilder.AppendFormat("<{0}>{1}</{0}>", "GROUP_MODE_", modeCommsValue);
            // Mesh mixer mode gives true and any other mode gives false, rendered as text through
            // the TrueFalseBool conversion.
            stringBuilder.AppendFormat("<{0}>{1}</{0}>", "GROUP_MESH_MODE_", (string)(TrueFalseBool) (_deviceChannelGroup.MixerMode == eMixerMode.Mesh));
            // The label comes from a voice service or region link name, or is a fixed text. It is
            // passed through CommsHelper.StringAdjustedForXML before being placed inside element
            // text.
            stringBuilder.AppendFormat("<{0}>{1}</{0}>", "GROUP_LABEL_", CommsHelper.StringAdjustedForXML(labelCommsValue));
            stringBuilder.AppendFormat("<{0}>{1}</{0}>", "GROUP_DMVS_ID_", _dmvsID);
            stringBuilder.AppendFormat("<{0}>{1}</{0}>", "GROUP_ENABLED_POST_", "TRUE");

            builder("PW_CONFERENCE", stringBuilder.ToString());
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns the group label alone, loading the voice service and region link from the
        /// factory each time. It throws the same BadLogicException as Build when the group has
        /// neither and is not reserved for DMVS.
        /// </summary>
        internal static string GetGroupLabelCommsValue(BusinessProcessFactory factory, DeviceChannelGroup deviceChannelGroup)
        {
            VoiceService voiceService = LoadVoiceServiceForChannel(factory, deviceChannelGroup);
            RegionLink regionLink = LoadRegionLinkForChannel(factory, deviceChannelGroup);

            string unused;
            string groupLabel;
            GetModeAndLabelCommsValues(deviceChannelGroup, voiceService, regionLink, out unused, out groupLabel);

            return groupLabel;
        }

        #endregion
        
        #region Private Methods

        /// <summary>
        /// Priority order: a voice service supplies its own mode and name. Otherwise a region link
        /// gives mode DYN and the link's name, and otherwise a DMVS-reserved group gives DYN and
        /// "Dynamic Calls". A group that has both a voice service and a region link reports the
        /// voice service.
        /// </summary>
        private static void GetModeAndLabelCommsValues(DeviceChannelGroup deviceChannelGroup, VoiceService voiceService, RegionLink regionLink, out string modeValue, out string labelValue)
        {
            if (voiceService != null)
            {
                modeValue = CommsValueAttribute.GetString(voiceService.Mode);
                labelValue = voiceService.Name;
            }
            else if (regionLink != null)
            {
                modeValue = "DYN";
                labelValue = regionLink.Name;
            }
            else if (deviceChannelGroup.ReservedForDMVS)
            {
                modeValue = "DYN";
                labelValue = "Dynamic Calls";
            }
            else
            {
                throw new BadLogicException("Invalid DeviceChannelGroup configuration.");
            }
        }

        /// <summary>
        /// -1 marks "no voice service"; any other id is loaded through the factory.
        /// </summary>
        private static VoiceService LoadVoiceServiceForChannel(BusinessProcessFactory factory, DeviceChannelGroup deviceChannelGroup)
        {
            if (deviceChannelGroup.VoiceServiceID != -1)
            {
                return factory.VoiceService.LoadVoiceService(deviceChannelGroup.VoiceServiceID);
            }
            return null;
        }

        /// <summary>
        /// -1 marks "no region link"; any other id is loaded through the factory.
        /// </summary>
        private static RegionLink LoadRegionLinkForChannel(BusinessProcessFactory factory, DeviceChannelGroup deviceChannelGroup)
        {
            if (deviceChannelGroup.RegionLinkId != -1)
            {
                return factory.RegionLink.LoadRegionLink(deviceChannelGroup.RegionLinkId);
            }
            return null;
        }

        #endregion
    }
}
