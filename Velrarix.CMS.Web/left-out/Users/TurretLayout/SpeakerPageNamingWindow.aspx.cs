/*
 * Shows and saves a turret's speaker page naming settings through a policy drop-down and, in some
 * cases, an unlink-and-copy check box. ApplyWindowArguments picks a typed overload by argument
 * count and types, fills the controls, then registers localization built from
 * GetLocalizationPairs. SaveDisplayedValues reads the controls back into a Turret. Only the
 * overload that also takes a ProcessingCenter makes the check box row visible, and that visibility
 * decides whether its value is saved.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using AMP.VelraRix;
using Velrarix.CMS.Web.Pages;
using AMP.DirService;
using Velrarix.CMS.Web.Controls;
using AMP.Web.Controls;
using System.Data.SqlClient;
using System.Web.UI.HtmlControls;
using AMP.BusinessComponents;
using Velrarix.CMS.Web.Controls.Kendo;


namespace Velrarix.CMS.Web.Users.TurretLayout
{
    public partial class SpeakerPageNamingWindow : CMSWindowMaster
    {

        #region Generic Page Methods

        #region Page Public Methods
        public void RegisterValidatorsToClientSide(Turret theTurret)
        {
            //no validators
        }

        public void SaveDisplayedValues(Turret theTurret)
        {

                // The selected list value becomes the ID; when the window opens, the list is set
                // to the turret's stored ID or to its last entry.
                theTurret.SpeakerPageNamingID = Convert.ToInt64(ddlSpeakerPageNamingPolicy.SelectedValue);

            
            // A hidden row means the two-argument setup did not show it, so the flag is reset to
            // false rather than read from an unseen check box.
            if (trUnlinkAndCopyPolicy.Visible)
                theTurret.UnlinkAndCopyPolicy = chkUnlinkAndCopyPolicy.Checked;
            else
                theTurret.UnlinkAndCopyPolicy = false;
        }

       

        #endregion

        #region Page Private Methods

        #endregion
        #endregion

        public override void ApplyWindowArguments(object[] args)
        {
            // Only one Turret, or a Turret followed by a ProcessingCenter, is accepted; any other
            // count or type throws before localization is registered.
            if (args.Length == 1 && args[0] is Turret)
                ApplyWindowArguments((Turret)args[0]);
            else if (args.Length == 2 && args[0] is Turret && args[1] is ProcessingCenter)
                ApplyWindowArguments((Turret)args[0], (ProcessingCenter)args[1]);
            else
                throw new CmsRegistryException("The SpeakerPageNamingWindow requires 1 argument that is a Turret.");

            RegisterLocalization();
        }

        public void ApplyWindowArguments(Turret theTurret)
        {


            if (theTurret.TurretLayoutTypeIsAnouncementSpeakerLinked())
            {
                


                ddlSpeakerPageNamingPolicy.ClearSelection();

                // Zero and null both count as unset, and then the last item is chosen; with three
                // items, index 2.
                if ((theTurret.SpeakerPageNamingID != 0) && (theTurret.SpeakerPageNamingID != null))
                    ddlSpeakerPageNamingPolicy.SetSelectedValue(theTurret.SpeakerPageNamingID);
                else
                    ddlSpeakerPageNamingPolicy.SelectedIndex = ddlSpeakerPageNamingPolicy.Items.Count - 1;
            }
        }

        public override Dictionary<string, string> GetLocalizationPairs()
        {
            // Dictionary.Add throws on a repeated key, so each key must appear once.
            Dictionary<string, string> localizationPairs = new Dictionary<string, string>();
            localizationPairs.Add("TitleText", "Speaker Naming");
            localizationPairs.Add("SpeakerPageNamingPolicyText", "Site name for pages on this speaker");
            localizationPairs.Add("UnlinkAndCopyPolicyText", "Use individual page naming settings");
            return localizationPairs;
        }

        public void ApplyWindowArguments(Turret theTurret, ProcessingCenter processingCenter)
        {


            if (theTurret.TurretLayoutTypeIsAnouncementSpeakerLinked())
            {



                ddlSpeakerPageNamingPolicy.ClearSelection();

                if ((theTurret.SpeakerPageNamingID != 0) && (theTurret.SpeakerPageNamingID != null))
                    ddlSpeakerPageNamingPolicy.SetSelectedValue(theTurret.SpeakerPageNamingID);
                else
                    ddlSpeakerPageNamingPolicy.SelectedIndex = ddlSpeakerPageNamingPolicy.Items.Count - 1;

                trUnlinkAndCopyPolicy.Visible = true;
            }
        }
    }
}
