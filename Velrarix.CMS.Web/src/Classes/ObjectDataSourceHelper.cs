/*
 * Supplies select methods for ObjectDataSource controls that list LAN mixer details and voice
 * services, each opening its own business settings scope per call. It also has static helpers that
 * attach an exception-logging handler to a data source's events. The paged select loads the full
 * list, sorts it in memory and returns one page, while a separate count method gives the total
 * needed for paging.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Web.UI.WebControls;

using Velrarix.CMS.BusinessModel;

namespace Velrarix.CMS.Web.Classes
{
    public class ObjectDataSourceHelper
    {
        #region Lan Mixers

        [DataObjectMethod(DataObjectMethodType.Select)]
        public ReadOnlyCollection<LanMixerDetails> LanMixingListByRegionAndVoiceService(int regionId, int voiceServiceId, int pageSize, string sortBy, int maximumRows, int startRowIndex)
        {
            List<LanMixerDetails> lanMixers = new List<LanMixerDetails>();
            using (BusinessProcess.Settings businessSettings = new BusinessProcess.Settings())
            {
                lanMixers.AddRange(businessSettings.GetRegionVoiceServiceDomain().ListLanMixerDetailsByRegionAndVoiceService(regionId, voiceServiceId));
            }
            IComparer<LanMixerDetails> comparer = null;
            // sortBy holds a property name, optionally followed by a space and DESC, for example
            // "Name DESC". The comparer is built from the first word, and a null or empty sortBy
            // leaves the list in the order the domain returned.
            if (sortBy != null && sortBy.Length > 0)
            {
                string[] taggedSort = sortBy.Split(' ');
                comparer = new PropertyComparer<LanMixerDetails>(taggedSort[0], "Id");
                // Only the exact uppercase "DESC" reverses the order; "desc" or any other second
                // word keeps it ascending.
                if (taggedSort.Length > 1 && taggedSort[1].CompareTo("DESC") == 0)
                    comparer = new ReverseComparer<LanMixerDetails>(comparer);
                lanMixers.Sort(comparer);
            }
            // Clamps the last page: with 25 items, startRowIndex 20 and pageSize 10, count becomes
            // 25 - 20 = 5. A start index past the end gives a negative count, and GetRange then
            // throws ArgumentOutOfRangeException.
            int count = startRowIndex + pageSize > lanMixers.Count ? lanMixers.Count - startRowIndex : pageSize;
            return lanMixers.GetRange(startRowIndex, count).AsReadOnly();
        }

        /// <summary>
        /// Unpaged overload: it loads and sorts the list exactly as above but returns every row.
        /// </summary>
        [DataObjectMethod(DataObjectMethodType.Select)]
        public ReadOnlyCollection<LanMixerDetails> LanMixingListByRegionAndVoiceService(int regionId, int voiceServiceId, int pageSize, string sortBy)
        {
            List<LanMixerDetails> lanMixers = new List<LanMixerDetails>();
            using (BusinessProcess.Settings businessSettings = new BusinessProcess.Settings())
            {
                lanMixers.AddRange(businessSettings.GetRegionVoiceServiceDomain().ListLanMixerDetailsByRegionAndVoiceService(regionId, voiceServiceId));
            }
            IComparer<LanMixerDetails> comparer = null;
            if (sortBy != null && sortBy.Length > 0)
            {
                string[] taggedSort = sortBy.Split(' ');
                comparer = new PropertyComparer<LanMixerDetails>(taggedSort[0], "Id");
                if (taggedSort.Length > 1 && taggedSort[1].CompareTo("DESC") == 0)
                    comparer = new ReverseComparer<LanMixerDetails>(comparer);
                lanMixers.Sort(comparer);
            }
            return lanMixers.AsReadOnly();
        }

        /// <summary>
        /// Total used for paging; it loads the same list as the select methods and returns its
        /// length.
        /// </summary>
        public int SelectLanMixingListByRegionAndVoiceServiceCount(int regionId, int voiceServiceId, int pageSize)
        {
            using (BusinessProcess.Settings businessSettings = new BusinessProcess.Settings())
            {
                return businessSettings.GetRegionVoiceServiceDomain().ListLanMixerDetailsByRegionAndVoiceService(regionId, voiceServiceId).Count;
            }
        }

        [DataObjectMethod(DataObjectMethodType.Select)]
        public ReadOnlyCollection<VoiceService> ListByLanMixingRegion(int regionId, int deviceId)
        {
            using (BusinessProcess.Settings businessSettings = new BusinessProcess.Settings())
            {
                return businessSettings.GetVoiceServiceDomain().ListVoiceServicesLanMixingOnRegion(regionId, deviceId);
            }
        }
        #endregion

        /// <summary>
        /// Only the Selected event is hooked, so insert, update and delete errors are not routed
        /// through the handler by this method.
        /// </summary>
        public static void InitDataSourceSelectExceptionHandling(ObjectDataSource ods)
        {
            ods.Selected += ObjectDataSource_MethodExceptionHandler;
        }

        /// <summary>
        /// Hooks delete, insert and update, then the select event, so one handler covers every data
        /// source operation.
        /// </summary>
        public static void InitDataSourceAllExceptionHandling(ObjectDataSource ods)
        {
            ods.Deleted += ObjectDataSource_MethodExceptionHandler;
            ods.Inserted += ObjectDataSource_MethodExceptionHandler;
            ods.Updated += ObjectDataSource_MethodExceptionHandler;
            InitDataSourceSelectExceptionHandling(ods);
        }

        #region Event Handlers
        /// <summary>
        /// Logs the innermost exception and rethrows it. ExceptionHandled is set first so the data
        /// source does not raise its own wrapped exception; the caller sees the base exception
        /// rather than the reflection wrapper.
        /// </summary>
        private static void ObjectDataSource_MethodExceptionHandler(object sender, ObjectDataSourceStatusEventArgs e)
        {
            if (e.Exception != null)
            {
                Exception unwrappedEx = e.Exception.GetBaseException();
                CMSWebLogger.Log.Error("Exception thrown from ObjectDataSource invoked method", unwrappedEx);
                e.ExceptionHandled = true;
                throw unwrappedEx;
            }
        }
        #endregion
    }
}
