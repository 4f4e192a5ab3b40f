/*
 * Two implementations of IExpansionUnit: one reads and writes a live ExpansionUnitsRow, and the
 * other holds a fixed unit number and type with no backing row.
 */
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessModel
{
    public class ExpansionUnit : IExpansionUnit
    {
        // Members.
        private Business.DataAccess.DeviceDataSet.ExpansionUnitsRow _dataRow;

        // Accessors.
        private Business.DataAccess.DeviceDataSet.ExpansionUnitsRow DataRow
        {
            get { return _dataRow; }
        }

        public ExpansionUnit(Business.DataAccess.DeviceDataSet.ExpansionUnitsRow row)
        {
            _dataRow = row;
        }

        public int DeviceID
        {
            get { return this.DataRow.DeviceID; }
        }

        public int UnitNumber
        {
            get { return this.DataRow.ExpansionUnitNumber; }
        }

        public ExpansionUnitType UnitType
        {
            get { return (ExpansionUnitType)this.DataRow.ExpansionUnitType; }
            // Writes the int form straight into the row; no change event is raised.
            set{this.DataRow.ExpansionUnitType = (int)value;}
        }
    }

    public class ExpansionUnitParams : IExpansionUnit
    {
        private int _unitNumber;
        private ExpansionUnitType _unitType;

        public ExpansionUnitParams(int unitNumber, ExpansionUnitType unitType)
        {
            _unitNumber = unitNumber;
            _unitType = unitType;
        }

        /// <summary>
        /// Members are explicit interface implementations, so they can be reached only through an
        /// IExpansionUnit reference; this type exposes no DeviceID.
        /// </summary>
        int IExpansionUnit.UnitNumber
        {
            get { return _unitNumber; }
        }

        ExpansionUnitType IExpansionUnit.UnitType
        {
            get { return _unitType; }
        }
    }
}
