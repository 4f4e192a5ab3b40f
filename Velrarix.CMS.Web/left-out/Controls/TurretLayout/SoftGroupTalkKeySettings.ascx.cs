using System;
using System.Collections;
using System.Collections.Generic;


using iM.Conversion;
using iM.Utility;

using Velrarix.CMS.Web.Controls;
using Velrarix.DravoTix.CallManager.ApplicationServices.Dto.Turrets;
using Velrarix.DravoTix.CallManager.DomainModelObjects.Turrets;

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public partial class SoftGroupTalkKeySettings : CMSControl_Base
    {

        #region Public Methods

        public override void LoadControl(ref CMSForm.FormModes _formMode, Hashtable _controlParameters)
        {
            
            if (_controlParameters.Contains("turretFaceplateKeys"))
            {
                turretFaceplateKeys = (List<Key>)_controlParameters["turretFaceplateKeys"];
            }

            if (_controlParameters.Contains("turretFunctionID"))
            {
                turretFunctionID = (Int64)_controlParameters["turretFunctionID"];
            }

            if (_controlParameters.Contains("groupCallSize"))
            {
                groupCallSize = (Int32)_controlParameters["groupCallSize"];
            }

            if (_controlParameters.Contains("groupNumberLabelKey"))
            {
                groupNumberLabelKey = (GroupTalkLabelKey_Dto)_controlParameters["groupNumberLabelKey"];
            }

            if (_controlParameters.Contains("controlIsLabel"))
            {
                controlIsLabel = (Boolean)_controlParameters["controlIsLabel"];
            }

            populateGroupNumbers();

        }

        public override void DisplayControl()
        {
        }

        public override Hashtable SaveControl()
        {
            Hashtable pageParameters = new Hashtable();

            if (turretFaceplateKeys != null)
            {
                pageParameters.Add("turretFaceplateKeys", turretFaceplateKeys);
            }
            
            return pageParameters;
        }

        #endregion


        #region Event Handlers


        #endregion

        #region Private Methods

        private void populateGroupNumbers()
        {
            Key _key;

            // If Font Key or Paired Key (with group number)
            if (mPairedKeyCodes.Contains(turretFunctionID))
            {
                if (controlIsLabel == false)
                {
                    int index = 0;
                    Boolean tmpBool = false;
                    index = ddlGroupNumber.SelectedIndex;

                    try
                    {
                        groupNumberLabelKey.LabelValue = ddlGroupNumber.SelectedValue;
                        // Find returns null when no faceplate key has this code. That key is
                        // skipped and the updates of the keys that follow still run.
                        _key = turretFaceplateKeys.Find(delegate(Key p) { return p.KeyCode == eFontKey.GroupCall; });
                        if (_key != null)
                        {
                            _key.PairToRemoteGroup = groupNumberLabelKey.LabelKeyValue;
                            // Is pair in faceplate keys already (method returns true if replace opertatino happens)
                            tmpBool = turretFaceplateKeys.Replace(_key);
                            if (tmpBool == false)
                            {
                                // Pair not in faceplate keys so add
                                turretFaceplateKeys.Add(_key);
                            }
                        }
                        _key = turretFaceplateKeys.Find(delegate(Key p) { return p.KeyCode == eFontKey.GroupMonitor; });
                        if (_key != null)
                        {
                            _key.PairToRemoteGroup = groupNumberLabelKey.LabelKeyValue;
                            // Is pair in faceplate keys already (method returns true if replace opertatino happens)
                            tmpBool = turretFaceplateKeys.Replace(_key);
                            if (tmpBool == false)
                            {
                                // Pair not in faceplate keys so add
                                turretFaceplateKeys.Add(_key);
                            }
                        }
                        _key = turretFaceplateKeys.Find(delegate(Key p) { return p.KeyCode == eFontKey.GroupJoin; });
                        if (_key != null)
                        {
                            _key.PairToRemoteGroup = groupNumberLabelKey.LabelKeyValue;
                            // Is pair in faceplate keys already (method returns true if replace opertatino happens)
                            tmpBool = turretFaceplateKeys.Replace(_key);
                            if (tmpBool == false)
                            {
                                // Pair not in faceplate keys so add
                                turretFaceplateKeys.Add(_key);
                            }
                        }
                    }

                    catch (Exception ex)
                    {

                    }

                    // If group call faceplate key is not in list of solid keys then add it so pairingggggg
                    // can occur
                    try
                    {
                        // The key for the current function itself must be in the faceplate list
                        // for pairing to happen. A bare key with that code is added when it is
                        // absent.
                        _key = turretFaceplateKeys.Find(delegate(Key p) { return p.KeyCode == (eFontKey)turretFunctionID; });
                        if (_key == null)
                        {
                            _key = new Key();
                            _key.KeyCode = (eFontKey)turretFunctionID;

                            turretFaceplateKeys.Add(_key);
                        }
                    }
                    catch (Exception e) {/* If key not there we leave*/}
                    

                    // The notification goes out only while the selected index is the same as
                    // before the key updates. This comparison runs before the list is cleared and
                    // refilled further down.
                    if (index == ddlGroupNumber.SelectedIndex)
                    {
                        FireKeyPropertyChanged(SoftKeyPropertyChangeEventEnum.GroupTalkNumber);
                    }

                }
                else
                {
                    // In label mode there is no try block around these lines. A GroupJoin key
                    // or key for the current function that is not found is skipped.
                    _key = turretFaceplateKeys.Find(delegate(Key p) { return p.KeyCode == eFontKey.GroupJoin; });
                    if (_key != null)
                        _key.PairToRemoteGroup = groupNumberLabelKey.LabelKeyValue;

                    _key = turretFaceplateKeys.Find(delegate(Key p) { return p.KeyCode == (eFontKey)turretFunctionID; });
                    if (_key != null)
                        _key.PairToRemoteGroup = groupNumberLabelKey.LabelKeyValue;
                }  
            }


            // The list is cleared and rebuilt on every load. The group number read above is
            // therefore taken from the previous list, before this rebuild.
            ddlGroupNumber.Items.Clear();

            switch ((eTurretFunction)turretFunctionID)
            {
                case eTurretFunction.GroupCall:
                case eTurretFunction.GroupMonitor:
                    // Lists every number with exactly groupCallSize digits: for a size of 3 the
                    // loop runs from 10^2 = 100 up to 999. A size of 0 or less makes the lower
                    // bound 10^-1, which the cast truncates to 0.
                    for (int i = (Int32)Math.Pow((Int32)10, (Int32)groupCallSize - 1); i < (Int32)Math.Pow((Int32)10, (Int32)groupCallSize); i++)
                    {
                        ddlGroupNumber.Items.Add(new System.Web.UI.WebControls.ListItem(Convert.ToString(i), Convert.ToString(i)));
                    }
                    
                    // Setting SelectedValue to a value that is not among the generated numbers
                    // throws, so the stored label value is selected only when it is in the list.
                    if (ddlGroupNumber.Items.FindByValue(Convert.ToString(groupNumberLabelKey.LabelValue)) != null)
                        ddlGroupNumber.SelectedValue = Convert.ToString(groupNumberLabelKey.LabelValue);

                    break;
                case eTurretFunction.GroupJoin:

                    // GroupJoin offers only the fixed value 0 and locks the list so it cannot be
                    // changed.
                    ddlGroupNumber.Items.Add(new System.Web.UI.WebControls.ListItem(Convert.ToString(0), Convert.ToString(0)));
                    ddlGroupNumber.SelectedValue = "0";
                    ddlGroupNumber.Enabled = false;
                    
                    break;
                case eTurretFunction.PrivateCall:
                    break;
                default:
                    break;
            }
        }

        #endregion

    }
}
