/*
 * Reads and updates the system preferences held in one configuration row: the default key layout
 * id, the row version as a string, and the types of three default expansion units. Listing builds
 * a read-only list of units numbered 1 to 3 from the three type columns. Updating writes each
 * supplied unit back to the column matching its number.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.BusinessModel
{
	public class SystemPreferences
	{
		private SystemConfigurationDataSet.SystemPreferencesRow _row;

		/// <summary>
		/// Create a SystemPreferences instance from the specified data
		/// </summary>
		public SystemPreferences(SystemConfigurationDataSet.SystemPreferencesRow row)
		{
			_row = row;
		}

		public int DefaultKeyLayoutID
		{
			get { return _row.DefaultKeyLayout; }
		}

		public string RowVersion
		{
			get { return BaseObject.ConvertRowVersionToString(_row.rv); }
		}
		
		public ReadOnlyCollection< IExpansionUnit > ListDefaultExpansionUnits()
		{
			List< IExpansionUnit > expansionUnits = new List< IExpansionUnit >();
			// Unit numbers 1 to 3 map to type columns 1 to 3, the same mapping the update method
			// uses in reverse.
			expansionUnits.Add(new ExpansionUnitParams(1, (ExpansionUnitType)_row.ExpansionUnitType1));
			expansionUnits.Add(new ExpansionUnitParams(2, (ExpansionUnitType)_row.ExpansionUnitType2));
			expansionUnits.Add(new ExpansionUnitParams(3, (ExpansionUnitType)_row.ExpansionUnitType3));
			return expansionUnits.AsReadOnly();
		}
		
		internal void UpdateDefaultExpansionUnits(IEnumerable< IExpansionUnit > expansionUnits)
		{
			// Units may come in any order or subset, and columns for absent numbers keep their
			// values. With a duplicate number, the last unit wins.
			foreach (IExpansionUnit expansionUnit in expansionUnits)
			{
				// A number outside 1 to 3 throws, but units earlier in the sequence have already
				// been written.
				EnsureValidExpansionUnitNumber(expansionUnit.UnitNumber);

				if (expansionUnit.UnitNumber == 1)
				{
					_row.ExpansionUnitType1 = (int)expansionUnit.UnitType;
				}
				if (expansionUnit.UnitNumber == 2)
				{
					_row.ExpansionUnitType2 = (int)expansionUnit.UnitType;
				}
				if (expansionUnit.UnitNumber == 3)
				{
					_row.ExpansionUnitType3 = (int)expansionUnit.UnitType;
				}
			}
		}
		
		private static void EnsureValidExpansionUnitNumber(int unitNumber)
		{
			if (unitNumber < 1 || unitNumber > 3)
			{
				throw new BadLogicException("Invalid expansion unit number");
			}
		}
	}
}
