/*
 * Licensing-specific content helper whose static method toggles the attention-required marker on a
 * navigation link. The Licensing link is flagged, with the licence text as its tooltip, whenever
 * the licence state is not ValidProductKey; any other link has the marker and tooltip cleared.
 */
using System;
using System.Web.UI;
using System.Threading.Tasks;
using System.Web;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.ApiAuthorization;

namespace Velrarix.CMS.Web.Controls
{
    /// <summary>
    ///  A derived class of the DomainContentHelper class to handle Licensing specific methods
    /// </summary>
    public class LicensingContentHelper : DomainContentHelper
    {
        #region Construction
        public LicensingContentHelper(ContentControl theContentControl, StateBag theViewState)
        : base(theContentControl, theViewState)
        {
            // Takes no specific action.
        }
        #endregion

        #region Public methods
        public static async Task UpdatedAttentionRequiredIcon(NavigationLink navLink)
        {
            bool attentionRequiredVisible = false;
            string attentionRequiredTooltip = string.Empty;

            // Short-circuit evaluation means the licence state is read only for the Licensing
            // link.
            if (navLink.ContentUrl == ContentUrl.Licensing && Licence.GetState() != ProductKeyState.ValidProductKey)
            {
                attentionRequiredVisible = true;
                attentionRequiredTooltip = Licence.GetLicenceText();
            }

            // The two assignments run on a thread-pool task; awaiting the returned task is what
            // guarantees they are done.
            await Task.Run(() =>
            {
                navLink.AttentionRequiredVisible = attentionRequiredVisible;
                navLink.AttentionRequiredTooltip = attentionRequiredTooltip;
            });
            }
        #endregion
        }
    }
