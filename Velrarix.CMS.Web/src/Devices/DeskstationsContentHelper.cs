/*
 * Turns port override allocation failures for deskstations into error message HTML and names the
 * Deskstations page and device class. Each operation-specific method (apply, assign, delete,
 * reallocate, seat) chooses its own format string and hands it to a shared builder. The builder
 * first lists, for each failing voice recorder, its port count and encoded name. It then wraps
 * that list in the text about increasing the port override range, and finally merges that text
 * with the exception message.
 */
using System.Text;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Security;
using Velrarix.CMS.Web.Sql;

namespace Velrarix.CMS.Web.Devices
{
    public class DeskstationsContentHelper :
        DevicesContentHelper
    {
        public DeskstationsContentHelper(ContentControl theContentControl, System.Web.UI.StateBag theViewState) : base(theContentControl, theViewState)
        {
        }

        /// <summary>
        /// Points this helper at the Deskstations content page.
        /// </summary>
        public override string PrimaryContentUrl
        {
            get
            {
                return Velrarix.CMS.Web.ContentUrl.Deskstations.ToString();
            }
        }

        public override DeviceClass DeviceClass
        {
            get
            {
                return DeviceClass.Deskstation;
            }
        }

        /// <summary>
        /// Each pair maps a voice recorder id to the port count reported for it. The recorder name
        /// is looked up by record type and id and JS-string encoded before use. Every line is given
        /// a leading line break, and an empty failure set yields an empty string.
        /// </summary>
        static string GetFailedPortCountListHtmlForGeneratePortOverrideException(Velrarix.CMS.Exceptions.IVoiceRecorderPortFailures ex)
        {
            var builder = new StringBuilder();
            foreach (var pair in ex.VoiceRecorderPortFailures)
            {
                var id = pair.Key;
                var portCount = pair.Value;
                var encodedVoiceRecorderName = WebCommon.EncodeJsString(SqlHelper.GetRecordName(CMSRecordType.VoiceRecorder, id));
                var line = string.Format(Resources.Error.GeneratePortOverridePortCountForVoiceRecorder, portCount, encodedVoiceRecorderName);
                builder.Append(WebCommon.AddLineBreakBeforeText(line));
            }
            return builder.ToString();
        }

        /// <summary>
        /// In errorFormat, {0} receives the exception message and {1} receives the range-increase
        /// text that already contains the failure list.
        /// </summary>
        static string GetMessageFor_PortOverrideAllocationOutOfPortsException(string errorFormat, Velrarix.CMS.Exceptions.PortOverrideAllocationException ex)
        {
            var failureListHtml = GetFailedPortCountListHtmlForGeneratePortOverrideException(ex);
            var portOverrideRangePlaceholderFormattedHtml = string.Format(Resources.Error.GeneratePortOverridePortIncreasePortOverrideRange, failureListHtml);
            return string.Format(errorFormat, ex.Message, portOverrideRangePlaceholderFormattedHtml);
        }

        internal static string GetMessageFor_PortOverrideAllocationOutOfPortsException_OnApply(PortOverrideAllocationException ex)
        {
            return GetMessageFor_PortOverrideAllocationOutOfPortsException(Resources.Error.GeneratePortOverrideOnApplyError, ex);
        }

        internal static string GetMessageFor_PortOverrideAllocationOutOfPortsException_OnAssign(PortOverrideAllocationException ex)
        {
            return GetMessageFor_PortOverrideAllocationOutOfPortsException(Resources.Error.GeneratePortOverrideOnAssignError, ex);
        }

        internal static string GetMessageFor_PortOverrideAllocationOutOfPortsException_OnDelete(PortOverrideAllocationException ex)
        {
            return GetMessageFor_PortOverrideAllocationOutOfPortsException(Resources.Error.GeneratePortOverrideOnDeleteError, ex);
        }

        /// <summary>
        /// Uses the bare "{0}{1}" format, so the result is the exception message followed directly
        /// by the range text, with no operation-specific wording.
        /// </summary>
        internal static string GetMessageFor_PortOverrideAllocationOutOfPortsException_OnSeat(PortOverrideAllocationException ex)
        {
            return GetMessageFor_PortOverrideAllocationOutOfPortsException("{0}{1}", ex);
        }
        
        internal static string GetMessageFor_PortOverrideAllocationOutOfPortsException_OnReallocate(PortOverrideAllocationException ex)
        {
            return GetMessageFor_PortOverrideAllocationOutOfPortsException(Resources.Error.GeneratePortOverrideOnReallocateError, ex);
        }

        /// <summary>
        /// Builds the same failure list and range text as the shared builder, but joins them to the
        /// exception message with a period instead of an operation format.
        /// </summary>
        internal static string GetMessageFor_RecordIfPossible_PortOverrideAllocationOutOfPortsException(Velrarix.CMS.Exceptions.RecordIfPossible_PortOverrideAllocationOutOfPortsException ex)
        {
            var failureListHtml = GetFailedPortCountListHtmlForGeneratePortOverrideException(ex);
            var portOverrideRangePlaceholderFormattedHtml = string.Format(Resources.Error.GeneratePortOverridePortIncreasePortOverrideRange, failureListHtml);
            return string.Format("{0}.{1}", ex.Message, portOverrideRangePlaceholderFormattedHtml);
        }
    }
}
