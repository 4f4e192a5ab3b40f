/*
 * Base for the per-mode settings of an analogue channel, holding the channel's data row and, for
 * signalled modes, its signalling row. Derived settings call OnAnalogueChannelUpdate to publish a
 * tag and value through AnalogueChannelUpdate, and AnalogueChannelUpdateHandler relays events
 * raised by other objects to this object's subscribers. Publishing needs the row's voice service
 * set first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Velrarix.CMS.Business;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Business.DataAccess.DeviceDataSetTableAdapters;

namespace Velrarix.CMS.BusinessModel;

public abstract class AnalogueChannelSettings : ChannelSettings
{
    #region Delegates

    #region Event Delegates
    /// <summary>
    /// The handler for the delegate.
    /// </summary>
    /// <param name="sender">The sender object.</param>
    /// <param name="e">The event args.</param>
    public void AnalogueChannelUpdateHandler(object sender, AnalogueChannelUpdateEventArgs e)
    {
        // The original sender is passed on unchanged, so subscribers see the object that raised
        // the event, not this one.
        if (AnalogueChannelUpdate != null)
        {
            AnalogueChannelUpdate(sender, e);
        }
    }

    /// <summary>
    /// Holds the event handler for a status update.
    /// </summary>
    public event EventHandler<AnalogueChannelUpdateEventArgs> AnalogueChannelUpdate;
    #endregion

    #endregion

    #region Declarations
    protected DeviceDataSet.AnalogueChannelRow m_analogueChannelData;
    protected DeviceDataSet.AnalogueSignallingChannelRow m_analogueSignallingChannelData;
    #endregion

    #region Constructors
    /// <summary>
    /// Without a signalling row, m_analogueSignallingChannelData stays null.
    /// </summary>
    internal AnalogueChannelSettings(Device device, DeviceDataSet.AnalogueChannelRow analogueChannelData)
        : base(device)
    {
        m_analogueChannelData = analogueChannelData;
    }
    internal AnalogueChannelSettings(Device device, DeviceDataSet.AnalogueChannelRow analogueChannelData, DeviceDataSet.AnalogueSignallingChannelRow analogueSignallingChannelData)
        : base(device)
    {
        m_analogueChannelData = analogueChannelData;
        m_analogueSignallingChannelData = analogueSignallingChannelData;
    }
    #endregion

    #region Properties

    #endregion

    #region Event Raisers
    protected void OnAnalogueChannelUpdate(string tag, string value)
    {
        AnalogueChannelUpdateEventArgs e;

        // Arguments are only built when someone subscribes, so an unset voice service goes
        // unnoticed until then.
        if (AnalogueChannelUpdate != null)
        {
            try
            {
                e = new AnalogueChannelUpdateEventArgs(m_analogueChannelData.VoiceServiceID, tag, value);
                AnalogueChannelUpdate(this, e);
            }
            catch (StrongTypingException)
            {
                // Reading a null VoiceServiceID from the typed row throws StrongTypingException;
                // any other exception passes through unchanged.
                throw new Common.Exceptions.BadLogicException("Developer, you must assign a voice service to this analog channel setting before configuring it!");
            }
        }
    }

    #endregion
}
