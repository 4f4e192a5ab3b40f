using System.Collections.ObjectModel;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// An interface for those devices that have audio ports for analogue copper connections.
    /// <p>
    /// If an interface is analogue capable, it means each of its instance has access to a 
    /// collection of <see cref="AnalogueDeviceChannel"/> instances, each of which has 
    /// configurable properties to control the audio port of that device.
    /// </summary>
    public interface IAnalogueCapable
    {
        /// <summary>
        ///  Readonly property of <see cref="IAnalogueCapable.AnalogueChannels">AnalogueChannels</see>.
        /// </summary>
        ReadOnlyCollection<AnalogueDeviceChannel> AnalogueChannels { get; }
    }
}
