using System;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// This is the interface that determines whether a device is a digital trunk capable device
    /// </summary>
    public interface IDigitalTrunkCapable
    {
        /// <summary>
        /// Get the type of <see cref="IDigitalTrunkCapable"/>
        /// </summary>
        eTrunkType DigitalTrunkType { get;}
        /// <summary>
        /// Get the <see cref="IDigitalTrunkCapable.T1_TrunkId"/>
        /// </summary>
        Nullable<int> T1_TrunkId { get; }
        /// <summary>
        /// Get the <see cref="IDigitalTrunkCapable.E1_TrunkId"/>
        /// </summary>
        Nullable<int> E1_TrunkId { get; }
        /// <summary>
        /// Determine whether the trunk should generate trunk tones
        /// </summary>
        bool GenerateTrunkTones { get; }
        /// <summary>
        /// Set the <see cref="IDigitalTrunkCapable"/> policy with a trunk type and a trunk identity
        /// </summary>
        /// <param name="theTrunkType"><see cref="eTrunkType"/></param>
        /// <param name="theTrunkId">The identity of the digital trunk</param>
        void SetTrunkPolicy(eTrunkType theTrunkType, int theTrunkId);
        /// <summary>
        /// Determine whether the <see cref="IDigitalTrunkCapable"/> is enabled
        /// </summary>
        /// <returns>True if the <see cref="IDigitalTrunkCapable"/> is enabled. False otherwise</returns>
        bool IsDigitalTrunkEnabled();
        /// <summary>
        /// Determine whether the device is generating ringback tone
        /// </summary>
        /// <returns>True if the device is generating ringback tone, false otherwise.</returns>
        bool IsGeneratingRingbackTone();
    }
}
