/*
 * Wraps an AlertRow and exposes its columns as properties. The Priority and Volume setters check
 * ranges, and each setter acts only when the value really changes; it then writes the row and
 * raises AlertUpdate_evt with a tag and a string value, giving a one-based alert number. Alerts
 * whose UserID is 0 are defaults: any setter that changes a value reaches OnAlertUpdate, which
 * throws for them. For most properties the row is written before that call; Style writes after it.
 * Alerts sort by Title and then AlertNumber, while equality and hashing use Id alone.
 */
using System;
using static Velrarix.CMS.Business.DataAccess.DirectoryKeySetupDataSet;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// Entity class for an Alert and domain specific error handling for Alert and associated domains
    /// </summary>
    public class Alert : BaseObject, IAlertProfileUpdater, IComparable
    {
        /// <summary>
        /// Raised by OnAlertUpdate for each changed property; with no subscribers, changes are
        /// stored but not announced.
        /// </summary>
        public event EventHandler<AlertUpdateEventArgs> AlertUpdate_evt = null;

        /// <summary>
        /// A row with this UserID is a default alert, as tested by DefaultAlert.
        /// </summary>
        public const int kDefaultRecordUserId = 0;

        /// <summary>
        /// Alert numbers are zero-based here; OnAlertUpdate adds 1, so events carry 1 to 32.
        /// </summary>
        public const int kFirstAlertNumber = 0;
        public const int kLastAlertNumber = 31;

        /// <summary>
        /// Priority is stored as 1 to 32, but the PRIORITY event value is shifted down by one.
        /// </summary>
        public const int kMinPriority = 1;
        public const int kMaxPriority = 32;

        public const int kMinVolume = 0;
        public const int kMaxVolume = 16;

        /// <summary>
        /// A Style value the setter handles apart from the others, turning it into USEKEYSTYLE
        /// events.
        /// </summary>
        public const int kUseKeyStyle = Int32.MaxValue;

        private AlertRow _data;

        public Alert(AlertRow data)
        {
            _data = data;
        }

        public AlertRow Data
        {
            get { return _data; }
        }

        public int Id
        {
            get { return _data.ID; }
        }

        public string RowVersion
        {
            get
            {
                // Empty for default alerts and for rows with no rv; otherwise the rv value is
                // converted by BaseObject.
                if (_data.IsrvNull() || DefaultAlert)
                {
                    return string.Empty;
                }

                return BaseObject.ConvertRowVersionToString(_data.rv);
            }
        }
        
        [DataColumn(typeof(AlertDataTable), "AlertModeColumn")]
        public AlertMode AlertMode
        {
            get { return (AlertMode)_data.AlertMode; }
            set
            {
                // An unchanged value skips both the write and the event, so assigning a default
                // alert its own values does not throw.
                if (AlertMode != value)
                {
                    _data.AlertMode = (int)value;

                    OnAlertUpdate("MODE", value.GetString());
                }
            }
        }

        [DataColumn(typeof(AlertDataTable), "AlertNumberColumn")]
        public short AlertNumber
        {
            get { return _data.AlertNumber; }
        }

        [DataColumn(typeof(AlertDataTable), "PriorityColumn")]
        public int Priority
        {
            get { return _data.Priority; }
            set
            {
                // The range is checked before the change test, so an out-of-range value throws
                // even when the alert already holds a different valid value.
                if ((value < kMinPriority) || (value > kMaxPriority))
                {
                    throw new BadLogicException("Value for Priority out of range.");
                }

                if (Priority != value)
                {
                    _data.Priority = value;
                    // Example: Priority 1 is sent as "0" and Priority 32 as "31".
                    OnAlertUpdate("PRIORITY", (value - 1).ToString());
                }
            }
        }

        [DataColumn(typeof(AlertDataTable), "RingtoneColumn")]
        public AlertRingTone Ringtone
        {
            get { return (AlertRingTone)_data.Ringtone; }
            set
            {
                if (Ringtone != value)
                {
                    _data.Ringtone = (int)value;

                    OnAlertUpdate("RINGTONE", value.GetString());
                }
            }
        }

        [DataColumn(typeof(AlertDataTable), "StyleColumn")]
        public AlertStyle Style
        {
            get { return (AlertStyle)_data.Style; }
            set
            {
                if (Style != value)
                {
                    // Switching to key style sends USEKEYSTYLE ON followed by STYLE set to Style1,
                    // rather than the sentinel value itself.
                    if (value == (AlertStyle)kUseKeyStyle)
                    {
                        OnAlertUpdate("USEKEYSTYLE", "ON");
                        OnAlertUpdate("STYLE", AlertStyle.Style1.GetString());
                    }
                    else
                    {
                        // Style still holds the old value here because _data.Style is written only
                        // after the events; leaving key style sends OFF before the new STYLE.
                        if (Style == (AlertStyle)kUseKeyStyle)
                        {
                            OnAlertUpdate("USEKEYSTYLE", "OFF");
                        }

                        OnAlertUpdate("STYLE", value.GetString());
                    }

                    // Written after the events, so when OnAlertUpdate throws for a default alert
                    // the stored Style stays as it was.
                    _data.Style = (int)value;
                }
            }
        }

        [DataColumn(typeof(AlertDataTable), "TitleColumn")]
        public string Title
        {
            get { return _data.Title; }
            set
            {
                if (Title != value)
                {
                    _data.Title = value;
                    // Sends the value just stored in the row.
                    OnAlertUpdate("TITLE", Title);
                }
            }
        }

        [DataColumn(typeof(AlertDataTable), "UserIDColumn")]
        public int UserID
        {
            get { return _data.UserID; }
        }

        [DataColumn(typeof(AlertDataTable), "VolumeColumn")]
        public int Volume
        {
            get { return _data.Volume; }
            set
            {
                if (value < kMinVolume || value > kMaxVolume)
                {
                    throw new BadLogicException("Value for Volume out of range.");
                }

                if (Volume != value)
                {
                    _data.Volume = value;
                    OnAlertUpdate("VOLUME", value.ToString());
                }
            }
        }

        public bool DefaultAlert
        {
            get { return (_data.UserID == kDefaultRecordUserId); }
        }

        /// <summary>
        /// theAlertNumber is accepted but not compared; only the six settable values must match.
        /// </summary>
        public bool MatchingAlert(int theAlertNumber, AlertMode theAlertMode, int thePriority,
                                  AlertRingTone theRingtone, AlertStyle theStyle, String theTitle, int theVolume)
        {
            return (AlertMode == theAlertMode &&
                    Priority == thePriority &&
                    Ringtone == theRingtone &&
                    Style == theStyle &&
                    Title == theTitle &&
                    Volume == theVolume);
        }

        /// <summary>
        /// Each assignment goes through its setter, so only differing values raise events, the
        /// Priority and Volume range checks apply, and a default alert as target throws at the
        /// first difference.
        /// </summary>
        public void CopyDefaultAlert(Alert defaultAlert)
        {
            AlertMode = defaultAlert.AlertMode;
            Priority = defaultAlert.Priority;
            Ringtone = defaultAlert.Ringtone;
            Style = defaultAlert.Style;
            Title = defaultAlert.Title;
            Volume = defaultAlert.Volume;
        }

        private void OnAlertUpdate(String theTag, String theValue)
        {
            if (DefaultAlert)
            {
                // Every changing setter on a default alert ends here.
                throw new BadLogicException("Default alerts cannot be updated");
            }

            if (AlertUpdate_evt != null)
            {
                // Converts to one-based numbering: AlertNumber 0 is reported as 1, and 31 as 32.
                short alertNumber = (short)(this.AlertNumber + 1);
                AlertUpdateEventArgs args = new AlertUpdateEventArgs(UserID, alertNumber, theTag, theValue);

                AlertUpdate_evt(this, args);
            }
        }

        public int CompareTo(object obj)
        {
            // A null or non-Alert argument throws ArgumentException.
            Alert cmpData = obj as Alert;
            if (cmpData == null)
            {
                throw new ArgumentException("Bad Param in Alert.CompareTo");
            }

            int compareValue = this.Title.CompareTo(cmpData.Title);

            // Two alerts with the same Title are ordered by alert number, for example 3 before 7.
            if (compareValue == 0)  // Compare Title first, then AlertNumber
            {
                compareValue = this.AlertNumber.CompareTo(cmpData.AlertNumber);
            }

            return compareValue;
        }

        public override bool Equals(object obj)
        {
            return Equals(obj as Alert);
        }

        public bool Equals(Alert other)
        {
            // Identity is Id alone, matching GetHashCode, unlike the Title-based order in
            // CompareTo.
            return other != null && Id == other.Id;
        }

        public override int GetHashCode()
        {
            return Id;
        }
    }
}
