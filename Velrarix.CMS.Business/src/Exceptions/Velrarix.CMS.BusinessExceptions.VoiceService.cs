/*
 * Voice-service exceptions under an abstract base with a protected constructor, so a
 * VoiceServiceException handler catches all ten subclasses. Eight pass fixed resource strings and
 * two take caller text. Six constructors are internal and four are public, so outside code can
 * create only the permission type and the three address-conflict or duplicate types.
 */
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.Exceptions
{
    public abstract class VoiceServiceException : VelrarixException
    {
        protected VoiceServiceException(string message) : base(message)
        {
        }
    }

    public class VoiceServiceAlreadyOnRegionException : VoiceServiceException
    {
        internal VoiceServiceAlreadyOnRegionException() : base(Resources.VoiceServiceAlreadyOnRegion)
        {
        }
    }

    public class VoiceServiceNotOnRegionException : VoiceServiceException
    {
        internal VoiceServiceNotOnRegionException() : base(Resources.VoiceServiceNotOnRegion)
        {
        }
    }

    public class VoiceServicePermissionNotValidException : VoiceServiceException
    {
        public VoiceServicePermissionNotValidException() : base(Resources.VoiceServicePermissionNotValid)
        {
        }
    }

    /// <summary>
    /// One of the two types whose message comes from the thrower rather than a resource.
    /// </summary>
    public class VoiceServiceOnDeviceChannelException : VoiceServiceException
    {
        internal VoiceServiceOnDeviceChannelException(string message) : base(message)
        {
        }
    }

    public class VoiceServiceDoesNotSupportLANMixingException : VoiceServiceException
    { 
        internal VoiceServiceDoesNotSupportLANMixingException() : base(Resources.VoiceServiceDoesNotSupportLANMixing)
        {
        }
    }

    /// <summary>
    /// This type and the next share the VoiceServiceSipTrunkConflictError resource, so their
    /// messages are identical and only the exception type tells whether the outbound or the inbound
    /// address conflicted.
    /// </summary>
    public class VoiceServiceSipTrunkOutboundAddressConflictsWithPbxAppearanceAddress: VoiceServiceException
    {
        public VoiceServiceSipTrunkOutboundAddressConflictsWithPbxAppearanceAddress() : base(Resources.VoiceServiceSipTrunkConflictError) {}
    }

    public class VoiceServiceSipTrunkInboundAddressConflictsWithPbxAppearanceAddress : VoiceServiceException
    {
        public VoiceServiceSipTrunkInboundAddressConflictsWithPbxAppearanceAddress() : base(Resources.VoiceServiceSipTrunkConflictError) {}
    }

    /// <summary>
    /// Uses its own VoiceServiceSipTrunkInboundExists resource, unlike the two conflict types
    /// above.
    /// </summary>
    public class VoiceServiceSipTrunkInboundAddressDuplicateAddress : VoiceServiceException
    {
        public VoiceServiceSipTrunkInboundAddressDuplicateAddress() : base(Resources.VoiceServiceSipTrunkInboundExists) {}
    }

    public class VoiceServiceInvalidSipTrunkCallType : VoiceServiceException
    {
        internal VoiceServiceInvalidSipTrunkCallType() : base(Resources.VoiceServiceInvalidSipTrunkCallType) { }
    }

    /// <summary>
    /// Takes caller text, so the thrower describes what is wrong with the address.
    /// </summary>
    public class VoiceServiceInvalidSipTrunkAddress : VoiceServiceException
    {
        internal VoiceServiceInvalidSipTrunkAddress(string message) : base(message) { }
    }
}
