/*
 * Works out the product licence state and the text shown for it in the UI. The state comes from
 * the stored product key and is cached on the handler of the current request. GetState and
 * GetTrialDaysRemaining are the only readers of that cache. Each fills the empty slots it needs
 * from one database load, so later calls in the same request reuse those values. GetLicenceText
 * and IsStateValid both go through GetState.
 */
namespace Velrarix.CMS.Web
{
    using Velrarix.CMS.BusinessModel;
    using Velrarix.CMS.Common.Exceptions;
    using Velrarix.CMS.Web.Pages;
    using System.Web;

    /// <summary>
    /// Encapsulate all of the static data for a given application.
    /// </summary>
    internal static class Licence
    {
        #region Nested Types

        /// <summary>
        /// The current HTTP handler must implement this interface. A null property means that value
        /// has not been loaded yet for this handler.
        /// </summary>
        internal interface ILicenceCache
        {
            ProductKeyState? State { get; set; }
            int? TrialDaysRemaining { get; set; }
            int? LicenceDaysRemaining { get; set; }
        }

        #endregion Nested Types

        #region Public Methods

        /// <summary>
        /// Determines if a product key of any kind is currently valid.
        /// </summary>
        /// <returns>True if the product key is valid</returns>
        public static bool IsStateValid()
        {
            ProductKeyState state = GetState();
            // Only an active grace period or a valid key counts as usable. Expired, missing,
            // invalid and over-count states all return false.
            return state == ProductKeyState.GracePeriod || state == ProductKeyState.ValidProductKey;
        }

        /// <summary>
        /// Gets the current product key state's associated text.
        /// </summary>
        /// <returns>A pretty description of the current state, suitable for display in the UI.</returns>
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Performance", "CA1502:AvoidExcessiveComplexity")]
        public static string GetLicenceText()
        {
            ProductKeyState state = GetState();
            // GetState has already filled the cache by this point, so the GracePeriod and
            // ValidProductKey branches read cached values instead of loading again.
            switch (state)
            {
                case ProductKeyState.GracePeriod:
                    return string.Format(Resources.iManager.TrialLicenceText, GetTrialDaysRemaining());
                case ProductKeyState.GracePeriodExpired:
                    return Resources.iManager.TrialLicenceExpiredText;
                case ProductKeyState.NoProductKey:
                case ProductKeyState.InvalidProductKey:
                    return Resources.iManager.InvalidLicenceText;
                case ProductKeyState.LicenceCountExceeded:
                    return Resources.iManager.MaxSeatedUsersExceeded;
                case ProductKeyState.ExpiredProductKey:
                    return Resources.iManager.ExpiredLicenceText;
                case ProductKeyState.ValidProductKey:
                    {
                        ILicenceCache cache = GetCache();
                        // The remaining days are shown only when they are known and at most 60.
                        // For example, 45 gives the formatted licence text, while 90 or null gives
                        // an empty string.
                        if (cache.LicenceDaysRemaining != null && cache.LicenceDaysRemaining <= 60)
                        {
                            return string.Format(Resources.iManager.LicenceText, cache.LicenceDaysRemaining);
                        }

                        return string.Empty;
                    }
                default:
                    return string.Empty;
            }
        }

        #endregion Public Methods

        private static ILicenceCache GetCache()
        {
            // Throws instead of returning null when the handler is not a licence cache, so code
            // that calls this method outside a page handler fails here.
            if (!(HttpContext.Current.Handler is ILicenceCache))
            {
                throw new BadLogicException("CMSPage must implement the ILicenceCache interface, but doesn't appear to!");
            }

            return HttpContext.Current.Handler as ILicenceCache;
        }

        private static BusinessModel.ProductKey LoadFromDatabase()
        {
            BusinessModel.ProductKey productKey;
            // Skips the query while the page is already handling a database exception. The null it
            // returns is then read by callers as NoProductKey.
            if (!CMSPage.IsHandlingDatabaseException)
            {
                using (BusinessProcess.RequestSettings settings = new BusinessProcess.RequestSettings())
                {
                    productKey = settings.GetSystemConfigurationDomain().LoadProductKey();
                }
            }
            else
            {
                return null;
            }

            return productKey;
        }

        internal static ProductKeyState GetState()
        {
            ILicenceCache cache = GetCache();

            if (cache == null)
            {
                BusinessModel.ProductKey productKey = LoadFromDatabase();

                if (productKey == null)
                {
                    return ProductKeyState.NoProductKey;
                }
                else
                {
                    return productKey.State;
                }
            }
            else
            {
                // One load fills all three cache slots. Trial days are 0 unless the key is in its
                // grace period, and licence days stay null unless the key is valid.
                if (!cache.State.HasValue)
                {
                    BusinessModel.ProductKey productKey = LoadFromDatabase();
                    cache.State = productKey == null ? ProductKeyState.NoProductKey : productKey.State;
                    cache.TrialDaysRemaining = productKey != null && productKey.State == ProductKeyState.GracePeriod ? productKey.GracePeriodDaysRemaining : 0;
                    cache.LicenceDaysRemaining = productKey != null && productKey.State == ProductKeyState.ValidProductKey ? productKey.LicenceDaysRemaining : null;
                }

                return cache.State.Value;
            }
        }

        internal static int GetTrialDaysRemaining()
        {
            ILicenceCache cache = GetCache();

            if (cache == null)
            {
                BusinessModel.ProductKey productKey = LoadFromDatabase();

                return productKey == null || productKey.State != ProductKeyState.GracePeriod ? 0 : productKey.GracePeriodDaysRemaining;
            }
            else
            {
                // Fills State together with the trial days but leaves LicenceDaysRemaining as it
                // was.
                if (!cache.TrialDaysRemaining.HasValue)
                {
                    BusinessModel.ProductKey productKey = LoadFromDatabase();
                    cache.TrialDaysRemaining = productKey == null || productKey.State != ProductKeyState.GracePeriod ? 0 : productKey.GracePeriodDaysRemaining;
                    cache.State = productKey == null ? ProductKeyState.NoProductKey : productKey.State;
                }

                return cache.TrialDaysRemaining.Value;
            }
        }
    }
}
