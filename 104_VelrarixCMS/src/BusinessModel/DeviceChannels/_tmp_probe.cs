namespace Velrarix.CMS.BusinessModel.DeviceChannels {
public class DeviceChannelGroup { public DeviceChannelGroup(object o){} }
public class DigitalChannel { public DigitalChannel(object o){} }
public class RtpChannel { public RtpChannel(object o){} }
public class SbRtpChannel { public SbRtpChannel(object o){} }
public class RtpLink { public RtpLink(object o){} }
public class RtpLink_GatewayToGateway : RtpLink { public RtpLink_GatewayToGateway(object o):base(o){} }
public class RtpLink_RtpConnectionAddress : RtpLink { public RtpLink_RtpConnectionAddress(object o):base(o){} }
}
