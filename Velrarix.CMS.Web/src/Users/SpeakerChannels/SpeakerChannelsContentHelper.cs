/*
 * Content helper for user speaker channels that decides whether a restricted channel may be
 * modified.
 */
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls;
using System.Web.UI;
using Device = Velrarix.CMS.BusinessModel.Device;

namespace Velrarix.CMS.Web.Users.SpeakerChannels
{
    public class SpeakerChannelsContentHelper:UsersContentHelper
    {	
        public SpeakerChannelsContentHelper(ContentControl theContentControl, StateBag theViewState) : base(theContentControl, theViewState)
        {}
        		
		/// <summary>
		/// Returns true when the user's deskstation lacks audio or gateway capability, has gateway
		/// mode off, or passes the LAN channel check. Short-circuiting guards the cast, and a null
		/// deskstation fails both is tests, giving true.
		/// </summary>
		internal static bool CanModifyRestrictedChannel(RequestSettings settings, int userID, int channelNumber)
		{
			Device deskstation = settings.GetDeviceDomain().LoadDeskstationByUser(userID);
			return (!(deskstation is IAudioCapable) 
			     || !(deskstation is I_iSeriesGatewayCapable) 
			     || ((I_iSeriesGatewayCapable)deskstation).GatewayMode == GatewayMode.Off
			     || Devices.ChannelsContentHelper.CanModifyRestrictedLanChannel(deskstation, channelNumber));
		}
    }
}
