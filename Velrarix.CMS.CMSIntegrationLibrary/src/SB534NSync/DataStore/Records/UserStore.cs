/*
 * Decides whether a user present on both sides needs updating, and adds diverge checks for data
 * held by the user. CompareData runs six column comparers through Any, which stops at the first
 * one that reports a change. Each comparer converts the SB534N value with DataConvertHelper and
 * treats a CMS DBNull as matching an absent value. Because HasDivergeData is true, a user in sync
 * on fields and memberships still becomes ToBeUpdated when one of its CMS sync flags is set.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using Velrarix.CMS.Common;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataAccess;

namespace Velrarix.CMS.CMSIntegrationLibrary.SB534NSync.DataStore.Records
{
    internal class UserStore : RecordStore
    {        
        protected override PushStatus CompareData(DataRow cmsRow, DataRow sb534nRow)
        {
            var anyUpdatedColumn = new List<Func<DataRow, DataRow, bool>>
                {
                    SiteId,
                    DialNumber,
                    LoginId,
                    LoginPin,
                    AdditionalInformationOne,
                    AdditionalInformationTwo,
                }.Any(invoke => invoke(cmsRow, sb534nRow));

            return anyUpdatedColumn ? PushStatus.ToBeUpdated : PushStatus.InSync;
        }

        private static bool SiteId(DataRow cmsRow, DataRow sb534nRow)
        {
            var dataConvertHelper = DataConvertHelper.GetSiteId(sb534nRow);
            return RequiresUpdate(cmsRow["SB534N_SiteID"], dataConvertHelper);
        }

        private static bool DialNumber(DataRow cmsRow, DataRow sb534nRow)
        {
            var dataConvertHelper = DataConvertHelper.GetCmsUserDialNumber(sb534nRow);
            return RequiresUpdate(cmsRow["DialNumber"], dataConvertHelper);
        }

        private static bool LoginId(DataRow cmsRow, DataRow sb534nRow)
        {
            var dataConvertHelper = DataConvertHelper.GetCmsUserLogonID(sb534nRow);
            return RequiresUpdate(cmsRow["LogonID"], dataConvertHelper);
        }

        /// <summary>
        /// The PIN is compared byte by byte. A DBNull against a null derived PIN is no change,
        /// while a PIN on one side only is a change, and so are different lengths or any differing
        /// byte.
        /// </summary>
        private static bool LoginPin(DataRow cmsRow, DataRow sb534nRow)
        {
            var sb534nPin = DataConvertHelper.GetCmsUserLogonPIN(sb534nRow);

            if (cmsRow["LogonPIN"] is System.DBNull)
            {
                if (sb534nPin != null)
                {
                    return true;
                }
            }
            else
            {
                if (sb534nPin == null)
                {
                    return true;
                }

                var cmsPin = (byte[])cmsRow["LogonPIN"];

                if (sb534nPin.Length != cmsPin.Length)
                {
                    return true;
                }

                for (var i = 0; i < sb534nPin.Length; i++)
                {
                    if (sb534nPin[i] != cmsPin[i])
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        private static bool AdditionalInformationOne(DataRow cmsRow, DataRow sb534nRow)
        {
            var dataConvertHelper = DataConvertHelper.GetComments(sb534nRow);
            return RequiresUpdate(cmsRow["AdditionalInformationOne"], dataConvertHelper);
        }

        private static bool AdditionalInformationTwo(DataRow cmsRow, DataRow sb534nRow)
        {
            var dataConvertHelper = DataConvertHelper.GetExtraComments(sb534nRow);
            return RequiresUpdate(cmsRow["AdditionalInformationTwo"], dataConvertHelper);
        }

        /// <summary>
        /// A DBNull CMS column counts as a change only when IsNotNullOrEmpty reports true for the
        /// converted value. Otherwise the strings are compared ordinally, so "abc" against "ABC" is
        /// a change.
        /// </summary>
        private static bool RequiresUpdate(object cmsColumn, string sb534ColumnValue)
        {
            return (cmsColumn is System.DBNull)
                        ? sb534ColumnValue.IsNotNullOrEmpty()
                        : (string)cmsColumn != sb534ColumnValue;
        }

        /// <summary>
        /// A DBNull CMS column matches only a converted value of -1, so DBNull against -1 is no
        /// change while DBNull against 12 is a change. A non-null column is compared as an int.
        /// </summary>
        public static bool RequiresUpdate(object cmsColumn, int sb534ColumnValue)
        {
            return (cmsColumn is System.DBNull)
                        ? sb534ColumnValue != -1
                        : (int)cmsColumn != sb534ColumnValue;
        }

        protected override bool HasDivergeData()
        {
            return true;
        }

        /// <summary>
        /// A missing CMS row, which GetDivergeData can pass, gives ToBeUpdated. Otherwise any of
        /// the four sync flags set to true gives ToBeUpdated, and a flag column holding DBNull or a
        /// non-bool counts as unset.
        /// </summary>
        protected override PushStatus CompareDivergeData(DataRow cmsRow, DataRow sb534nRow)
        {
            if (cmsRow == null)
            {
                return PushStatus.ToBeUpdated;
            }

            if (cmsRow["PrivateDirectorySync"] is bool && (bool)cmsRow["PrivateDirectorySync"])
            {
                return PushStatus.ToBeUpdated;
            }

            if (cmsRow["SpeedDialSync"] is bool && (bool)cmsRow["SpeedDialSync"])
            {
                return PushStatus.ToBeUpdated;
            }

            if (cmsRow["SpeakerChannelSync"] is bool && (bool)cmsRow["SpeakerChannelSync"])
            {
                return PushStatus.ToBeUpdated;
            }

            if (cmsRow["UserSettingsSync"] is bool && (bool)cmsRow["UserSettingsSync"])
            {
                return PushStatus.ToBeUpdated;
            }

            return PushStatus.InSync;
        }
    }
}
