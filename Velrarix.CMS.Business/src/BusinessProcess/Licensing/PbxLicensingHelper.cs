/*
 * Implements the PBX external connections licence variant. Activation key data is revision B, then
 * the CRC32 checksum of the instance name, then the licence count. Only revision B product keys
 * are accepted, and these always carry an expiry date.
 */
using System;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessProcess.Licensing
{
    internal class PbxLicensingHelper : LicensingHelperBase
    {
        protected override string DebugMessageForInvalidInstanceNameHash => "Activation key is not valid for the PBX";
        protected override string ErrorMessageForFailedToGenerateNewActivationKey => Resources.FailedToGenerateNewActivationKey_PbxExternalConnections;

        protected override string GetInstanceNameHash(string instanceNameForActivationKey)
        {
            return EncryptionHelper.CreateChecksumCrc32(instanceNameForActivationKey);
        }

        protected override string GetActivationKeyData(string instanceNameForActivationKey, int currentMaxLicenceCount)
        {
            // For example, with an eight-character checksum and a count of 25, the data is B, then
            // the checksum, then 25, eleven characters in all.
            return $"{ActivationKeyRevisionB_PbxExternalConnectionsLicence}{GetInstanceNameHash(instanceNameForActivationKey)}{currentMaxLicenceCount}";
        }

        protected override bool TryExtractValuesFromActivationKeyData(string activationKeyData, out DateTime gracePeriodStartDate, out string instanceNameHash)
        {
            //1(revision/flag)+8(instanceName)+1(licenceCount)=10 is smallest possible length
            if (activationKeyData.Length < 10 || activationKeyData[0].ToString() != ActivationKeyRevisionB_PbxExternalConnectionsLicence)
            {
                CMSBusinessLogger.Log.Debug("Activation key has invalid format for the PBX");
                gracePeriodStartDate = DateTime.MinValue;
                instanceNameHash = string.Empty;
                return false;
            }

            // The key holds no date, so the grace period start is reported as the current local
            // time on every check.
            gracePeriodStartDate = DateTime.Now;
            instanceNameHash = activationKeyData.Substring(1, 8); // CRC32 would be 8 digits
            return true;
        }

        protected override string ErrorMessageForInvalidProductKey => Resources.InvalidProductKey_PbxExternalConnections;
        protected override bool IsProductKeyRevisionSupported(string revision)
        {
            return revision == ProductKeyRevisionB_PbxExternalConnectionsLicence;
        }
    }
}
