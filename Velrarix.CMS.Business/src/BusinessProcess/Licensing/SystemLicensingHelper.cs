/*
 * Implements the CMS system licence variant. Activation key data is the activation date in ddMMyy,
 * a two-character hash of the instance name and the licence count. The embedded date is read back
 * as the grace period start. Product keys of revision A or a single-digit original revision are
 * accepted, and the licence count error is worded as a seated user limit.
 */
using System;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessProcess.Licensing
{
    internal class SystemLicensingHelper : LicensingHelperBase
    {
        private string GracePeriodDateTimeFormat => "ddMMyy";
        protected override string DebugMessageForInvalidInstanceNameHash => "Activation key is not valid for this installation";
        protected override string ErrorMessageForFailedToGenerateNewActivationKey => Resources.FailedToGenerateNewActivationKey_CmsSystem;

        protected override string GetInstanceNameHash(string instanceNameForActivationKey)
        {
            var encryptionHelper = new EncryptionHelper();
            return encryptionHelper.EncryptAsTwoCharacterHashString(instanceNameForActivationKey, "<instance-name-hash-key>");
        }

        protected override string GetActivationKeyData(string instanceNameForActivationKey, int currentMaxLicenceCount)
        {
            var activationDate = DateTime.Now.ToString(GracePeriodDateTimeFormat);
            // For example, a six-character date, a two-character hash and a count of 25 give ten
            // characters; the minimum of 9 checked below allows a one-digit count.
            return $"{activationDate}{GetInstanceNameHash(instanceNameForActivationKey)}{currentMaxLicenceCount}";
        }

        protected override bool TryExtractValuesFromActivationKeyData(string activationKeyData, out DateTime gracePeriodStartDate, out string instanceNameHash)
        {
            // Requiring a leading digit rejects data that begins with a letter, such as the B that
            // starts the PBX layout.
            if (activationKeyData.Length < 9 || int.TryParse(activationKeyData[0].ToString(), out _) == false)
            {
                CMSBusinessLogger.Log.Debug("Activation key has invalid format for this installation");
                gracePeriodStartDate = DateTime.MinValue;
                instanceNameHash = string.Empty;
                return false;
            }

            var licenceExpiryLength = GracePeriodDateTimeFormat.Length;
            // ParseExact with a null provider uses the current culture, and a malformed date
            // throws instead of returning false.
            gracePeriodStartDate = DateTime.ParseExact(activationKeyData.Substring(0, licenceExpiryLength), GracePeriodDateTimeFormat, null);
            instanceNameHash = activationKeyData.Substring(licenceExpiryLength, 2);
            return true;
        }

        protected override string ErrorMessageForInvalidProductKey => Resources.InvalidProductKey_CmsSystem;
        protected override string ErrorMessageForInsufficientMaxLicenceCount(int maxLicenceCount)
        {
            return string.Format(Resources.InsufficientMaxSeatedUserCount, maxLicenceCount);
        }

        protected override bool IsProductKeyRevisionSupported(string revision)
        {
            if (revision == ProductKeyRevisionA_CmsSystemExpireLicence)
            {
                return true;
            }

            if (IsProductKeyForOriginalSystemLicence(revision))
            {
                return true;
            }

            return false;
        }
    }
}
