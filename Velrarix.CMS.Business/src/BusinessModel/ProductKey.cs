/*
 * Holds a fixed snapshot of a product key's licensing state. The constructor copies its six
 * arguments into readonly fields, and the only derived value is the number of licence days left,
 * worked out on each read from the expiry date and the local clock.
 */
using System;

namespace Velrarix.CMS.BusinessModel
{
    public class ProductKey
    {
        public readonly ProductKeyState State;

        public readonly string ActivationKeyString;

        public readonly string ProductKeyString;

        public readonly int MaxLicenceCount;

        public readonly int GracePeriodDaysRemaining;

        public readonly DateTime ExpiryDate;

        public const int kGracePeriodInDaysDefault = 60;
        public const int kGracePeriodInDaysIndefinite = Int32.MaxValue;

        public const int kProductKeyMaxLength = 39;
        public const string kExpiryDateDisplayFormat = "dd MMMM yyyy";

        public ProductKey(ProductKeyState state, string activationKey, string productKey,
                          int maxLicenceCount, int gracePeriodDaysRemaining, DateTime expiryDate)
        {
            State = state;
            ActivationKeyString = activationKey;
            ProductKeyString = productKey;
            MaxLicenceCount = maxLicenceCount;
            GracePeriodDaysRemaining = gracePeriodDaysRemaining;
            ExpiryDate = expiryDate;
        }

        public int? LicenceDaysRemaining
        {
            get
            {
                if (State == ProductKeyState.ValidProductKey)
                {
                    // Subtracts today's local date at midnight from ExpiryDate and keeps only
                    // whole days, truncated. An expiry at 15:00 on the 10th, read on the 8th,
                    // gives 2, and a past expiry gives a negative count.
                    TimeSpan timeSpan = ExpiryDate - DateTime.Now.Date;
                    return timeSpan.Days;
                }
                else
                {
                    return null;
                }
            }
        }
    }
}
