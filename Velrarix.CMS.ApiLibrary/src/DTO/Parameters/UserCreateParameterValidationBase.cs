/*
 * Holds the fields for creating a user and turns a RawParameters map into a filled object plus a
 * list of validation messages. Validates starts with the messages ValidateParameterNames returns
 * for IUserCreateParameters. It then runs one TryConvert per field and finally checks the turret
 * and intercom credentials as pairs. Any exception is caught and its text joins the messages, so
 * the caller always gets a ValidationInfo back, though its object may be only partly filled.
 */
using Velrarix.CMS.ApiLibrary.Localisation;
using Velrarix.CMS.ApiLibrary.DTO.Validators;

namespace Velrarix.CMS.ApiLibrary.DTO.Parameters
{
    public class UserCreateParameterValidationBase : BaseParameterValidator, IUserCreateParameters
    {
        public string? Name { get; set; }
        public string? IntercomDialNumber { get; set; }
        public string? IntercomLogonId { get; set; }
        public string? IntercomLogonPin { get; set; }
        public string? TurretLogonName { get; set; }
        public string? TurretLogonPassword { get; set; }
        public string? CiscoDeviceNamePrefix { get; set; }
        public string? AdditionalInformationOne { get; set; }
        public string? AdditionalInformationTwo { get; set; }

        #region Validates

        /// <summary>
        /// Always builds a UserCreateParameterValidationBase and returns it as the interface, even
        /// when reached through a derived class such as UserCreateParameters.
        /// </summary>
        public static ValidationInfo<IUserCreateParameters> Validates(RawParameters rawParameters)
        {
            var parameters = new UserCreateParameterValidationBase();
            var messages = ValidateParameterNames(typeof(IUserCreateParameters), rawParameters);

            try
            {
                // Name keeps a null value through p?.ToString(), whereas the fields below use
                // string interpolation, which turns a null value into an empty string.
                messages.AddRange(rawParameters.TryConvert("Name", (k, p) =>
                {
                    parameters.Name = p?.ToString();
                }));

                // The extra TryConvert arguments are the same for every field after Name, so these
                // fields are all handled alike.
                messages.AddRange(rawParameters.TryConvert("IntercomDialNumber", (k, p) =>
                {
                    parameters.IntercomDialNumber = $"{p}";
                }, false, true, string.Empty));

                messages.AddRange(rawParameters.TryConvert("IntercomLogonId", (k, p) =>
                {
                    parameters.IntercomLogonId = $"{p}";
                }, false, true, string.Empty));

                messages.AddRange(rawParameters.TryConvert("IntercomLogonPin", (k, p) =>
                {
                    parameters.IntercomLogonPin = $"{p}";
                }, false, true, string.Empty));

                messages.AddRange(rawParameters.TryConvert("TurretLogonName", (k, p) =>
                {
                    parameters.TurretLogonName = $"{p}";
                }, false, true, string.Empty));

                messages.AddRange(rawParameters.TryConvert("TurretLogonPassword", (k, p) =>
                {
                    parameters.TurretLogonPassword = $"{p}";
                }, false, true, string.Empty));

                messages.AddRange(rawParameters.TryConvert("CiscoDeviceNamePrefix", (k, p) =>
                {
                    parameters.CiscoDeviceNamePrefix = $"{p}";
                }, false, true, string.Empty));

                messages.AddRange(rawParameters.TryConvert("AdditionalInformationOne", (k, p) =>
                {
                    parameters.AdditionalInformationOne = $"{p}";
                }, false, true, string.Empty));

                messages.AddRange(rawParameters.TryConvert("AdditionalInformationTwo", (k, p) =>
                {
                    parameters.AdditionalInformationTwo = $"{p}";
                }, false, true, string.Empty));

                // An error arises when exactly one of the pair is blank. Name "desk1" with
                // password "" gives false ^ true = true and adds the message, while both blank or
                // both filled give false and pass.
                if (string.IsNullOrWhiteSpace(parameters.TurretLogonName) ^
                    string.IsNullOrWhiteSpace(parameters.TurretLogonPassword))
                {
                    messages.Add(Resource.InvalidTurretCredentialParameters);
                }

                // Same pairing rule for the intercom logon id and pin; whitespace-only text counts
                // as blank.
                if (string.IsNullOrWhiteSpace(parameters.IntercomLogonId) ^
                    string.IsNullOrWhiteSpace(parameters.IntercomLogonPin))
                {
                    messages.Add(Resource.InvalidIntercomCredentialParameters);
                }
            }
            catch (Exception e)
            {
                // A throw skips the remaining steps, but fields already set stay on parameters and
                // are still returned.
                messages.Add(e.Message);
            }

            // Messages are not checked here; the caller decides from the returned ValidationInfo
            // whether the input was acceptable.
            return new ValidationInfo<IUserCreateParameters>(parameters, messages);
        }

        #endregion
    }
}
