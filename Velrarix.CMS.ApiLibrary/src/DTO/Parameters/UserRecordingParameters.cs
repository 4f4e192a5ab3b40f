/*
 * Holds a user's recording settings and validates a RawParameters map into them. Validates reads
 * the five tone flags as booleans and checks RecordingMode with CheckEnum against the
 * RecordingMode enum. It then runs AdditionalValidators and, only when asked, ValidateRowVersion.
 * Problems, including any caught exception, end up as strings in the returned ValidationInfo
 * rather than being thrown to the caller.
 */
using Velrarix.CMS.BusinessModel;
using Microsoft.Extensions.Primitives;
using Velrarix.CMS.ApiLibrary.DTO.Validators;
using Swashbuckle.AspNetCore.Annotations;

using System.Net.Http.Headers;

namespace Velrarix.CMS.ApiLibrary.DTO.Parameters
{
    [SourceLink("UserRecordingParams")]
    public class UserRecordingParameters : BaseParameterValidator
    {
        #region Parameters to create or modify a user recording settings

        /// <summary>The RecordingWarningTone of the UserRecordingParameters. </summary>
        [SwaggerSchema("The RecordingWarningTone of the UserRecordingParameters. ", Nullable = false, Title = "RecordingWarningTone")]
        public bool RecordingWarningTone { get; set; }

        /// <summary>The RecordingToneTelephonyCalls of the UserRecordingParameters. </summary>
        [SwaggerSchema("The RecordingToneTelephonyCalls of the UserRecordingParameters. ", Nullable = false, Title = "RecordingToneTelephonyCalls")]
        public bool RecordingToneTelephonyCalls { get; set; }

        /// <summary>The RecordingToneARD of the UserRecordingParameters. </summary>
        [SwaggerSchema("The RecordingToneARD of the UserRecordingParameters. ", Nullable = false, Title = "RecordingToneARD")]
        public bool RecordingToneARD { get; set; }

        /// <summary>The RecordingToneMRD of the UserRecordingParameters. </summary>
        [SwaggerSchema("The RecordingToneMRD of the UserRecordingParameters. ", Nullable = false, Title = "RecordingToneMRD")]
        public bool RecordingToneMRD { get; set; }

        /// <summary>The RecordingToneHoot of the UserRecordingParameters. </summary>
        [SwaggerSchema("The RecordingToneHoot of the UserRecordingParameters. ", Nullable = false, Title = "RecordingToneHoot")]
        public bool RecordingToneHoot { get; set; }

        /// <summary>The <see cref="BusinessModel.RecordingMode"/> enumeration of the UserRecordingParameters. <br/>options: <em>NeverRecord | RecordIfPossible | AlwaysRecord</em>.</summary>
        [SwaggerSchema("The RecordingMode enumeration of the UserRecordingParameters. <br/>options: <em>NeverRecord | RecordIfPossible | AlwaysRecord</em>.", Nullable = false, Title = "RecordingMode")]
        public string RecordingMode { get; set; }

        #endregion

        #region Validates

        /// <summary>
        /// autoValidateRowVersion defaults to false, so row version checking happens only when the
        /// caller opts in.
        /// </summary>
        public static ValidationInfo<UserRecordingParameters> Validates(RawParameters rawParameters, bool autoValidateRowVersion = false)
        {
            var parameters = new UserRecordingParameters();
            // Messages start from the parameter name check against this type's members; the
            // converters below append to the same list.
            var messages = ValidateParameterNames(typeof(UserRecordingParameters), rawParameters);
            // Shared out target for CheckEnum; each field's message is read right after its check,
            // before the next check overwrites it.
            string message = "";

            try
            {
                // A flag becomes true only when conversion succeeds and yields true. A value that
                // fails to convert is stored as false, and this lambda adds no message for it.
                messages.AddRange(rawParameters.TryConvert("RecordingWarningTone", (k, p) =>
                {
                    var rv = p.TryConvertParameter<bool>(out var value);
                    parameters.RecordingWarningTone = rv && value;
                }));

                // Same rule as above: a failed conversion means false.
                messages.AddRange(rawParameters.TryConvert("RecordingToneTelephonyCalls", (k, p) =>
                {
                    var rv = p.TryConvertParameter<bool>(out var value);
                    parameters.RecordingToneTelephonyCalls = rv && value;
                }));

                messages.AddRange(rawParameters.TryConvert("RecordingToneARD", (k, p) =>
                {
                    var rv = p.TryConvertParameter<bool>(out var value);
                    parameters.RecordingToneARD = rv && value;
                }));

                messages.AddRange(rawParameters.TryConvert("RecordingToneMRD", (k, p) =>
                {
                    var rv = p.TryConvertParameter<bool>(out var value);
                    parameters.RecordingToneMRD = rv && value;
                }));

                messages.AddRange(rawParameters.TryConvert("RecordingToneHoot", (k, p) =>
                {
                    var rv = p.TryConvertParameter<bool>(out var value);
                    parameters.RecordingToneHoot = rv && value;
                }));

                // The raw text is stored as given before the enum check. A value CheckEnum rejects
                // therefore still stays in RecordingMode, while its message goes straight into
                // messages.
                messages.AddRange(rawParameters.TryConvert("RecordingMode", (k, p) =>
                {
                    var rv = p.TryConvertParameter<string>(out var value);
                    parameters.RecordingMode = p?.ToString();

                    if (CheckEnum<RecordingMode>(parameters.RecordingMode, out message) == false)
                    {
                        messages.Add(message);
                    }
                }));

                // Additional Validators method is always necessary
                parameters = (UserRecordingParameters)parameters.AdditionalValidators(rawParameters, messages);

                // Runs after AdditionalValidators, on the instance that call returned.
                if (autoValidateRowVersion)
                {
                    // The result replaces parameters, so the object ValidateRowVersion returns is
                    // the one the caller receives.
                    parameters = parameters.ValidateRowVersion<UserRecordingParameters>(parameters, rawParameters, messages);
                }
            }
            catch (Exception e)
            {
                // Any exception, including an InvalidCastException from casting the
                // AdditionalValidators result, is reported as its message. Parameters keeps the
                // last instance assigned to it.
                messages.Add(e.Message);
            }

            // Returned on every path, so callers must inspect the messages rather than rely on an
            // exception.
            return new ValidationInfo<UserRecordingParameters>(parameters, messages);
        }

        #endregion

        /// <summary>
        /// The converters in Validates set neither this property nor SipRowVersion.
        /// </summary>
        public string? RowVersion { get; set; }

        public string? SipRowVersion { get; set; }
    }
}
