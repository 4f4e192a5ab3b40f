using System;
using System.Data;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using Velrarix.CMS.CMSBusiness.StpMethods;
using Velrarix.CMS.Common.Exceptions;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess
{
    /// <summary>
    /// Helper class that is used when converting data between the 534N and CMS.
    /// </summary>
    static class DataConvertHelper
    {
        #region group

        /// <summary>
        /// Gets the CMS voice service mode for the given 534N group that is about to be integrated.
        /// </summary>
        public static int GetCmsVoiceServiceModeForGroup(DataRow sb534nRow)
        {
            byte talkToGroup = (byte)sb534nRow["TalkToGroup"];
            if (talkToGroup == 0)   // Normal
            {
                return (int)VoiceServiceMode.StandardGroupCallRx_Tx;
            }
            else if (talkToGroup == 1)  // Talk Back
            {
                return (int)VoiceServiceMode.TalkBackGroupCall;
            }
            else if (talkToGroup == 3)  // Send Only
            {
                return (int)VoiceServiceMode.StandardGroupCallTxOnly;
            }
            else
            {
                throw new BadLogicException("Failed to get iCMS permission from 534 row");
            }
        }

        #endregion

        #region hoot

        /// <summary>
        /// Gets the CMS voice service mode for the given 534N hoot that is about to be integrated.
        /// </summary>
        public static int GetCmsVoiceServiceModeForHoot(DataRow sb534nRow)
        {
            bool isListenOnly = (bool)sb534nRow["ListenOnlyBroadcast"];
            if (isListenOnly)
            {
                return (int)VoiceServiceMode.OutputOnlyNotSelectable;
            }
            else
            {
                return (int)VoiceServiceMode.Standard;
            }
        }
        #endregion

        #region user

        /// <summary>
        /// Gets the CMS permission for the given 534N user that is about to be integrated.
        /// </summary>
        public static int GetCmsPermission(DataRow sb534nRow)
        {
            byte[] permissionBytes = (byte[])sb534nRow["Permission"];
            if (permissionBytes.Length == 1)
            {
                if (permissionBytes[0] == 0 || permissionBytes[0] == 16)
                {
                    return (int)Permission.Normal;
                }
                else if (permissionBytes[0] == 1 || permissionBytes[0] == 17)
                {
                    return (int)Permission.Supervisor;
                }
                else if (permissionBytes[0] == 2 || permissionBytes[0] == 18)
                {
                    return (int)Permission.SuperUser;
                }
                else if (permissionBytes[0] == 3 || permissionBytes[0] == 19)
                {
                    return (int)Permission.SystemController;
                }
            }
            throw new BadLogicException("Failed to get iCMS permission from 534N row");
        }

        #endregion

        #region voice service

        /// <summary>
        /// Gets the CMS voice service short label for the given 534N row that is about to be integrated.
        /// </summary>
        public static string GetCmsVoiceServiceShortLabel(DataRow sb534nRow)
        {
            string name = (string)sb534nRow["Name"];

            if (name.Length > 20)
            {
                return name.Substring(0, 20);
            }
            else
            {
                return name;
            }
        }

        /// <summary>
        /// Gets the CMS voice service mnemonic for the given 534N row that is about to be integrated.
        /// </summary>
        public static string GetCmsVoiceServiceMnemonic(DataRow sb534nRow)
        {
            return Regex.Replace((string)sb534nRow["Mnemonic"], @"[^\u0000-\u005D\u0060-\u007D\u00A2-\u00A5\u0192\u20AC]", ""); // Non-ASCII printable
        }

        #endregion

        /// <summary>
        /// Gets the CMS group call locked volume for the given 534N that is about to be integrated.
        /// </summary>
        public static int? GetCmsGroupCallLockedVolume(DataRow sb534nRow)
        {
            if ((bool)sb534nRow["ForcedGroupCall"])
            {
                return ((byte)sb534nRow["ForcedVolumeLevel"]) + 1;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Gets the CMS group setup timeout value for the given 534N that is about to be integrated.
        /// </summary>
        public static int GetCmsGroupCallSetupTimeout(DataRow sb534nRow)
        {
            int groupSetupTimeOut = (byte)sb534nRow["SetupTimeOut"];
            
            if (groupSetupTimeOut < 1)
            {
                return 1;
            }
            else if (groupSetupTimeOut > 30)
            {
                return 30;
            }
            else
            {
                return groupSetupTimeOut;
            }
        }

        #region site
        
        /// <summary>
        /// Gets whether the given 534N is a CMS System Controller that is about to be integrated.
        /// </summary>
        public static bool GetCmsIs534SystemController(DataRow sb534nRow)
        {
            int protocol = (int)sb534nRow["Protocol"];

            if (protocol == 5008)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Gets whether the given 534N has given 534N system controller priority when connecting P2P that is about to be integrated.
        /// </summary>
        public static bool GetCmsP2PPriority(DataRow sb534nRow)
        {
            byte p2PPriority = (byte)sb534nRow["P2PPriority"];

            if (p2PPriority == 0)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        #endregion

        /// <summary>
        /// Gets the CMS user dial number for the given 534N that is about to be integrated.
        /// </summary>
        public static string GetCmsUserDialNumber(DataRow sb534nRow)
        {
            string dialNumber = (string)sb534nRow["DialNumber"];

            if (dialNumber == "-1")
            {
                return string.Empty;
            }
            else
            {
                return dialNumber;
            }
        }

        /// <summary>
        /// Gets the CMS user logon ID for the given 534N that is about to be integrated.
        /// </summary>
        public static string GetCmsUserLogonID(DataRow sb534nRow)
        {
            return (string)sb534nRow["LogonID"];
        }

        /// <summary>
        /// Gets the CMS user logon PIN for the given 534N that is about to be integrated.
        /// </summary>
        public static byte[] GetCmsUserLogonPIN(DataRow sb534nRow)
        {
            string logonPIN = (string)sb534nRow["LogonPIN"];

            if (logonPIN == String.Empty)
            {
                return null;
            }
            else
            {
                MD5CryptoServiceProvider x = new MD5CryptoServiceProvider();
                return x.ComputeHash(System.Text.Encoding.Default.GetBytes(logonPIN));
            }
        }

        /// <summary>
        /// Gets either the BLink, Site or PLink comments for the given 534N that is about to be integrated.
        /// </summary>
        public static string GetComments(DataRow sb534nRow)
        {
            return (string)sb534nRow["Comments"];
        }

        /// <summary>
        /// Gets either the BLink, Site or PLink extra comments for the given 534N that is about to be integrated.
        /// </summary>
        public static string GetExtraComments(DataRow sb534nRow)
        {
            return (string)sb534nRow["ExtraComments"];
        }

        /// <summary>
        /// Gets the respective site id for the given 534N site that is about to be integrated.
        /// </summary>
        public static int GetSiteId(DataRow sb534nRow)
        {
            return (int)sb534nRow["SiteID"];
        }
    }
}
