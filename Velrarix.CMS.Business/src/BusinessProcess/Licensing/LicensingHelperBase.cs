/*
 * Generates and checks licence activation keys and product keys, and leaves key layout, instance
 * name hashing and supported revisions to derived classes. An activation key is built from
 * derived-class data, 3DES-encrypted with a fixed key and grouped into dash-separated blocks of
 * four. Checking it reverses those steps and compares the embedded instance name hash with one
 * computed for the current instance. A product key is decrypted using the de-formatted activation
 * key as its key. Its first character picks the layout, and the extracted licence count and expiry
 * date are checked against the current count and UTC time.
 */
using System;
using System.Text.RegularExpressions;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Exceptions;

namespace Velrarix.CMS.BusinessProcess.Licensing
{
    internal abstract class LicensingHelperBase
    {
        /// <summary>
        /// Revision markers are the first character of decrypted key data, compared as a
        /// one-character string.
        /// </summary>
        protected const string ActivationKeyRevisionB_PbxExternalConnectionsLicence = "B";
        protected const string ProductKeyRevisionA_CmsSystemExpireLicence = "A";
        protected const string ProductKeyRevisionB_PbxExternalConnectionsLicence = "B";

        private string EncryptionKeyForActivationKey => "<activation-key-encryption-key>";

        #region Derived class-implemented members

        protected abstract string DebugMessageForInvalidInstanceNameHash { get; }
        protected abstract string ErrorMessageForFailedToGenerateNewActivationKey { get; }

        protected abstract string GetInstanceNameHash(string instanceNameForActivationKey);

        protected abstract string GetActivationKeyData(string instanceNameForActivationKey,
            int currentMaxLicenceCount);

        protected abstract bool TryExtractValuesFromActivationKeyData(string activationKeyData,
            out DateTime gracePeriodStartDate,
            out string instanceNameHash);

        protected abstract string ErrorMessageForInvalidProductKey { get; }

        protected abstract bool IsProductKeyRevisionSupported(string revision);

        #endregion

        #region API methods

        /// <summary>
        /// Any state other than the four listed, such as LicenceCountExceeded, throws
        /// InvalidStateToGenerateActivationKeyException.
        /// </summary>
        internal string GenerateActivationKey(ProductKey productKey, string instanceNameForActivationKey)
        {
            switch (productKey.State)
            {
                case ProductKeyState.NoProductKey:
                case ProductKeyState.ValidProductKey:
                case ProductKeyState.InvalidProductKey:
                case ProductKeyState.ExpiredProductKey:
                    return GenerateNewActivationKey(productKey, instanceNameForActivationKey);

                default:
                    throw new InvalidStateToGenerateActivationKeyException();
            }
        }

        private string GenerateNewActivationKey(ProductKey productKey, string instanceNameForActivationKey)
        {
            try
            {
                // The new key carries the product key's existing MaxLicenceCount, which each
                // derived GetActivationKeyData appends to its data.
                var currentMaxLicenceCount = productKey.MaxLicenceCount;
                var encryptionHelper = new EncryptionHelper();
                var activationKeyData = GetActivationKeyData(instanceNameForActivationKey, currentMaxLicenceCount);
                return FormatEncryptedData(
                    encryptionHelper.Encrypt3DES(activationKeyData, EncryptionKeyForActivationKey));
            }
            catch (Exception ex)
            {
                // Any failure while building or encrypting is logged at debug level and replaced
                // by FailedToGenerateNewActivationKeyException carrying the derived class's
                // message.
                CMSBusinessLogger.Log.Debug("Exception encountered in GenerateNewActivationKey", ex);
                throw new FailedToGenerateNewActivationKeyException(ErrorMessageForFailedToGenerateNewActivationKey);
            }
        }

        internal bool IsValidActivationKey(string activationKey, string currentInstanceName,
            out DateTime gracePeriodStartDate)
        {
            var encryptionHelper = new EncryptionHelper();
            // Dashes or other non-word characters added by FormatEncryptedData are stripped before
            // decryption; exceptions from decryption are not caught here and reach the caller.
            var encryptedData = RemoveEncryptedDataFormatting(activationKey);
            var decryptionKey = EncryptionKeyForActivationKey;
            var activationKeyData = encryptionHelper.Decrypt3DES(encryptedData, decryptionKey);

            // The derived class checks the decrypted layout and extracts the grace period start
            // and instance name hash; a layout it rejects makes the key invalid.
            if (TryExtractValuesFromActivationKeyData(activationKeyData, out gracePeriodStartDate,
                    out var instanceNameHash) == false)
            {
                return false;
            }

            var currentInstanceNameHash = GetInstanceNameHash(currentInstanceName);

            //Check current instance name generates same hash value as embedded in activation key
            if (instanceNameHash != currentInstanceNameHash)
            {
                CMSBusinessLogger.Log.Debug(DebugMessageForInvalidInstanceNameHash);
                return false;
            }

            return true;
        }

        protected virtual string ErrorMessageForInsufficientMaxLicenceCount(int maxLicenceCount)
        {
            return string.Format(Resources.InsufficientMaxLicenceCount, maxLicenceCount);
        }

        /// <summary>
        /// A revision is an original licence when it parses as an integer, and since revisions are
        /// one character, that means a single digit.
        /// </summary>
        protected bool IsProductKeyForOriginalSystemLicence(string revision)
        {
            return int.TryParse(revision, out var _);
        }

        private bool IsProductKeyWithExpiryDate(string revision)
        {
            return revision == ProductKeyRevisionA_CmsSystemExpireLicence ||
                   revision == ProductKeyRevisionB_PbxExternalConnectionsLicence;
        }

        /// <exception cref="InvalidProductKeyException">new product key revision is invalid</exception>
        /// <exception cref="InsufficientMaxLicenceCountException">maxLicenceCount of product key is insufficient</exception>
        /// <exception cref="ExpiredProductKeyException">licence has expired</exception>
        internal bool IsValidProductKey(string activationKey, string newProductKey, int currentLicenceCount,
            out int maxLicenceCount,
            out DateTime expiryDate, bool throwExceptionsWhenNotValid, out ProductKeyState keyState)
        {
            // Starts as InvalidProductKey; the failure checks below replace it with a more
            // specific state.
            keyState = ProductKeyState.InvalidProductKey;
            var encryptionHelper = new EncryptionHelper();
            var encryptedData = RemoveEncryptedDataFormatting(newProductKey);
            var sanitisedActivationKey = RemoveEncryptedDataFormatting(activationKey);
            // The activation key, stripped of formatting, is the decryption key, so the same
            // product key decrypted against a different activation key gives different data.
            var productKeyData = encryptionHelper.Decrypt3DES(encryptedData, sanitisedActivationKey);
            // ExtractProductKeyData throws InvalidProductKeyException for an unsupported revision
            // whatever throwExceptionsWhenNotValid says.
            ExtractProductKeyData(productKeyData, out maxLicenceCount, out expiryDate);

            var currentDate = DateTime.UtcNow;

            // For example, 12 current licences against a maximum of 10 fails, while 10 against 10
            // passes because the bound is inclusive. Expiry must be strictly later than the
            // current UTC time.
            var licenceCountIsSufficient = currentLicenceCount <= maxLicenceCount;
            var licenceHasNotExpired = expiryDate > currentDate;
            if (licenceCountIsSufficient && licenceHasNotExpired)
            {
                return true;
            }

            // When both checks fail and exceptions are on, the licence count exception is thrown
            // first. With exceptions off, keyState ends as ExpiredProductKey because the expiry
            // check runs last.
            if (licenceCountIsSufficient == false)
            {
                keyState = ProductKeyState.LicenceCountExceeded;
                if (throwExceptionsWhenNotValid)
                {
                    throw new InsufficientMaxLicenceCountException(ErrorMessageForInsufficientMaxLicenceCount(maxLicenceCount));
                }
            }

            if (licenceHasNotExpired == false)
            {
                keyState = ProductKeyState.ExpiredProductKey;
                if (throwExceptionsWhenNotValid)
                {
                    throw new ExpiredProductKeyException();
                }
            }

            return false;
        }

        /// <summary>
        /// An empty key is accepted with a count of 0. Any other key must be exactly two
        /// comma-separated parts: an instance name used directly as the decryption key, and
        /// encrypted text that must decrypt to an integer count. Any exception, including the
        /// BadLogicException thrown for a wrong part count, is logged and gives false.
        /// </summary>
        internal bool IsValidProductKeyForNoActivationKey(string productKey, out int maxLicenceCount)
        {
            maxLicenceCount = 0;
            if (productKey != string.Empty)
            {
                try
                {
                    string[] enteredKeys = productKey.Split(',');
                    
                    if (enteredKeys.Length != 2)
                    {
                        throw new BadLogicException("Invalid old licence details");
                    }

                    string currentInstanceName = enteredKeys[0];
                    string sanitisedMaxLicenceCountData = RemoveEncryptedDataFormatting(enteredKeys[1]);

                    string encryptionKey = currentInstanceName;
                    var encryptionHelper = new EncryptionHelper();
                    string decryptedMaxLicenceCountData = encryptionHelper.Decrypt3DES(sanitisedMaxLicenceCountData, encryptionKey);
                    // If the decrypt or parse fails, maxLicenceCount stays 0 when false is
                    // returned.
                    maxLicenceCount = Int32.Parse(decryptedMaxLicenceCountData);
                }
                catch (Exception ex)
                {
                    CMSBusinessLogger.Log.Debug("Exception encountered in IsValidProductKeyForNoActivationKey", ex);
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The revision is the first character only. Revisions A and B read the next eight
        /// characters as a ddMMyyyy expiry and the rest as the count; for example, B followed by an
        /// eight-character date and 25 gives a count of 25. A digit revision is an original
        /// licence: the whole string, digit included, is the count, and the expiry is
        /// DateTime.MinValue.
        /// </summary>
        private void ExtractProductKeyData(string decryptedData, out int licenceCount,
            out DateTime expiryDate)
        {
            var revision = decryptedData[0].ToString();

            // Runs before the layout checks, so a revision the derived class rejects fails here
            // even when the base could parse it.
            if (IsProductKeyRevisionSupported(revision) == false)
            {
                throw new InvalidProductKeyException(ErrorMessageForInvalidProductKey);
            }

            if (IsProductKeyWithExpiryDate(revision))
            {
                var licenceExpiryTimeFormat = GetLicenceExpiryDateTimeFormat();
                var licenceExpiryStartIndex = revision.Length;
                var licenceExpiryValue = decryptedData.Substring(licenceExpiryStartIndex, licenceExpiryTimeFormat.Length);
                var maxLicenceCountStartIndex = revision.Length + licenceExpiryTimeFormat.Length;
                var maxLicenceCountData = decryptedData.Substring(maxLicenceCountStartIndex);
                licenceCount = int.Parse(maxLicenceCountData);
                expiryDate = DateTime.ParseExact(licenceExpiryValue, licenceExpiryTimeFormat, null);
                return;
            }

            if (IsProductKeyForOriginalSystemLicence(revision))
            {
                licenceCount = int.Parse(decryptedData);
                expiryDate = DateTime.MinValue;
                return;
            }

            // Reached only when a derived class accepts a revision that is neither A, B nor a
            // digit.
            throw new InvalidProductKeyException(ErrorMessageForInvalidProductKey);
        }

        private static string GetLicenceExpiryDateTimeFormat()
        {
            return "ddMMyyyy";
        }

        private static string FormatEncryptedData(string encryptedData)
        {
            // Inserts a dash after each block of four characters except the final block, so
            // ABCDEFGHIJ becomes ABCD-EFGH-IJ and ABCDEFGH becomes ABCD-EFGH.
            return Regex.Replace(encryptedData, ".{4}(?!$)", "$0-");
        }

        private static string RemoveEncryptedDataFormatting(string formattedEncryptedData)
        {
            // Removes every character that is not a letter, digit or underscore, which undoes
            // FormatEncryptedData; ABCD-EFGH becomes ABCDEFGH.
            return Regex.Replace(formattedEncryptedData, "[^\\w]", "");
        }

        #endregion
    }
}
