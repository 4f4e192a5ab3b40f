/*
 * Reads and writes the device defaults and firmware defaults through two typed table adapters that
 * share one SqlConnection and one typed DataSet. The two load methods fill their table and wrap
 * its first row in a model object. Update writes any changes held in both DataSet tables back to
 * the database inside a transaction the caller supplies. If the write fails, known constraint
 * names and RAISERROR markers in the SQL error text are turned into localized domain exceptions,
 * and any other error goes to a shared SqlExceptionHandler helper.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using System.Linq;
using Velrarix.CMS.BusinessModel.Devices.Defaults;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess.Exceptions;
using Velrarix.CMS.DataAccess.Localisation;

namespace Velrarix.CMS.Business.DataAccess
{
    public class DeviceDefaultsDataAccess : DataAccessBase
    {
        private DeviceDefaultsDataSetTableAdapters.DeviceDefaultsTableAdapter _deviceDefaultsTA;
        private DeviceDefaultsDataSetTableAdapters.FirmwareDefaultsTableAdapter _firmwareDefaultsTA;
        /// <summary>
        /// Holds the rows the load methods fill, and Update writes from these same tables, so a
        /// table that was never loaded gives Update nothing to save.
        /// </summary>
        private DeviceDefaultsDataSet _ds;

        protected internal DeviceDefaultsDataAccess(SqlConnection connection)
        {
            _deviceDefaultsTA = new DeviceDefaultsDataSetTableAdapters.DeviceDefaultsTableAdapter();
            _firmwareDefaultsTA = new DeviceDefaultsDataSetTableAdapters.FirmwareDefaultsTableAdapter();

            // With ClearBeforeFill set, each Fill empties its table first, so loading again
            // replaces the row instead of adding a second one after it.
            _deviceDefaultsTA.ClearBeforeFill = true;
            _firmwareDefaultsTA.ClearBeforeFill = true;

            // Both adapters get the caller's connection, and the constructor does not open it.
            _deviceDefaultsTA.Connection = connection;
            _firmwareDefaultsTA.Connection = connection;

            _ds = new DeviceDefaultsDataSet();
        }

        /// <summary>
        /// Throws a domain exception when the error is recognised, and otherwise passes it to the
        /// shared helper. If that helper returns without throwing, Update rethrows the original
        /// exception.
        /// </summary>
        private void HandleException(Exception ex)
        {
            // Each key is a constraint name that is searched for as a substring of the SQL error
            // message. Several keys share one message: both VLAN keys map to VLANDoesntExist, and
            // every firmware file server key maps to FileServerDoesntExist.
            Dictionary<string, string> constraintDic = new Dictionary<string, string>();

            constraintDic.Add("FK_DeviceDefaults_Region", Resources.RegionDoesntExist);
            constraintDic.Add("FK_DeviceDefaults_Site", Resources.SiteDoesntExist);
            constraintDic.Add("FK_DeviceDefaults_CMSConnection", Resources.CMSConnectionDoesntExist);
            constraintDic.Add("FK_DeviceDefaults_MediaRTPGateway", Resources.MediaGatewayRtpDoesntExist);
            constraintDic.Add("FK_DeviceDefaults_MediaRTPSIP", Resources.MediaSipRtpDoesntExist);
            constraintDic.Add("FK_DeviceDefaults_MediaSbRTP", Resources.MediaSbRtpDoesntExist);
            constraintDic.Add("FK_DeviceDefaults_TurretEthernet", Resources.EthernetDoesntExist);
            constraintDic.Add("FK_DeviceDefaults_IntercomEthernet", Resources.EthernetDoesntExist);
            constraintDic.Add("FK_DeviceDefaults_T1_Trunk", Resources.T1_TrunkDoesntExist);
            constraintDic.Add("FK_DeviceDefaults_E1_Trunk", Resources.E1_TrunkDoesntExist);
            constraintDic.Add("FK_DeviceDefaults_ARD_CAS_Signalling", Resources.CAS_SignallingDoesntExist);
            constraintDic.Add("FK_DeviceDefaults_MRD_CAS_Signalling", Resources.CAS_SignallingDoesntExist);
            constraintDic.Add("FK_DeviceDefaults_CloudBaseCollection", Resources.CloudBaseCollectionDoesntExist);
            constraintDic.Add("FK_DeviceDefaults_Recording", Resources.RecordingDoesntExist);
            constraintDic.Add("FK_DeviceDefaults_AuxiliaryVLAN", Resources.VLANDoesntExist);
            constraintDic.Add("FK_DeviceDefaults_BackupCMSServerAddressID", Resources.CMSCommunicationsServerDoesntExist);
            constraintDic.Add("FK_DeviceDefaults_BackupNTPServer", Resources.NTPServerDoesntExist);
            constraintDic.Add("FK_DeviceDefaults_CallLogging", Resources.CallLoggingDoesntExist);
            constraintDic.Add("FK_DeviceDefaults_CMSServerAddress", Resources.CMSCommunicationsServerDoesntExist);
            constraintDic.Add("FK_DeviceDefaults_NTPServer", Resources.NTPServerDoesntExist);
            constraintDic.Add("FK_DeviceDefaults_PrimaryVLAN", Resources.VLANDoesntExist);
            constraintDic.Add("FK_DeviceDefaults_Snmp", Resources.SnmpDoesntExist);
            constraintDic.Add("FK_DeviceDefaults_SoftClientWebServerAddress", Resources.SoftClientWebServerDoesntExist);
            constraintDic.Add("FK_DeviceDefaults_SystemLogServerAddress", Resources.SysLogServerDoesntExist);
            constraintDic.Add("FK_DeviceDefaults_DiagnosticServerAddressID", Resources.DiagnosticServerDoesntExist);
            constraintDic.Add("FK_DeviceDefaults_LogoffSchedule", Assets.LogoffScheduleDoesNotExist);
            constraintDic.Add("FK_DeviceDefaults_MACAddressRange", Assets.MACAddressRangeDoesNotExist);

            constraintDic.Add("FK_FirmwareDefaults_ID100FileServerAddressID_FileServerAddress_ID", Resources.FileServerDoesntExist);
            constraintDic.Add("FK_FirmwareDefaults_ID101FileServerAddressID_FileServerAddress_ID", Resources.FileServerDoesntExist);
            constraintDic.Add("FK_FirmwareDefaults_ID114FileServerAddressID_FileServerAddress_ID", Resources.FileServerDoesntExist);
            constraintDic.Add("FK_FirmwareDefaults_ID712FileServerAddressID_FileServerAddress_ID", Resources.FileServerDoesntExist);
            constraintDic.Add("FK_FirmwareDefaults_SE708FileServerAddressID_FileServerAddress_ID", Resources.FileServerDoesntExist);
            constraintDic.Add("FK_FirmwareDefaults_ID808FileServerAddressID_FileServerAddress_ID", Resources.FileServerDoesntExist);
            constraintDic.Add("FK_FirmwareDefaults_IG114FileServerAddressID_FileServerAddress_ID", Resources.FileServerDoesntExist);
            constraintDic.Add("FK_FirmwareDefaults_IG124FileServerAddressID_FileServerAddress_ID", Resources.FileServerDoesntExist);
            constraintDic.Add("FK_FirmwareDefaults_IG214FileServerAddressID_FileServerAddress_ID", Resources.FileServerDoesntExist);
            constraintDic.Add("FK_FirmwareDefaults_IG330FileServerAddressID_FileServerAddress_ID", Resources.FileServerDoesntExist);
            constraintDic.Add("FK_FirmwareDefaults_ID924FileServerAddressID_FileServerAddress_ID", Resources.FileServerDoesntExist);
            constraintDic.Add("FK_FirmwareDefaults_ID704FileServerAddressID_FileServerAddress_ID", Resources.FileServerDoesntExist);

            // A non-SQL exception gives null here and goes straight to the shared helper at the
            // end.
            SqlException sqlException = ex as SqlException;

            if (sqlException != null)
            {
                // For errors with these numbers, the foreign key names are matched first, and only
                // then the CMS server address check constraint.
                if (SqlExceptionHelper.IsCheckConstraintError(sqlException.Number))
                {
                    // Takes the first key that appears in the message, or null when none does. For
                    // example, a message that names FK_DeviceDefaults_NTPServer produces
                    // RowDoesNotExistException with NTPServerDoesntExist.
                    string key = constraintDic.Keys.FirstOrDefault(k => ex.Message.Contains(k));
                    if (key != null)
                    {
                        throw new RowDoesNotExistException(constraintDic[key]);
                    }
                    else if (ex.Message.Contains("CK_DeviceDefaults_ValidateCMSServerAddresses"))
                    {
                        throw new VelrarixException(Resources.InvalidBackupCMSCommunicationsServer);
                    }
                }
                else if (SqlExceptionHelper.IsRaisError(sqlException.Number))
                {
                    // The stored procedure marks these cases with RAISERROR text, and that text is
                    // matched by substring. A RAISERROR whose text matches neither marker falls
                    // through to the helper.
                    if (ex.Message.Contains("DefaultSiteIs534SystemController"))
                    {
                        throw new VelrarixException(Resources.InvalidDefaultSiteIsSystemController);
                    }
                    else if (ex.Message.Contains("DefaultRegionIs534SystemController"))
                    {
                        throw new VelrarixException(Resources.InvalidDefaultRegionIsSystemController);
                    }
                }
            }

            // Reached by non-SQL exceptions and by SQL errors that none of the checks above
            // matched.
            SqlExceptionHelper.HandleException(ex, false);
        }

        public override void Update(DbTransaction transaction)
        {
            try
            {
                // The transaction is attached before writing so that both adapters' commands run
                // in it. A transaction that is not a SqlTransaction gives null here.
                AddToTransaction(transaction);

                // Device defaults are written before firmware defaults, and if the first write
                // throws, the second is never tried.
                _deviceDefaultsTA.Update(_ds.DeviceDefaults);
                _firmwareDefaultsTA.Update(_ds.FirmwareDefaults);
            }
            catch (Exception ex)
            {
                HandleException(ex);
                // Rethrows the original exception with its stack trace, for the case where
                // HandleException returns without throwing.
                throw;
            }
        }

        public override void AddToTransaction(DbTransaction transaction)
        {
            SqlTransaction sqlTransaction = transaction as SqlTransaction;
            _deviceDefaultsTA.Transaction = sqlTransaction;
            _firmwareDefaultsTA.Transaction = sqlTransaction;
        }

        internal DeviceDefaultsModel LoadDeviceDefaults()
        {
            // Exactly one row is expected. An empty table counts as a logic error, and if there
            // are extra rows, only the first is used.
            _deviceDefaultsTA.Fill(_ds.DeviceDefaults);
            if (_ds.DeviceDefaults.Rows.Count == 0)
            {
                throw new Velrarix.CMS.Common.Exceptions.BadLogicException("DeviceDefaults row not found");
            }

            return new DeviceDefaultsModel((DeviceDefaultsDataSet.DeviceDefaultsRow)_ds.DeviceDefaults.Rows[0]);
        }

        internal FirmwareDefaultsModel LoadFirmwareDefaults()
        {
            // Works the same way as LoadDeviceDefaults, but for the firmware defaults table.
            _firmwareDefaultsTA.Fill(_ds.FirmwareDefaults);
            if (_ds.FirmwareDefaults.Rows.Count == 0)
            {
                throw new Velrarix.CMS.Common.Exceptions.BadLogicException("FirmwareDefaults row not found");
            }

            return new FirmwareDefaultsModel((DeviceDefaultsDataSet.FirmwareDefaultsRow)_ds.FirmwareDefaults.Rows[0]);
        }
    }
}
