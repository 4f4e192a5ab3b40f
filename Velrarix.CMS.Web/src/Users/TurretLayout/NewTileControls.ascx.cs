/*
 * Groups the NewTileControl instances for each key kind and forwards settings to all of them. The
 * children are collected into a list in OnInit, and that list's order sets their layout. The
 * GetContentAccessListMethod setter, ConfigureAjaxSettings and EnableControls all walk this list,
 * so a call made before OnInit reaches no child. EnableControls decides for each child whether
 * creating a new tile of that kind is currently allowed.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel.Users;
using Velrarix.CMS.Web;
using Velrarix.CMS.Web.Controls;
using Velrarix.CMS.Web.Controls.TurretLayout;
using Velrarix.CMS.Web.Security;


namespace Velrarix.CMS.Web.Users.TurretLayout
{
    public partial class NewTileControls : System.Web.UI.UserControl
    {
        private List<NewTileControl> _newtileControlList = new List<NewTileControl>();

        /// <summary>
        /// Each registered child receives the same delegate, which it passes on to its New button.
        /// </summary>
        public GetAccessControlListDelegate GetContentAccessListMethod
        {
            set
            {
                foreach (NewTileControl control in this._newtileControlList)
                {
                    control.GetContentAccessListMethod = value;
                }


            }
        }

        public void ConfigureAjaxSettings(List<AjaxSettingTarget> controlsToUpdate)
        {
            foreach (AjaxSettingTarget target in controlsToUpdate)
            {
                foreach (NewTileControl control in this._newtileControlList)
                {
                    control.ConfigureAjaxSettings(controlsToUpdate);
                }

            }

        }

        /// <summary>
        /// Every child is disabled while a new tile is being positioned or the page is virtual.
        /// Only Handset1, Handset2 and SpeakerChannel ignore isKeyPagePolicy: with just that flag
        /// true, the handset and speaker children stay enabled and all the others are disabled.
        /// </summary>
        public void EnableControls(bool isModePositioningNewTile, bool isKeyPagePolicy, bool isVirtualPage)
        {
            bool isEnabled;
            bool isPageIndependentKey;
            foreach (NewTileControl control in this._newtileControlList)
            {
                isEnabled = false;
                isPageIndependentKey = (control.KeyType == UIKeyType.Handset1 ||
                    control.KeyType == UIKeyType.Handset2 ||
                    control.KeyType == UIKeyType.SpeakerChannel);

                if (isPageIndependentKey)
                {
                       isEnabled = !(isModePositioningNewTile || isVirtualPage);
                }
                else
                {
                    isEnabled = !(isModePositioningNewTile || isKeyPagePolicy || isVirtualPage);
                }

                // The New button and the size radio buttons always share one enabled state, so a
                // size cannot be picked for a kind that cannot be created.
                control.EnableNewButton = isEnabled;
                control.EnableRadioButtons = isEnabled;

            }
        }



        protected override void OnInit(EventArgs e)
        {
            // Order of add determines layout!
            this._newtileControlList.Add(NewGroupTalkTileControls);
            this._newtileControlList.Add(NewSpeedDialTileControls);
            this._newtileControlList.Add(NewPBXAppearanceTileControls);
            this._newtileControlList.Add(NewVoiceServiceTileControls);
            this._newtileControlList.Add(NewVPWTileControls);
            this._newtileControlList.Add(NewCallActivityTileControls);
            this._newtileControlList.Add(NewIntercomAppearanceTileControls);
            this._newtileControlList.Add(NewSpeakerChannelTileControls);
            this._newtileControlList.Add(NewHandsetTileControls);
        
            // The children are added before base.OnInit runs, so the list is already filled when
            // the control's Init event fires.
            base.OnInit(e);

        }
    }
}
