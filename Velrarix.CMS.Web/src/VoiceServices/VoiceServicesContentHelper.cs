/*
 * Carries the voice service ID and mode between voice service pages. Navigation arguments are
 * checked, copied into view state on initialisation, and written back into the arguments when URLs
 * to other pages are built. The primary voice services URL is exempt from all three steps, so only
 * the pages below it require and pass the VSID and VSMode arguments. It also picks a grid icon per
 * mode, builds the title bar prefix from the voice service's record name, and offers static
 * helpers that keep a field value only for DMVS provisioning.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Velrarix.CMS.Web.Controls;
using System.Web.UI;
using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Web.VoiceServices
{
   public class VoiceServicesContentHelper : DomainContentHelper
   {
      /// <summary>
      /// The view-state keys differ from the URL argument keys: the same values are stored under
      /// the first pair and passed between pages under the second.
      /// </summary>
      private const string VoiceServiceID_ViewStateKey = "vsID";
      private const string VoiceServiceMode_ViewStateKey = "vsMode";
      protected const string VoiceServiceID_ArgKey = "VSID";
      protected const string VoiceServiceMode_ArgKey = "VSMode";

      public VoiceServicesContentHelper(ContentControl theContentControl, StateBag theViewState) : base(theContentControl, theViewState) {}

      public override string PrimaryContentUrl
      {
         get { return ContentUrl.VoiceServices.ToString(); }
      }
      #region NavArgs Properties

      public int VoiceServiceID
      {
         get {
            // Returns -1 until an ID has been stored, which Initialise does for pages other than
            // the primary one.
            if (this.ViewState[VoiceServiceID_ViewStateKey] == null)
            {
               return -1;
            }
            else
            {
               return Convert.ToInt32(this.ViewState[VoiceServiceID_ViewStateKey]);
            }
         }
         set { this.ViewState[VoiceServiceID_ViewStateKey] = value; }
      }

      /// <summary>
      /// Defaults to Velrarix when no mode has been stored.
      /// </summary>
      public eVoiceServiceMode VoiceServiceMode
      {
         // Returns eVoiceServiceMode.None when no mode has been stored.
         get {
             if (this.ViewState[VoiceServiceMode_ViewStateKey] == null)
             {
                 return eVoiceServiceMode.None;
             }
             else
             {
                 return (eVoiceServiceMode)this.ViewState[VoiceServiceMode_ViewStateKey];
             }
         }
         set { this.ViewState[VoiceServiceMode_ViewStateKey] = value; }
      }
      #endregion NavArgs Properties

      public static string GetVoiceServiceGridIconByMode(eVoiceServiceMode vsMode)
      {
          switch (vsMode)
          {
              // Hoot and AudioFeed share one icon, and None or any unlisted mode gets the generic
              // voice service icon.
              case eVoiceServiceMode.Hoot:
              case eVoiceServiceMode.AudioFeed:
                  return Resources.Grid.VoiceServiceHootImgUrl;
              case eVoiceServiceMode.ARD:
                  return Resources.Grid.VoiceServiceARDImgUrl;
              case eVoiceServiceMode.MRD:
                  return Resources.Grid.VoiceServiceMRDImgUrl;
              case eVoiceServiceMode.None:
              default:
                  return Resources.Grid.VoiceServiceImgUrl;
          }
      }

      #region init

      public override void ValidateInitialisationArguments(NavigationCommand theNavCmd)
      {
         base.ValidateInitialisationArguments(theNavCmd);

         if (!IsPrimaryContentUrl(theNavCmd.ContentUrl))
         {
            // Both arguments must be present on non-primary URLs, and a missing one is reported as
            // an invalid navigation request.
            if (!theNavCmd.InitArgs.Keys.Contains(VoiceServiceID_ArgKey) || !theNavCmd.InitArgs.Keys.Contains(VoiceServiceMode_ArgKey))
            {
               throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);
            }

            try
            {
               int voiceServiceId = int.Parse(theNavCmd.InitArgs[VoiceServiceID_ArgKey]);
               this.CheckRecordExists(CMSRecordType.VoiceService, voiceServiceId);
               // Parsed only to validate. Enum.Parse throws ArgumentException for a name that
               // isn't in the enum, and that is turned into an invalid request, as is a
               // FormatException from a non-numeric ID.
               Enum.Parse(typeof(eVoiceServiceMode), theNavCmd.InitArgs[VoiceServiceMode_ArgKey]);
            }
            catch (FormatException) { throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);}
            catch (ArgumentException) { throw new InvalidNavigationRequestException(theNavCmd.NavigationUrl);}
         }
      }

      public override void Initialise(NavigationCommand theNavCmd)
      {
         if (!IsPrimaryContentUrl(theNavCmd.ContentUrl))
         {
            // The values are stored before base.Initialise runs, and the mode is also pushed to
            // the voice services navigation bar that holds ContentNavBar.
            this.VoiceServiceID = int.Parse(theNavCmd.InitArgs[VoiceServiceID_ArgKey]);
            this.VoiceServiceMode = (eVoiceServiceMode)Enum.Parse(typeof(eVoiceServiceMode), theNavCmd.InitArgs[VoiceServiceMode_ArgKey]);
            (ContentControl.ContentNavBar.Parent as VoiceServicesNavigationBar).VoiceServiceMode = VoiceServiceMode;
         }

         base.Initialise(theNavCmd);
      }

      public override string BuildContentNavigationUrl(string theBaseContentUrl, IDictionary<string, string> theInitArgs)
      {
         if (!IsPrimaryContentUrl(theBaseContentUrl))
         {
            theInitArgs.Add(VoiceServiceID_ArgKey, this.VoiceServiceID.ToString());
            // The mode is written as its numeric value rather than its name, a form Enum.Parse in
            // Initialise accepts; IDictionary.Add throws if the caller already supplied either
            // key.
            theInitArgs.Add(VoiceServiceMode_ArgKey, ((int)(this.VoiceServiceMode)).ToString());
         }

         return base.BuildContentNavigationUrl(theBaseContentUrl, theInitArgs);
      }

      public override string BuildClientClickNavigationCommand(string theBaseContentUrl, IDictionary<string, string> theInitArgs, bool selectRecordOnNavigation)
      {
         if (selectRecordOnNavigation)
         {
            // Adds the current voice service ID under SelectID before the VSID and VSMode
            // arguments are added.
            theInitArgs.Add("SelectID", this.VoiceServiceID.ToString());
         }

         return NavigationCommand.CreateClientClickJSNavCommand(this.BuildContentNavigationUrl(theBaseContentUrl, theInitArgs));
      }
      #endregion init
      #region titlebar

      public override void BuildSecondaryTitleBarTextPrefix()
      {
         base.BuildSecondaryTitleBarTextPrefix();
         this.ContentControl.AddTitleTextComponent(Resources.TitleBar.VoiceServicesText);
         // The title gets the voice services text, then the name of the current record looked up
         // by VoiceServiceID.
         this.ContentControl.AddTitleTextComponent(Sql.SqlHelper.GetRecordName(CMSRecordType.VoiceService, this.VoiceServiceID));
      }
      #endregion titlebar

      public override ContentUrl GetContentUrlForActiveNavigationLink()
      {
         // Pages using this helper highlight the main voice services link unless a subclass
         // overrides this.
         return ContentUrl.VoiceServices;
      }

      private static bool CheckForNoDmvsAndSipTrunk(ProvisioningProtocol protocol, ExternalConnection externalConnection)
      {
          // True unless the protocol is DMVS and the connection is a SIP trunk at the same time.
          return (protocol != ProvisioningProtocol.DMVS) || (externalConnection != ExternalConnection.SIPTrunk);
      }

      public static string ResetWhenNoDmvs(ProvisioningProtocol protocol, ExternalConnection externalConnection, ITextControl cmsTextBox)
      {
          // Keeps the text only for DMVS over a SIP trunk: DMVS with SIPTrunk returns the text,
          // while DMVS with any other connection returns null.
          if (!CheckForNoDmvsAndSipTrunk(protocol, externalConnection))
          {
              return cmsTextBox.Text;
          }
          return null;
      }

      public static int? ResetWhenNoDmvs(ProvisioningProtocol protocol, CMSDropDownList dropDownList)
      {
          // Unlike the text overload, this one ignores the connection and keeps the selection for
          // any DMVS protocol, returning null otherwise.
          if (protocol == ProvisioningProtocol.DMVS)
          {
              return dropDownList.SelectedValueAsNullableInt32;
          }
          return null;
      }
   }
}
