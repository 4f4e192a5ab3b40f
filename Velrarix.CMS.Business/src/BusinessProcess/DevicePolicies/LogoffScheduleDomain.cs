/*
 * Creates, loads, updates, copies and deletes logoff schedule policies and assigns one to devices.
 * Each write goes through the data access object and is persisted by a following Update call.
 * Methods that receive a DevicePolicyType reject any value other than LogoffSchedule, and
 * assignment to collections or servers is always refused. Device assignment runs in a manual
 * transaction, so one device that cannot take the policy rolls back the whole batch.
 */
using System;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.DevicePolicies;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.DevicePolicies;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.DevicePolicies;
using Velrarix.CMS.DataAccess.Models;

namespace Velrarix.CMS.BusinessProcess.DevicePolicies
{
    /// <summary>
    /// Provides business domain functionality for the logoff schedule policy.
    /// </summary>
    public class LogoffScheduleDomain : BusinessProcessEntityFrameworkUpdater, IDevicePolicyDomain
    {
        #region Private Properties

        private LogoffScheduleDataAccess LogoffScheduleDA
        {
            get { return _dataAccess as LogoffScheduleDataAccess; }
        }

        #endregion
        #region Domain Logic

        internal LogoffScheduleDomain(BusinessProcessHandler handler) : base(handler)
        {
            // Stored in the inherited field and read back through LogoffScheduleDA.
            _dataAccess = new LogoffScheduleDataAccess(Connection);
        }

        public LogoffScheduleBusinessModel CreatePolicy(LogoffScheduleParams data)
        {
            // The data access creates the record from the name alone. The remaining fields are
            // filled from the params on the wrapping model before Update saves them.
            var businessModel = new LogoffScheduleBusinessModel(LogoffScheduleDA.CreateLogoffSchedule(data.Name));
            UpdateBusinessModelFromParams(businessModel, data);
            Update();
            return businessModel;
        }

        public IDevicePolicyBusinessModel LoadPolicy(int id, DevicePolicyType type)
        {
            // The type argument comes from the shared IDevicePolicyDomain signature, so a
            // mismatched type means the call reached the wrong domain.
            if (type != DevicePolicyType.LogoffSchedule)
                throw new BadLogicException(
                    $"Request to load a logoff schedule policy with an invalid policy type ({type}).");

            return LoadLogoffSchedule(id);
        }

        public LogoffScheduleBusinessModel UpdatePolicy(int id, string rowVersion, LogoffScheduleParams data)
        {
            var businessModel = new LogoffScheduleBusinessModel(LogoffScheduleDA.LoadLogoffSchedule(id, true));
            // The row version is checked before any field changes, so a stale caller throws with
            // the model untouched.
            BaseObject.CheckRowVersionsEqual(rowVersion, businessModel.RowVersion);
            UpdateBusinessModelFromParams(businessModel, data);
            Update();
            return businessModel;
        }

        public void DeletePolicy(int id, DevicePolicyType type)
        {
            if (type != DevicePolicyType.LogoffSchedule)
                throw new BadLogicException(
                    $"Request to delete a logoff schedule policy with an invalid policy type ({type}).");

            LogoffScheduleDA.DeleteLogoffSchedule(id);
            Update();
        }

        public IDevicePolicyBusinessModel CopyPolicy(int id, DevicePolicyType type)
        {
            if (type != DevicePolicyType.LogoffSchedule)
                throw new BadLogicException(
                    $"Request to copy a logoff schedule policy with an invalid policy type ({type}).");

            // The copy is made by the data access layer and saved by Update before it is wrapped.
            LogoffSchedule logoffScheduleModel = LogoffScheduleDA.CopyLogoffSchedule(id);
            Update();
            return new LogoffScheduleBusinessModel(logoffScheduleModel);
        }

        private LogoffScheduleBusinessModel LoadLogoffSchedule(int id)
        {
            return new LogoffScheduleBusinessModel(LogoffScheduleDA.LoadLogoffSchedule(id, true));
        }

        private void UpdateBusinessModelFromParams(LogoffScheduleBusinessModel businessModel, LogoffScheduleParams data)
        {
            businessModel.Name = data.Name;
            businessModel.Timezone = data.ScheduleParams.Timezone;

            // Enum.GetValues yields Sunday (0) through Saturday (6), and the cast serves as the
            // index. DaysEnabled and DaysTime must therefore hold seven entries in that order,
            // with Monday read from index 1. Fewer entries make the indexer fail.
            foreach (DayOfWeek day in Enum.GetValues(typeof(DayOfWeek)))
            {
                businessModel.SetDayOfWeekEnabled(day, data.ScheduleParams.DaysEnabled[(int)day]);
                businessModel.SetDayOfWeekTime(day, data.ScheduleParams.DaysTime[(int)day]);
            }
        }

        public void AssignPolicyToDevices(int id, DevicePolicyType type, System.Collections.Generic.ICollection<int> deviceIds)
        {
            try
            {
                BeginManualTransaction();

                // Each device is loaded and changed in turn; nothing is saved until Update after
                // the loop.
                foreach (int deviceId in deviceIds)
                {
                    var device = Domains.Device.LoadByID(deviceId);

                    // The type check sits inside the loop, so an empty list skips it and only
                    // Update and the commit run.
                    if (type == DevicePolicyType.LogoffSchedule)
                    {
                        // Only devices implementing ILogoffScheduleCapable carry a logoff schedule
                        // id. Any other device raises the unsupported-policy message built from
                        // the policy type and device type.
                        if (device is ILogoffScheduleCapable logoffScheduleCapable)
                        {
                            logoffScheduleCapable.LogoffScheduleId = id;
                        }
                        else
                        {
                            throw new BadLogicException(
                                DevicePoliciesDomain.GetUnsupportedPolicyErrorMessage(type, device.Type));
                        }
                    }
                    else
                    {
                        throw new BadLogicException("Unknown DevicePolicyType.");
                    }
                }

                Update();
                CommitManualTransaction();
            }
            catch (Exception)
            {
                // Rolls back the assignments already made to earlier devices, then rethrows.
                RollbackManualTransaction();
                throw;
            }
        }

        public void AssignPolicyToCollections(int id, DevicePolicyType type, System.Collections.Generic.ICollection<int> collectionIds)
        {
            throw new BadLogicException("Logoff Schedule policies can't be assigned to CloudBase Collections.");
        }
        public void AssignPolicyToCloudBaseServers(int id, DevicePolicyType type, System.Collections.Generic.ICollection<int> collectionIds)
        {
            throw new BadLogicException("Logoff Schedule policies can not be assigned to CloudBase Servers.");
        }

        #endregion
    }
}
