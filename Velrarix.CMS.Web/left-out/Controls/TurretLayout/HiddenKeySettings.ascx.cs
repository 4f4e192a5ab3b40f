/*
 * Lets the user pick a hidden key type for a turret function from a drop-down list and reports the
 * choice to the hosting form. LoadControl reads the key lists from the parameter table, then fills
 * the list from WebSoftKeyTheme.GetHiddenKeyTypes using the user's industry and language, the
 * function ID and the current selection. Filling always ends with FireKeyTypeChanged, carrying a
 * DTO or null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;

using iM.CMSInterfaces;
using iM.Data;
using iM.Conversion;
using iM.Configuration;
using Velrarix.CMS.Web.Helpers;

using iM.FunctionLibrary;
using iM.Utility;
using iM.Security;
using Velrarix.CMS.Web.Controls;
using Velrarix.DravoTix.CallManager.ApplicationServices;
using Velrarix.DravoTix.CallManager.ApplicationServices.Dto;
using Velrarix.DravoTix.CallManager.ApplicationServices.Dto.Turrets;
using Velrarix.DravoTix.CallManager.DomainModelObjects.Turrets;

namespace Velrarix.CMS.Web.Controls.TurretLayout
{
    public partial class HiddenKeySettings : CMSControl_Base
    {
        #region Public Methods

        public override void LoadControl(ref CMSForm.FormModes _formMode, Hashtable _controlParameters)
        {
            // Each entry is assigned only when its key is present, so an absent key leaves that
            // field as it was.
            if (_controlParameters.Contains("turretFaceplateKeys"))
            {
                turretFaceplateKeys = (List<Key>)_controlParameters["turretFaceplateKeys"];
            }

            if (_controlParameters.Contains("turretFunctions"))
            {
                turretFunctions = (List<TurretFunction>)_controlParameters["turretFunctions"];
            }

            if (_controlParameters.Contains("hiddenKeys"))
            {
                hiddenKeys = (List<HiddenKey_Dto>)_controlParameters["hiddenKeys"];
            }

            populateHiddenKeys();

        }

        public override void DisplayControl()
        {
        }

        public override Hashtable SaveControl()
        {
            Hashtable pageParameters = new Hashtable();

            // Only non-null lists go into the table, so callers must check for each key; turret
            // functions are not passed back.
            if (turretFaceplateKeys != null)
            {
                pageParameters.Add("turretFaceplateKeys", turretFaceplateKeys);
            }

            if (hiddenKeys != null)
            {
                pageParameters.Add("hiddenKeys", hiddenKeys);
            }

            return pageParameters;
        }

        #endregion


        #region Event Handlers

        protected void ddlHiddenKeys_SelectedIndexChanged(object sender, EventArgs e)
        {
            Page.Validate();

            // A failed validation, or a value shorter than two characters such as an empty one,
            // sends null to listeners. A value that passes but yields no DTO raises no event at
            // all.
            if (Page.IsValid == true && ddlHiddenKeys.SelectedValue.Length > 1 )
            {
                KeyType_Dto _keyType;
                _keyType = WebSoftKeyTheme.GetDTOFromPersistence(ddlHiddenKeys.SelectedValue);

                if (_keyType != null)
                {
                    FireKeyTypeChanged(_keyType);
                }
            }
            else
            {
                FireKeyTypeChanged(null);
            }

        }

        #endregion

        #region Private Methods

        private void populateHiddenKeys()
        {
            DataTable dtHiddenKeysData;

            this.LogDebug("");

            Page.Validate();

            // The selection is read before the list is rebound, so the query sees the value from
            // the previous binding.
            dtHiddenKeysData = WebSoftKeyTheme.GetHiddenKeyTypes(this.User.IndustryId, this.User.LanguageCode, TurretFunctionID, ddlHiddenKeys.SelectedValue);

            if(dtHiddenKeysData == null || dtHiddenKeysData.Rows.Count < 1)
            {
                // With no rows, the validator is switched off and marked invalid, the first item
                // is reselected if one exists, and the key type is cleared.
                validRequiredType.Enabled = false;
                validRequiredType.IsValid = false;

                if (ddlHiddenKeys.Items.Count > 0)
                {
                    ddlHiddenKeys.SelectedIndex = 0;
                }

                FireKeyTypeChanged(null);
            }
            else
            {
                validRequiredType.Enabled = true;

                ddlHiddenKeys.DataSource = dtHiddenKeysData;
                ddlHiddenKeys.DataTextField = (String)dtHiddenKeysData.Columns["KEY_LABEL"].ColumnName;
                ddlHiddenKeys.DataValueField = Convert.ToString(dtHiddenKeysData.Columns["KEYTYPE_ID"].ColumnName);
                ddlHiddenKeys.DataBind();

                // A single row is selected and its DTO sent at once; with several rows listeners
                // get null and the choice is left to the user.
                if (dtHiddenKeysData.Rows.Count == 1)
                {
                    ddlHiddenKeys.SelectedIndex = 0;
                    FireKeyTypeChanged(WebSoftKeyTheme.GetDTOFromPersistence(ddlHiddenKeys.SelectedValue));
                }
                else
                {
                    FireKeyTypeChanged(null);
                }
            }
        }

        #endregion
    }
}
