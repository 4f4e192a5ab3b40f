/*
 * Presents three expansion unit selectors in a chain where a unit can be set only when the one
 * before it is set. The selectors are created dynamically on every init. A change in one refreshes
 * the later ones via AJAX and a LayoutChanged postback that re-applies the chain rule. The page
 * loads and reads all three through LoadData, GetExpansionUnitSelections and IsLayoutValid.
 */
using System;
using System.Collections.Generic;
using System.Web.UI;
using System.Web.UI.WebControls;
using Resources;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.Web.Controls.TurretLayout;

namespace Velrarix.CMS.Web.Controls
{
    public class SystemPreferencesDataEntry : System.Web.UI.UserControl
    {
        #region Fields

        protected PlaceHolder UnitSelectorPH;

        /// <summary>
        /// Indexed by unit number minus one: index 0 holds unit 1.
        /// </summary>
        private ExpansionUnitSelector[] _unitSelectors = new ExpansionUnitSelector[3];

        #endregion

        #region Protected Methods

        #region Overrides
        protected override void OnInit(EventArgs e)
        {
            // Selectors are built in OnInit on every request, since dynamically loaded controls
            // must exist again before view state and postback events are processed.
            CreateControls();
        }

        protected override void OnLoad(EventArgs e)
        {
            // The third selector does not post back on change; nothing after it depends on its
            // type.
            _unitSelectors[2].AutoPostBack = false;

            base.OnLoad(e);
        }

        protected override void OnPreRender(EventArgs e)
        {
            for (int index = 0; index < 3; index++)
            {
                // Registers each selector to refresh every later one: pairs 0→1, 0→2 and 1→2,
                // three settings in all.
                for (int subIndex = index + 1; subIndex < 3; subIndex++)
                {
                    WebCommon.AddAjaxSetting(_unitSelectors[index], _unitSelectors[subIndex], LoadingPanelType.SingleControl);
                }
            }

            base.OnPreRender(e);
        }
        #endregion

        protected void UnitSelector_LayoutChanged(object sender, LayoutChangedEventArgs e)
        {
            UpdateSelectorStates();
        }
        #endregion

        #region Private Methods

        #region Controls
        private void CreateControls()
        {
            // Counts down, so the placeholder holds unit 3 first and unit 1 last, while the array
            // stays indexed by unit number.
            for (int unitnumber = 3; unitnumber > 0; unitnumber--)
            {
                ExpansionUnitSelector unitSelector = (ExpansionUnitSelector)LoadControl("~/Controls/TurretLayout/ExpansionUnitSelector.ascx");
                unitSelector.UnitNumber = unitnumber;
                unitSelector.LayoutChanged += UnitSelector_LayoutChanged;

                UnitSelectorPH.Controls.Add(unitSelector);
                _unitSelectors[unitnumber - 1] = unitSelector;
            }

            UpdateSelectorStates();
        }

        private void UpdateSelectorStates()
        {
            for (int selectornum = 0; selectornum < 3; selectornum++)
            {
                // The loop runs forward, so resetting one selector to None in this pass also
                // disables every later one. With units 1, 2 and 3 set to iE801, None and iE816,
                // unit 3 is reset to None and disabled.
                if (selectornum == 0 || _unitSelectors[selectornum - 1].UnitType != ExpansionUnitType.None)
                {
                    _unitSelectors[selectornum].Enabled = true;
                }
                else
                {
                    _unitSelectors[selectornum].UnitType = ExpansionUnitType.None;
                    _unitSelectors[selectornum].Enabled = false;
                }
            }
        }
        #endregion
        #endregion

        #region Public Methods

        public void LoadData(IEnumerable<IExpansionUnit> expansionUnits)
        {
            foreach (var expUnit in expansionUnits)
            {
                // Unit numbers must fall in 1 to 3 or the index throws; units absent from the
                // input keep their current type.
                _unitSelectors[expUnit.UnitNumber - 1].UnitType = expUnit.UnitType;
            }

            UpdateSelectorStates();
        }

        public IEnumerable<IExpansionUnit> GetExpansionUnitSelections()
        {
            List<IExpansionUnit> expUnits = new List<IExpansionUnit>();

            // Always returns three entries, numbered 1 to 3, with unset units reported as None.
            for (int unitnumber = 1; unitnumber <= 3; unitnumber++)
            {
                expUnits.Add(new ExpansionUnitParams(unitnumber, _unitSelectors[unitnumber - 1].UnitType));
            }

            return expUnits;
        }

        public bool IsLayoutValid()
        {
            int telephoneCount = 0;
            int keypadCount = 0;

            for (int index = 0; index < 3; index++)
            {
                switch (_unitSelectors[index].UnitType)
                {
                    case ExpansionUnitType.None:
                        break;
                    case ExpansionUnitType.iE801:
                        telephoneCount++;
                        break;
                    case ExpansionUnitType.iE816:
                        keypadCount++;
                        break;
                }
            }

            // With only three slots, failing means all three units share one type; iE801 is
            // checked first and reported. Types other than these two are not counted.
            if (telephoneCount > 2)
            {
                WebCommon.ShowAlertDialog(Resources.Error.OperationFailedText,
                    string.Format(Resources.Error.InvalidiTurretLayout, 2, UIDescriptionAttribute.GetString(ExpansionUnitType.iE801)));
                return false;
            }
            else if (keypadCount > 2)
            {
                WebCommon.ShowAlertDialog(Resources.Error.OperationFailedText,
                    string.Format(Resources.Error.InvalidiTurretLayout, 2, UIDescriptionAttribute.GetString(ExpansionUnitType.iE816)));
                return false;
            }

            return true;
        }
        #endregion
    }
}
