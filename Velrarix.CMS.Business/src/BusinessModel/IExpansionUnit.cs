namespace Velrarix.CMS.BusinessModel
{
    /// <summary>
    /// This interface defines the properties of an Expansion Unit.
    /// <p>Device used to expand the LCD firmware could implement this interface w/ 
    /// <see cref="ExpansionUnitType">ExpansionUnitType</see>
    /// </summary>
    public interface IExpansionUnit
    {
        /// <summary>
        /// Property of Unit Number.
        /// </summary>
        /// <returns>Unit numer. 1 or 2</returns>
        int UnitNumber { get; }

        /// <summary>
        /// Property of Unit Type.
        /// </summary>
        /// <returns><see cref="ExpansionUnitType">ExpansionUnitType</see></returns>
        ExpansionUnitType UnitType { get; }
    }
}
