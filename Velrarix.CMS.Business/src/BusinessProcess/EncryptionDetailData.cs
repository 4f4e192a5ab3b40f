#region refs

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

#endregion

namespace Velrarix.CMS.BusinessProcess
{
    /// <summary>
    /// Represents the data that is needed to decrypt and serialize a model.
    /// </summary>
    internal class EncryptionDetailData
    {
        /// <summary>
        /// Gets or sets the field names that are to be decrypted.
        /// </summary>
        public ICollection<string> EncryptedFieldNames { get; set; }
                                   = new Collection<string>();

        /// <summary>
        /// Gets or sets the column / field that stores the RowKey.
        /// </summary>
        public string RowKeyFieldName { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the column / field that stores the
        /// security stamp.
        /// </summary>
        public string SecurityStampFieldName { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the mechanism for overriding the
        /// seed value for protecting.
        /// </summary>
        public Func<string, string, string> SeedOverrider { get; set; } =
            (originalSeedValue, rowID) => originalSeedValue;

        /// <summary>
        /// Gets or sets the seed value to be used when protecting
        /// the data.
        /// </summary>
        public string SeedValue { get; set; } = string.Empty;

        /// <summary>
        /// Gets or sets the column / field to be used for
        /// supplying the seed value.
        /// </summary>
        public string SeedValueRowFieldName { get; set; } = string.Empty;
    }
}
