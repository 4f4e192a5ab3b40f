using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Comms;

namespace Velrarix.CMS.BusinessModel.Users
{
    public class UserSeatingInformation
    {
        /// <summary>
        /// For a user not seated at a desk station or thin client.
        /// </summary>
        internal UserSeatingInformation(User user)
        {
            User = user;
        }

        /// <summary>
        /// For a user seated at a desk station or thin client
        /// </summary>
        internal UserSeatingInformation(User user, 
                                        Device deskstationDevice, 
                                        Device thinClientDevice,
                                        string browserAddress)
        {
            User = user;
            DeskstationDevice = deskstationDevice;
            ThinClientDevice = thinClientDevice;
            BrowserAddress = browserAddress;
        }

        /// <summary>
        /// Gets a value indicating whether this user seat is within a CMS device.
        /// </summary>
        public bool IsSeatedInCms
        {
            // Being seated in CMS only needs one of the two devices. The one-argument constructor
            // always gives false.
            get { return DeskstationDevice != null || ThinClientDevice != null; }
        }

        /// <summary>
        /// Gets a value indicating whether this user seat is within a SB534N.
        /// </summary>
        public bool IsSeatedInSB534N
        {
            // Being seated in an SB534N depends only on the user's site id. It is independent of
            // IsSeatedInCms, so both can be true.
            get { return User.SB534N_SiteID != null; }
        }

        /// <summary>
        /// Gets the user of the seat.
        /// </summary>
        public User User { get; private set; }

        /// <summary>
        /// Gets the deskstation device that this user is seat under, otherwise null.
        /// </summary>
        public Device DeskstationDevice { get; private set; }

        /// <summary>
        /// Gets the thin client device that this user is seat under, otherwise null.
        /// </summary>
        public Device ThinClientDevice { get; private set; }

        /// <summary>
        /// Sets and retrieves the IP address for a Soft Desk user using a browser.
        /// </summary>
        public string BrowserAddress { get; set; }
    }
}
