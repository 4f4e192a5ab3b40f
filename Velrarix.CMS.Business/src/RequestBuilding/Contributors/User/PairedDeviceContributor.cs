using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;

namespace Velrarix.CMS.RequestBuilding.Contributors.User;

/// <summary>
/// PAIRED_DEVICE_IP_ADDR
/// PAIRED_DEVICE_IP_ADDR_IP6
/// 
/// Comms devices that don't support pairing are not sent any of these flags
/// </summary>
class PairedDeviceContributor : IContributor
{
    /// <summary>
    /// The factory is kept because Build loads the paired user and that user's deskstation lazily.
    /// </summary>
    BusinessProcessFactory _factory;
    BusinessModel.User? _user;
    BusinessModel.Device? _device;
    int? _newPairedUserId;

    /// <summary>
    /// This is used when the data was retrieved on a previous server contact to
    /// set up any workqueues for the UI.  As such it's not very efficient in it's
    /// use of the data service
    /// </summary>
    public PairedDeviceContributor(BusinessProcessFactory factory, BusinessModel.User? user)
    {
        _factory = factory;
        _user = user;
        if (_user is not null)
        {
            _device = _factory.Device.LoadDeskstationByUser(_user.Id);
            // The paired user comes from the stored user here, unlike the third constructor, which
            // takes it as a parameter.
            _newPairedUserId = user.PairedUserId;
        }
    }

    /// <summary>
    /// This is used for efficiency, during log on all the required information is already
    /// available so this simply calculates the response to send to the b2bua
    /// </summary>
    public PairedDeviceContributor(BusinessProcessFactory factory, BusinessModel.User? user, BusinessModel.Device? device)
    {
        _factory = factory;
        _user = user;
        // The device is taken as given even when the user is null; Build then still emits empty
        // addresses if the device supports pairing.
        _device = device;
        if (_user is not null)
        {
            _newPairedUserId = user.PairedUserId;
        }
    }

    /// <summary>
    /// This is used when the newly edited user policies request the paired device to 
    /// be forwarded to the comms device   
    /// If the comms device doesn't support pairing this contributor won't add any flags
    /// </summary>
    /// <param name="factory"></param>
    /// <param name="user"></param>
    /// <param name="newPairedUserId"></param>
    public PairedDeviceContributor(BusinessProcessFactory factory, BusinessModel.User? user, int? newPairedUserId)
    {
        _factory = factory;
        _user = user;
        if (_user is not null)
        {
            // When the user is null, the device and paired id stay null, and Build returns without
            // emitting any tag if pairing support fails for a null device.
            _device = _factory.Device.LoadDeskstationByUser(_user.Id);
            _newPairedUserId = newPairedUserId;
        }
    }

    public void Build(ContributorBuilderDelegate builder)
    {
        // Checks the user's own device; when it fails, no tag is emitted at all, not even empty
        // ones.
        if (!FirmwareCompatability.DeviceSupportsPairing(_device))
        {
            // These are comms devices which don't support pairing so don't supply any parameters
            return;
        }

        // The IPv6 tag is only ever emitted when the user's own device is IPv6 capable and
        // configured.
        bool deviceIsCompatibleAndConfiguredForIP6 = FirmwareCompatability.IsDeviceIP6CompatibleAndConfigured(_device);
        // defaults to empty
        string ip4Address = string.Empty;
        string ip6Address = string.Empty;
        // Any missing link in the chain (no paired id, no paired user, or a paired device without
        // pairing support) leaves both addresses empty rather than failing.
        if (_user != null && _newPairedUserId.HasValue)
        {
            // Load the new paired user requested from the edit policy contributor
            BusinessModel.User? pairedUser = _factory.User.LoadUser(_newPairedUserId.Value);

            if (pairedUser != null)
            {
                // Get the new paired users device to get the new user's IP address
                BusinessModel.Device? deviceToPairWith = _factory.Device.LoadDeskstationByUser(pairedUser.Id);
                if (FirmwareCompatability.DeviceSupportsPairing(deviceToPairWith))
                {
                    // Need to send null or the .ToString() will fail
                    if (deviceToPairWith.IPAddress != null)
                    {
                        ip4Address = deviceToPairWith.IPAddress.ToString();
                    }
                    // Both ends must be IPv6 capable and configured before an IPv6 address is
                    // sent; otherwise the tag carries an empty string.
                    if (deviceIsCompatibleAndConfiguredForIP6 && FirmwareCompatability.IsDeviceIP6CompatibleAndConfigured(deviceToPairWith))
                    {
                        ip6Address = deviceToPairWith.IP6Address.ToString();
                    }
                }
            }
        }
        // Always sent once pairing is supported, so an empty value clears a previous pairing on
        // the device.
        builder.Invoke("PAIRED_DEVICE_IP_ADDR", ip4Address); // can be an empty string
        if (deviceIsCompatibleAndConfiguredForIP6)
        {
            builder.Invoke("PAIRED_DEVICE_IP_ADDR_IP6", ip6Address);
        }
    }
}
