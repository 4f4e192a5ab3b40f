namespace Velrarix.CMS.BusinessProcess
{
    using Velrarix.CMS.BusinessModel;

    /// <summary>
    /// Interface ISIP_PBX
    /// </summary>
    public interface ISIP_PBX
    {
        /// <summary>
        /// Loads the PBX.
        /// </summary>
        /// <param name="id">Id of the PBX</param>
        /// <returns>Loads the PBX</returns>
        PBX LoadPBX(int id);

        /// <summary>
        /// Loads the PBXAppearance.
        /// </summary>
        /// <param name="thePBXAppearanceId">The PBXAppearance id.</param>
        /// <returns>The PBXAppearance model</returns>
        PBXAppearance LoadPBXAppearance(int thePBXAppearanceId);

        /// <summary>
        /// Creates the line appearance.
        /// </summary>
        /// <param name="pbxId">The PBX id.</param>
        /// <param name="shortLabel">The short label.</param>
        /// <param name="longLabel">The long label.</param>
        /// <param name="maxAppearances">The max number of appearances.</param>
        /// <param name="address">The address.</param>
        /// <param name="outboundCalls">The outbound calls.</param>
        /// <param name="messageWaitingIndication">if set to <c>true</c> [message waiting indication].</param>
        /// <param name="callPickup">if set to <c>true</c> [call pickup].</param>
        /// <param name="globalMuting">if set to <c>true</c> [global muting].</param>
        /// <param name="authenticationName">Name of the authentication.</param>
        /// <param name="authenticationPassword">The authentication password.</param>
        /// <returns>The newly created PBXAppearance</returns>
        PBXAppearance CreateLineAppearance(int pbxId, string shortLabel, string longLabel, short maxAppearances, string address, OutboundCalls outboundCalls, bool messageWaitingIndication, bool callPickup, bool globalMuting, string authenticationName, string authenticationPassword);

        /// <summary>
        /// Creates the call appearance.
        /// </summary>
        /// <param name="pbxId">The PBX id.</param>
        /// <param name="shortLabel">The short label.</param>
        /// <param name="longLabel">The long label.</param>
        /// <param name="maxAppearances">The max appearances.</param>
        /// <param name="address">The address.</param>
        /// <param name="outboundCalls">The outbound calls.</param>
        /// <param name="messageWaitingIndication">if set to <c>true</c> [message waiting indication].</param>
        /// <param name="globalMuting">if set to <c>true</c> [global muting].</param>
        /// <param name="authenticationName">Name of the authentication.</param>
        /// <param name="authenticationPassword">The authentication password.</param>
        /// <param name="ownerId">the owner id it may be null</param>
        /// <returns>The newly created PBXAppearance</returns>
        PBXAppearance CreateCallAppearance(int pbxId, string shortLabel, string longLabel, short maxAppearances, string address, OutboundCalls outboundCalls, bool messageWaitingIndication, bool globalMuting, string authenticationName, string authenticationPassword, int? ownerId);

        /// <summary>
        /// Updates the line appearance.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="shortLabel">The short label.</param>
        /// <param name="longLabel">The long label.</param>
        /// <param name="maxAppearances">The max appearances.</param>
        /// <param name="address">The address.</param>
        /// <param name="outboundCalls">The outbound calls.</param>
        /// <param name="messageWaitingIndication">if set to <c>true</c> [message waiting indication].</param>
        /// <param name="callPickup">if set to <c>true</c> [call pickup].</param>
        /// <param name="globalMuting">if set to <c>true</c> [global muting].</param>
        /// <param name="authenticationName">Name of the authentication.</param>
        /// <param name="authenticationPassword">The authentication password.</param>
        /// <param name="rowVersion">The row version.</param>
        /// <returns>The updated PBXAppearance</returns>
        PBXAppearance UpdateLineAppearance(int id, string shortLabel, string longLabel, short maxAppearances, string address, OutboundCalls outboundCalls, bool messageWaitingIndication, bool callPickup, bool globalMuting, string authenticationName, string authenticationPassword, string rowVersion);

        /// <summary>
        /// Updates the call appearance.
        /// </summary>
        /// <param name="id">The id.</param>
        /// <param name="shortLabel">The short label.</param>
        /// <param name="longLabel">The long label.</param>
        /// <param name="maxAppearances">The max appearances.</param>
        /// <param name="address">The address.</param>
        /// <param name="outboundCalls">The outbound calls.</param>
        /// <param name="messageWaitingIndication">if set to <c>true</c> [message waiting indication].</param>
        /// <param name="globalMuting">if set to <c>true</c> [global muting].</param>
        /// <param name="authenticationName">Name of the authentication.</param>
        /// <param name="authenticationPassword">The authentication password.</param>
        /// <param name="rowVersion">The row version.</param>
        /// <returns>The updated PBXAppearance</returns>
        PBXAppearance UpdateCallAppearance(int id, string shortLabel, string longLabel, short maxAppearances, string address, OutboundCalls outboundCalls, bool messageWaitingIndication, bool globalMuting, string authenticationName, string authenticationPassword, string rowVersion);

        /// <summary>
        /// Deletes the PBX appearance.
        /// </summary>
        /// <param name="theId">The id.</param>
        void DeletePBXAppearance(int theId);
    }
}
