/*
 * Applies diagnostic logging switches reported by several device types to the stored device
 * record. Six profile elements are read with found flags, and if any is present UpdateDevice runs
 * a delegate that sets only the found values. Network tracing is set through IDiagnosticsNGen,
 * while SIP logs, other logs and the three log filters go through IExtendedDiagnosticsNGen. The
 * log filter elements are converted from comms strings by a private overload that treats
 * unconvertible values as not found.
 */
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.CMSCommsLibrary.Interface;
using log4net;

namespace Velrarix.CMS.CMSCommsLibrary.Database.ProfileUpdateHandling
{
    internal class LoggingUpdater : ProfileUpdater
    {
        public override bool SupportsDeviceType( DeviceType deviceType )
        {
            // The seven listed device types are supported; any other type returns false.
            switch ( deviceType )
            {
                case DeviceType.VelrarixLIM30:
                case DeviceType.VelrarixIG330S:
                case DeviceType.UnisonT3intercom:
                case DeviceType.ID924mobile :
                case DeviceType.ID924corded:
                case DeviceType.ID910corded:
                case DeviceType.ID910mobile:
                    return true;

                default:
                    return false;
            }
        }

        public override void ProcessUpdate(InboundCommsMessage message)
        {
            bool networkTrace = false;
            bool networkTraceFound = ExtractProfileElementValue(message, "NETWORK_TRACE", ref networkTrace);

            bool sipLogs = false;
            bool sipLogsFound = ExtractProfileElementValue(message, "SIP_LOGS", ref sipLogs);

            bool otherLogs = false;
            bool otherLogsFound = ExtractProfileElementValue(message, "OTHER_LOGS", ref otherLogs);

            // The Off initial values are never written unless their element is found and converts.
            LoggingFilter logFiltering1 = LoggingFilter.Off;
            bool logFiltering1Found = ExtractProfileElementValue(message, "UI_LOG_FILTER_1", ref logFiltering1);

            LoggingFilter logFiltering2 = LoggingFilter.Off;
            bool logFiltering2Found = ExtractProfileElementValue(message, "UI_LOG_FILTER_2", ref logFiltering2);

            LoggingFilter logFiltering3 = LoggingFilter.Off;
            bool logFiltering3Found = ExtractProfileElementValue(message, "UI_LOG_FILTER_3", ref logFiltering3);

            if (networkTraceFound || sipLogsFound || otherLogsFound || 
                    logFiltering1Found || logFiltering2Found || logFiltering3Found)
            {
                LogDeviceSettingsChanged(message, "LoggingUpdater");

                UpdateDeviceDelegate updateDeviceDelegate =
                    device =>
                    {
                        // NetworkTrace is set through a direct cast, so the device must implement
                        // IDiagnosticsNGen when NETWORK_TRACE is present, or an
                        // InvalidCastException is thrown.
                        if (networkTraceFound)
                        {
                            ((IDiagnosticsNGen)device).NetworkTrace = networkTrace;
                        }

                        if (sipLogsFound || otherLogsFound ||
                                logFiltering1Found || logFiltering2Found || logFiltering3Found)
                        {
                            // The as-cast yields null for a device without
                            // IExtendedDiagnosticsNGen, so this block relies on the device
                            // implementing it whenever any of these five elements is found.
                            IExtendedDiagnosticsNGen diagnostics = device as IExtendedDiagnosticsNGen;

                            if (sipLogsFound)
                            {
                                diagnostics.SIPLogs = sipLogs;
                            }
                            if (otherLogsFound)
                            {
                                diagnostics.OtherLogs = otherLogs;
                            }
                            if (logFiltering1Found)
                            {
                                diagnostics.LogFilter1 = logFiltering1;
                            }
                            if (logFiltering2Found)
                            {
                                diagnostics.LogFilter2 = logFiltering2;
                            }
                            if (logFiltering3Found)
                            {
                                diagnostics.LogFilter3 = logFiltering3;
                            }
                        }
                    };

                UpdateDevice(message, updateDeviceDelegate);
            }
        }

        /// <summary>
        /// Reads the string value through the base overload and maps it to a LoggingFilter. On
        /// failure the error is logged and false is returned, so that filter keeps its stored
        /// value.
        /// </summary>
        private bool ExtractProfileElementValue(InboundCommsMessage message, string profileElement, ref LoggingFilter value)
        {
            string elementValue = null;
            bool elementFound = ExtractProfileElementValue(message, profileElement, ref elementValue);
            if (elementFound)
            {
                //Convert the enum from Comms value
                if (!CommsAttributeHelper.GetEnumValueForCommsValueString(elementValue, ref value))
                {
                    string message2 = string.Format("Failed to determine speaker type value for {0}", profileElement);
                    CommsHandlerLogger.Log.Error(message2);
                    elementFound = false;
                }
            }
            return elementFound;
        }
    }
}
