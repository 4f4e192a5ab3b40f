namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// The interface has two attributes ("Id" and "Name").
    /// </summary>
    public interface IDatabaseRecord
    {
        /// <summary>
        /// Get the identity of the record.
        /// </summary>
        /// <returns> The identity of the record.</returns>
        int Id { get; }

        /// <summary>
        /// Get the name of the record.
        /// </summary>
        /// <returns>The name of the record.</returns>
        string Name { get; }
    }
}
