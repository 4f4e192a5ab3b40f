using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    /// <summary>
    /// Carries the 1-based unit number and the new unit type of the expansion slot that changed.
    /// </summary>
    public class LayoutChangedEventArgs
    {
        public int UnitNumber;
        public BusinessModel.ExpansionUnitType UnitType;

        public LayoutChangedEventArgs(int unitNumber, BusinessModel.ExpansionUnitType unitType)
        {
            UnitNumber = unitNumber;
            UnitType = unitType;
        }
    }

    /// <summary>
    /// Holds up to three expansion unit selectors. Slots fill from the top down, and a slot is
    /// usable only when the slot above it holds a unit.
    /// </summary>
    public class LayoutMutator : System.Web.UI.UserControl
    {
        private const string CurrentUnits_ViewStateKey = "CurrentUnits";

        private const int MaxNumberOfExpansionUnits = 3;
        private const int MaxUnitsPerType = 2;

        protected System.Web.UI.WebControls.PlaceHolder UnitSelectorPH;

        // array of ExpansionUnitSelector controls 
        private ExpansionUnitSelector[] _unitSelectors = new ExpansionUnitSelector[MaxNumberOfExpansionUnits];

        // Event signaling layout change occured
        public event LayoutChangedEventHandler LayoutChanged;

        // Triggering layout changed
        protected virtual void OnLayoutChanged(LayoutChangedEventArgs e)
        {
            if (LayoutChanged != null)
                LayoutChanged(this, e);
        }

        /// <summary>
        /// Stores the committed layout, separate from the selectors' live values. It is created in
        /// view state as all None on first read.
        /// </summary>
        private BusinessModel.ExpansionUnitType[] CurrentUnits
        {
            get
            {
                if (ViewState[CurrentUnits_ViewStateKey] == null)
                {
                    BusinessModel.ExpansionUnitType[] theCurrentUnits = new BusinessModel.ExpansionUnitType[MaxNumberOfExpansionUnits];

                    // Initialize current units to the default setting of all none's see ticket #1644
                    for (int i = 0; i < MaxNumberOfExpansionUnits; i++)
                    {
                        theCurrentUnits[i] = BusinessModel.ExpansionUnitType.None;
                    }

                    // Store this in viewstate
                    ViewState[CurrentUnits_ViewStateKey] = theCurrentUnits;
                }

                // The array is the same object held in view state, so element writes through
                // CurrentUnits persist without the setter.
                return (BusinessModel.ExpansionUnitType[])ViewState[CurrentUnits_ViewStateKey];
            }
            set
            {
                ViewState[CurrentUnits_ViewStateKey] = value;
            }
        }

        public int iE816Count
        {
            get
            {
                int iCount = 0;
                foreach (BusinessModel.ExpansionUnitType i in CurrentUnits)
                {
                    if (i == BusinessModel.ExpansionUnitType.iE816)
                        iCount++;
                }
                return iCount;
            }
        }

        public int iE801Count
        {
            get
            {
                int iCount = 0;
                foreach (BusinessModel.ExpansionUnitType i in CurrentUnits)
                {
                    if (i == BusinessModel.ExpansionUnitType.iE801)
                        iCount++;
                }
                return iCount;
            }
        }

        /// <summary>
        /// Runs in OnInit so the dynamic controls exist before view state and postback events are
        /// processed on every request.
        /// </summary>
        private void CreateControls()
        {
            // Add layout selectors in reverse order so that control UI indexes
            // match display indexes (1 at top, 2 in middle, 3 at bottom)
            for (int i = MaxNumberOfExpansionUnits; i > 0; i--)
            {
                // ******* Create the ExpansionUnitSelector control *********
                ExpansionUnitSelector theUnitSelector = (ExpansionUnitSelector)LoadControl(@"ExpansionUnitSelector.ascx");

                // Set the unit number
                theUnitSelector.UnitNumber = i;
                
                // Set the layout changed event handler
                theUnitSelector.LayoutChanged += 
                    new LayoutChangedEventHandler(UnitSelector_LayoutChanged);

                // Add the expansion unit selector control
                UnitSelectorPH.Controls.Add(theUnitSelector);

                // The array is indexed 0 to 2 for slots 1 to 3, whatever order the controls were
                // added in.
                _unitSelectors[i - 1] = theUnitSelector;
            }

            UpdateSelectorStates();
        }

        // Add ajax settings from the passed in control collection
        // and the loading panel type
        public void ConfigureAjaxSettings(List<AjaxSettingTarget> controlsToUpdate)
        {
            // For each custom setting in the collection
            foreach(AjaxSettingTarget target in controlsToUpdate)
            {
                // ADD ajax setting for the unit selectors controls
                for(int i = 0; i < MaxNumberOfExpansionUnits; i++)
                {
                    // Every selector gets the same targets, so a change in any slot refreshes them
                    // all.
                    WebCommon.AddAjaxSetting(_unitSelectors[i], target.ControlToUpdate, target.LoadingPanelType);
                }
            }
        }

        /// <summary>Gets the selected type of layout item at the specified position.</summary>
        /// <param name="nSlotNumber">The index of the item in the control (1-based).</param>
        /// <returns>Ative ID for the layout type.</returns>
        public BusinessModel.ExpansionUnitType GetCurrentTypeForExpansionSlot(int nSlotNumber)
        {
            // nSlotNumber is 1-based. A value outside 1 to 3 throws IndexOutOfRangeException.
            return CurrentUnits[(nSlotNumber - 1)];
        }

        /// <summary>
        /// Copies the live selector values into the committed layout. Selector states are not
        /// re-evaluated here.
        /// </summary>
        public void ApplyNewLayout()
        {
            // Apply UI selected values
            for (int i = 0; i < MaxNumberOfExpansionUnits; i++)
            {
                CurrentUnits[i] = _unitSelectors[i].UnitType;
            }
        }

        public void ApplyLayout(ReadOnlyCollection<BusinessModel.IExpansionUnit> theUnitList)
        {
            // Set the unit selectors to the proper type
            foreach (BusinessModel.IExpansionUnit unit in theUnitList)
            {
                // UnitNumber must be in 1 to 3. Slots not in the list keep whatever value they
                // already had.
                _unitSelectors[unit.UnitNumber-1].UnitType = unit.UnitType;
            }

            // Update our current types
            ApplyNewLayout();

            // Update the states again
            UpdateSelectorStates();
        }

        private void UpdateSelectorStates()
        {
            // check if an expansion unit selected
            for (int i = 0; i < MaxNumberOfExpansionUnits; i++)
            {
                // Slot 1 is always enabled. Any later slot is cleared and disabled as soon as the
                // slot above it is None, and because this runs top down, one empty slot clears
                // every slot below it.
                if (i == 0 || _unitSelectors[i - 1].UnitType != BusinessModel.ExpansionUnitType.None)
                {
                    _unitSelectors[i].Enabled = true;
                }
                else
                {
                    _unitSelectors[i].UnitType = BusinessModel.ExpansionUnitType.None;
                    _unitSelectors[i].Enabled = false;
                }
            }
        }
        
        // ----------------
        // Web control events
        // ----------------

        /// <summary>Raised when the control is initialised.</summary>
        /// <param name="e">The event's arguments.</param>
        protected override void OnInit(EventArgs e)
        {
            CreateControls();
        }  // end OnInit

        /// <summary>Raised when a unit selector control's selction is changed.</summary>
        /// <param name="sender">
        /// A reference to the control that raised the event.
        /// </param>
        /// <param name="e">The event arguments.</param>
        protected void UnitSelector_LayoutChanged(object sender, LayoutChangedEventArgs e)
        {
            // Update the Layout selector states based upon 
            // whether or not an expansion unit has been selected
            UpdateSelectorStates();

            // Update the rest of the turret layout editor (key placements/hierarchy/synthetic)
            OnLayoutChanged(e);
        }

        /// <summary>
        /// Determines if the expansion unit changed is valid in accordance with
        /// the constraints, mixed expansion units 1 WPC, max 2 of each.
        /// </summary>
        /// <param name="unitNumber">The unit number that changed (1-3).</param>
        /// <param name="unitType">The new unit type for the unit number.</param>
        /// <returns>A flag indicating whether the specification is valid.</returns>
        public bool IsNewLayoutValid(int unitNumber, BusinessModel.ExpansionUnitType unitType)
        {
            // Counts the live selector values, which already include the new choice. With three
            // slots and a limit of 2, three units of one type is the only way to go over.
            int nCountIE801 = 0;
            int nCountIE816 = 0;
            for (int i = 0; i < MaxNumberOfExpansionUnits; i++)
            {
                switch (_unitSelectors[i].UnitType)
                {
                    case BusinessModel.ExpansionUnitType.None:
                        break;

                    case BusinessModel.ExpansionUnitType.iE816:
                        nCountIE816++;
                        break;

                    case BusinessModel.ExpansionUnitType.iE801:
                        nCountIE801++;
                        break;
                }
            }

            if (nCountIE816 > MaxUnitsPerType)
            {
                WebCommon.ShowAlertDialog(Resources.Error.OperationFailedText, String.Format(Resources.Error.InvalidiTurretLayout,
                                                            MaxUnitsPerType,
                                                            Common.UIDescriptionAttribute.GetString(BusinessModel.ExpansionUnitType.iE816)),
                                                            false,
                                                            String.Empty,
                                                            String.Empty,
                                                            false);

                // The rejected slot is set to the unitType passed in by the caller, which is
                // expected to be the value to revert to.
                _unitSelectors[unitNumber - 1].UnitType = unitType;

                return false;
            }


            if (nCountIE801 > MaxUnitsPerType)
            {
                WebCommon.ShowAlertDialog(Resources.Error.OperationFailedText, String.Format(Resources.Error.InvalidiTurretLayout,
                                                            MaxUnitsPerType,
                                                            Common.UIDescriptionAttribute.GetString(BusinessModel.ExpansionUnitType.iE801)),
                                                            false,
                                                            String.Empty,
                                                            String.Empty,
                                                            false);

                _unitSelectors[unitNumber - 1].UnitType = unitType;

                return false;
            }


            return true;
        }
    }
}
