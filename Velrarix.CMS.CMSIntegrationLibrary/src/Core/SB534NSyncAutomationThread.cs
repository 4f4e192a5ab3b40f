using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Net;
using System.Net.Mail;
using System.Text;
using System.Threading;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.NetworkServices;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.CMSIntegrationLibrary.Properties;
using Velrarix.CMS.CMSIntegrationLibrary.SB534NSync;
using Velrarix.CMS.Collections.Generic;
using Velrarix.CMS.Threading;
using IntegrationAction = Velrarix.CMS.BusinessModel.IntegrationAction;
using Settings = Velrarix.CMS.BusinessProcess.Settings;

namespace Velrarix.CMS.CMSIntegrationLibrary.Core
{
    /// <summary>
    /// provides a thread to integrate and synchronise when requested
    /// feeds the action back to the caller when complete
    /// </summary>
    internal class SB534NSyncAutomationThread : CMSThread
    {
        #region Fields

        static Thread _thread = null;
        static CMSQueue<IntegrationAction> _integrationActionQueue = new CMSQueue<IntegrationAction>();
        static IntegrationTimer _autoSyncConfigTimer = new IntegrationTimer("SB534NAutoSyncConfig");
        static SB534NAutoSyncTimer _autoSyncTimer = new SB534NAutoSyncTimer("SB534NAutoSync");

        /// <summary>
        /// One instance is reused for every integrate, break and sync request handled on this
        /// thread.
        /// </summary>
        static DatabasePush _databasePush = new DatabasePush();

        /// <summary>
        /// Cached ICS and device sync flags, refreshed at thread start and on each config reload,
        /// and passed to DatabasePush.Initialise.
        /// </summary>
        static bool _deviceSyncAutomatedEnabled = false;
        static bool _icsSyncAutomatedEnabled = false;

        /// <summary>
        /// Shared by integrate and sync to time the load, compare and migrate passes for
        /// UpdateLastSyncDuration.
        /// </summary>
        static DateTime _syncStartTime;

        /// <summary>
        /// Failure-run flags: the first failure logs and clears the flag, and the next success logs
        /// a resume and sets it again.
        /// </summary>
        static bool _logProcessAutoSyncConfigurationErrors = true;
        static bool _logProcessAutoSyncErrors = true;

        #endregion

        #region Public Methods

        /// <summary>
        /// Start this instance.
        /// </summary>
        public static CMSQueue<IntegrationAction> Start()
        {
            // Returns the queue for Integrate, BreakIntegration, Synchronise and SendTestEmail
            // actions.
            Start(ThreadEntryPoint, "SB534NSyncAutomationThread", ref _thread, IntegrationLibraryLogger.Log);
            return _integrationActionQueue;
        }

        /// <summary>
        /// Stops the current scheduled automation thread.
        /// </summary>
        public static void Stop()
        {
            Stop(ref _thread, IntegrationLibraryLogger.Log);
        }

        /// <summary>
        /// Thread entry point for the scheduled automation thread.
        /// </summary>
        protected static void ThreadEntryPoint()
        {
            try
            {
                // load the config, as the thread starts,
                _autoSyncConfigTimer.LoadTimerSettings();
                _autoSyncConfigTimer.StartTimer(IntegrationLibraryLogger.Log);

                // load the sync settings, as the thread starts,
				AutoSync autoSyncConfig = SB534NAutoSyncTimer.LoadTimerSettings();
                _icsSyncAutomatedEnabled = autoSyncConfig.AutoSB534NICSSyncEnabled;
                _deviceSyncAutomatedEnabled = autoSyncConfig.AutoSB534NDeviceSyncEnabled;
                _autoSyncTimer.ConfigureTimer(autoSyncConfig);
                if (_autoSyncTimer.TimerEnabled)
                {
                    _autoSyncTimer.StartTimer(IntegrationLibraryLogger.Log);
                }

                // WaitAny returns the lowest signalled index, so queued actions come before a
                // config reload, and a reload comes before a timed sync.
                WaitHandle[] waitHandles = new WaitHandle[] { 
														_integrationActionQueue.Event,
														_autoSyncConfigTimer.Event,
                                                        _autoSyncTimer.Event};

                while (true)
                {
                    switch (WaitHandle.WaitAny(waitHandles))
                    {
                        // one or more actions are pending
                        case 0:
                            ProcessIntegrationAction(_integrationActionQueue.Dequeue());
                            break;

                        // update the CMS sync settings
                        case 1:
                            ProcessAutoSyncConfiguration();
                            break;

                        // perform the CMS sync
                        case 2:
                            // Timer-driven syncs pass true, so failures are logged once per run
                            // and not rethrown.
                            ProcessSynchronise(true);
                            break;
                    }
                }
            }
            catch (ThreadAbortException)
            {
                // Cleanup only; the abort is raised again automatically when this catch block
                // ends.
                _autoSyncTimer.StopTimer(IntegrationLibraryLogger.Log);
                _autoSyncConfigTimer.StopTimer(IntegrationLibraryLogger.Log);
                IntegrationLibraryLogger.Log.DebugFormat("The {0} thread has been aborted.",  Thread.CurrentThread.Name);
            }
            catch (Exception ex)
            {
                _autoSyncTimer.StopTimer(IntegrationLibraryLogger.Log);
                _autoSyncConfigTimer.StopTimer(IntegrationLibraryLogger.Log);
                IntegrationLibraryLogger.Log.Error(string.Format("The {0} thread has stopped due to an error.", Thread.CurrentThread.Name), ex);
            }
        }

        /// <summary>
        /// Configures the SB534N synchronisation connection strings.
        /// </summary>
        private static void ConfigureSB534NSyncConnectionStrings()
        {
            // get CMS connection string
            ConnectionStringSettings cmsConnection = ConfigurationManager.ConnectionStrings["Velrarix.CMS.Business.Properties.Settings.sbcmsConnectionString"];
            // Read from the app config on every integrate, break and sync request; if either
            // string is missing, this throws before any database work.
            if (cmsConnection == null)
            {
                throw new InitialisationException("Unable to locate the CMS database connection string.");
            }

            // get 534N connection string
            ConnectionStringSettings sb534NConnection = ConfigurationManager.ConnectionStrings["Velrarix.CMS.Business.Properties.Settings.sb534nConnectionString"];
            if (sb534NConnection == null)
            {
                throw new InitialisationException("Unable to locate the 534N database connection string.");
            }

            // assign the connection strings
            ConnectionStrings.GetConnectionStrings().SetCmsConnectionString(cmsConnection.ConnectionString);
            ConnectionStrings.GetConnectionStrings().Set534ConnectionString(sb534NConnection.ConnectionString);
        }

        /// <summary>
        /// Processes an auto sync configuration action.
        /// </summary>
        private static void ProcessAutoSyncConfiguration()
        {
            // Also called from ProcessIntegrate. SqlException is logged with its message only and
            // other exceptions in full, but both share one flag, so a failure run logs once.
            try
            {
                AutoSync autoSync = SB534NAutoSyncTimer.LoadTimerSettings();
                _icsSyncAutomatedEnabled = autoSync.AutoSB534NICSSyncEnabled;
                _deviceSyncAutomatedEnabled = autoSync.AutoSB534NDeviceSyncEnabled;

                // update the timer and inform of any changes                
                _autoSyncTimer.UpdateTimerConfiguration(autoSync);

                if (!_logProcessAutoSyncConfigurationErrors)
                {
                    IntegrationLibraryLogger.Log.Info("Processing of AutoSync configuration table has been resumed.");
                    _logProcessAutoSyncConfigurationErrors = true;
                }
            }
            catch (SqlException ex)
            {
                if (_logProcessAutoSyncConfigurationErrors)
                {
                    IntegrationLibraryLogger.Log.Error("Failed to process the AutoSync configuration table. " + ex.Message);
                    _logProcessAutoSyncConfigurationErrors = false;
                }
            }
            catch (Exception ex)
            {
                if (_logProcessAutoSyncConfigurationErrors)
                {
                    IntegrationLibraryLogger.Log.Error("Failed to process the AutoSync configuration table.", ex);
                    _logProcessAutoSyncConfigurationErrors = false;
                }
            }
        }

        /// <summary>
        /// Processes an integration action.
        /// </summary>
        /// <param name="action">The action.</param>
        private static void ProcessIntegrationAction(IntegrationAction action)
        {
            // Exceptions from any action are logged here with the action's id, type and data,
            // including those rethrown by ProcessSynchronise(false) and ProcessBreakIntegration.
            try
            {
                switch (action.ActionType)
                {
                    case IntegrationActionType.SB534Integrate:
                        ProcessIntegrate();
                        break;

                    case IntegrationActionType.BreakSB534Integration:
                        ProcessBreakIntegration();
                        break;

                    case IntegrationActionType.SB534Synchronise:
                        ProcessSynchronise(false); 
                        break;

                    case IntegrationActionType.SB534SynchroniseFailureEmailTest:
                        SendFailureEmail(Resources.TestEmailSubject, Resources.SB534nSyncTestEmailBody);
                        break;

                }
            }
            catch (Exception ex)
            {
                IntegrationLibraryLogger.Log.Error(string.Format("Failed to process action ID {0}, Type={1}, Data='{2}'", action.Id, action.ActionType.ToString(), action.XmlData), ex);
            }
        }

        /// <summary>
        /// Processes an integrate action.
        /// </summary>
        private static void ProcessIntegrate()
        {
            // Only SyncFailureException is handled here; other exceptions reach
            // ProcessIntegrationAction.
            try
            {
                // Same preparation order as break and sync: connection strings, connection check,
                // Initialise, then the integration check.
                ConfigureSB534NSyncConnectionStrings();

                // check state of connections to both databases
                _databasePush.CheckDatabaseConnections();

                // initialise the database push
                _databasePush.Initialise(_icsSyncAutomatedEnabled, _deviceSyncAutomatedEnabled);

                // check if the systems are integrated
                if (!_databasePush.IsIntegratedSystem())
                {
                    // integrate 534N with CMS
                    _databasePush.IntegrateSystem();

                    // check if the CMS is flattened
                    if (!_databasePush.IsFlattenedCmsDatabase())
                    {
                        // Times the flattening pass only; the load and compare steps run again
                        // below for the first sync.
                        DateTime flattenTimestamp = DateTime.Now;

                        // load the 534N data
                        _databasePush.LoadData();

                        // compare 534N data with the CMS data
                        _databasePush.CompareData();

                        // flatten the CMS database
                        _databasePush.FlattenData();

                        // Milliseconds divided by 1000, e.g. 2500 ms is logged as 2.5 seconds.
                        IntegrationLibraryLogger.Log.InfoFormat("CMS flattening took {0} seconds", DateTime.Now.Subtract(flattenTimestamp).TotalMilliseconds / 1000.0);
                    }

                    // now sync them over
                    SB534NSync.IntegrationLibraryLogger.Log.Info("534N synchronisation started");
                    // The first sync runs straight after integration and is timed from here.
                    _syncStartTime = DateTime.Now;

                    // load the data
                    _databasePush.LoadData();

                    // compare the data
                    _databasePush.CompareData();

                    // configure automation nodes
                    ProcessAutoSyncConfiguration();
                    // Uses the ICS and device flags just refreshed by
                    // ProcessAutoSyncConfiguration.
                    _databasePush.UpdateAutomationConfiguration(_icsSyncAutomatedEnabled, _deviceSyncAutomatedEnabled);

                    // The result is passed on so the duration record can note whether inheritances
                    // changed.
                    bool inheritancesUpdated = _databasePush.MigrateData();

                    // update the last sync duration
                    _databasePush.UpdateLastSyncDuration(DateTime.Now.Subtract(_syncStartTime), inheritancesUpdated);
                }
                else
                {
                    IntegrationLibraryLogger.Log.Info("A request to integrate systems was received (and ignored) because the systems are already integrated.");
                }
            }
            catch (SyncFailureException ex)
            {
                // An integrate failure always logs and emails, unlike an automated sync, and its
                // message is then stored for later comparison.
                SB534NSync.IntegrationLibraryLogger.Log.Error(string.Format("{0}: {1}", Resources.SB534NSyncFailureEmailBodySync, ex.Message));

                // send an email to alert the relevant stakeholders.
                //An error occurred while performing a sync with the 534N; send an email to alert the relevant stakeholders.
                StringBuilder sbBody = new StringBuilder();
                sbBody.AppendLine(Resources.SB534NSyncFailureEmailBodySync);
                sbBody.AppendLine(ex.Message);

                SendFailureEmail(Resources.SB534NSyncFailureEmailSubject, sbBody.ToString());

                _databasePush.UpdateLastSyncFailureMessage(ex.Message);
            }
        }

        /// <summary>
        /// Processes a break integration action.
        /// </summary>
        private static void ProcessBreakIntegration()
        {
            // No handler here: any exception, including SyncFailureException, goes to
            // ProcessIntegrationAction and is logged there.
            ConfigureSB534NSyncConnectionStrings();

            // check state of connections to both databases
            _databasePush.CheckDatabaseConnections();

            // initialise the database push
            _databasePush.Initialise(_icsSyncAutomatedEnabled, _deviceSyncAutomatedEnabled);

            // check if the systems are integrated
            if (_databasePush.IsIntegratedSystem())
            {
                DateTime disintegrateTimestamp = DateTime.Now;

                _databasePush.DisintegrateSystem();

                IntegrationLibraryLogger.Log.InfoFormat("Breaking integration with 534N took {0} seconds", DateTime.Now.Subtract(disintegrateTimestamp).TotalMilliseconds / 1000.0);
            }
            else
            {
                IntegrationLibraryLogger.Log.Info("A request to break integration between the CMS and 534N was received (and ignored) because the systems are not integrated.");
            }
        }

        /// <summary>
        /// Processes a synchronisation action.
        /// </summary>
        /// <param name="automationRequest">If set to <c>true</c> automation request.</param>
        private static void ProcessSynchronise(bool automationRequest)
        {
            // Automated requests (true) skip the not-integrated message, log other failures once
            // per run and swallow them. Manual requests alert on every sync failure and rethrow
            // other exceptions.
            try
            {
                try
                {
                    ConfigureSB534NSyncConnectionStrings();

                    // check state of connections to both databases
                    _databasePush.CheckDatabaseConnections();

                    // initialise the database push
                    _databasePush.Initialise(_icsSyncAutomatedEnabled, _deviceSyncAutomatedEnabled);

                    // check if the systems are integrated
                    if (_databasePush.IsIntegratedSystem())
                    {
                        _syncStartTime = DateTime.Now;

                        // load the 534N data
                        _databasePush.LoadData();

                        // compare 534N data with the CMS data
                        _databasePush.CompareData();
                        
                        bool inheritancesUpdated = _databasePush.MigrateData();

                        // update the last sync duration
                        _databasePush.UpdateLastSyncDuration(DateTime.Now.Subtract(_syncStartTime), inheritancesUpdated);

                        if (automationRequest && !_logProcessAutoSyncErrors)
                        {
                            IntegrationLibraryLogger.Log.Info("Automated 534N synchronisations have been resumed.");
                            _logProcessAutoSyncErrors = true;
                        }
                    }
                    else if (!automationRequest)
                    {
                        IntegrationLibraryLogger.Log.Info("A request to synchronise the CMS from 534N was received (and ignored) because the systems are not integrated.");
                    }
                }
                catch (SyncFailureException ex)
                {
                    // ignore standard failure messages if it's an automation request
                    // this stops the CMS logs filling up with identical failure messages if a 534N sync fails many times
                    string lastFailureMessage = _databasePush.GetLastSyncFailureMessage();
                    // For automated runs, the log and email happen only when the message differs
                    // from the stored last failure, e.g. the same error repeated every interval
                    // alerts once. Manual requests always alert.
                    if (!automationRequest || (automationRequest && lastFailureMessage != ex.Message))
                    {
                        SB534NSync.IntegrationLibraryLogger.Log.Error(string.Format("{0}: {1}", Resources.SB534NSyncFailureEmailBodySync, ex.Message));

                        // send an email to alert the relevant stakeholders.
                        //An error occurred while performing a sync with the 534N; send an email to alert the relevant stakeholders.
                        StringBuilder sbBody = new StringBuilder();
                        sbBody.AppendLine(Resources.SB534NSyncFailureEmailBodySync);
                        sbBody.AppendLine(ex.Message);

                        SendFailureEmail(Resources.SB534NSyncFailureEmailSubject, sbBody.ToString());
                    }

                    // Stored so the next automated run can compare against it; skipped if sending
                    // the email throws.
                    _databasePush.UpdateLastSyncFailureMessage(ex.Message);
                }
            }
            catch (Exception ex)
            {
                if (automationRequest)
                {
                    if (_logProcessAutoSyncErrors)
                    {
                        IntegrationLibraryLogger.Log.Info("Failed to process the automated 534N synchronisation request.", ex);
                        _logProcessAutoSyncErrors = false;
                    }
                }
                else
                {
                    // A bare rethrow keeps the original stack trace for the log in
                    // ProcessIntegrationAction.
                    throw;
                }
            }
        }

        /// <summary>
        /// Loads the SB534N sync settings.
        /// </summary>
        /// <returns>The SB534N sync settings.</returns>
        private static BusinessModel.SB534NSync LoadSB534NSyncSettings()
        {
            // Returns null after logging on any failure; SendFailureEmail turns that null into an
            // exception.
            try
            {
                using (Settings settings = new Settings())
                {
                    SystemConfiguration sysConfig = settings.GetSystemConfigurationDomain();

                    return sysConfig.LoadSB534NSync();
                }
            }
            catch (Exception ex)
            {
                IntegrationLibraryLogger.Log.Error("Failed to load 534N sync settings", ex);
            }
            return null;
        }

        /// <summary>
        /// Loads the SMTP server settings.
        /// </summary>
        /// <returns>The SMTP server settings.</returns>
        /// <param name="id">Identifier.</param>
        private static SMTPServer LoadSMTPServerSettings(int id)
        {
            // Returns null after logging on failure, so callers must check the result.
            try
            {
                using (Settings settings = new Settings())
                {
                    return ((NetworkServicesDomain)settings.GetNetworkServiceDomainByType(NetworkServiceType.SMTPServer)).LoadSMTPServer(id);
                }
            }
            catch (Exception ex)
            {
                IntegrationLibraryLogger.Log.Error("Failed to load SMTP server settings", ex);
            }

            return null;
        }

        /// <summary>
        /// Sends the failure email.
        /// </summary>
        /// <param name="subject">Subject.</param>
        /// <param name="body">Body.</param>
        private static void SendFailureEmail(string subject, string body)
        {
            // Throws when the settings or the SMTP server cannot be loaded; inside a
            // SyncFailureException handler, that exception leaves the handler. Errors during the
            // send itself are only logged.
            BusinessModel.SB534NSync sb534NSync = LoadSB534NSyncSettings();

            if (sb534NSync == null)
            {
				throw new Exception("Failed to send 534N synchronisation failure email because loaded 534N sync settings are null");
            }
            if (sb534NSync.FailureEmailNotificationEnabled)
            {
                // load smtp server first
                SMTPServer smtpServer = LoadSMTPServerSettings(sb534NSync.SMTPServerId.Value);
                if (smtpServer == null)
                {
                    throw new Exception("Failed to send 534N synchronisation failure email because loaded SMTP server settings are null");
                }

                try
                {
                    //intilialise the email
                    MailMessage msgMail = new MailMessage(smtpServer.SenderEmailAddress, sb534NSync.FailureRecipientEmailAddress, subject, body);
                    // The alert body is plain text.
                    msgMail.IsBodyHtml = false;

                    //send the email message
                    SmtpClient mailClient = new SmtpClient(smtpServer.Address, smtpServer.Port); 
                    mailClient.EnableSsl = smtpServer.UseSSL;
                    mailClient.Credentials = new NetworkCredential(smtpServer.Login, smtpServer.Password);
                    mailClient.DeliveryMethod = SmtpDeliveryMethod.Network;
                    mailClient.Send(msgMail);
                }
                catch (Exception ex)
                {
                    IntegrationLibraryLogger.Log.Error(string.Format("Failed to send 534N synchronisation failure email: {0}", ex.Message));
                }
            }
        }

        #endregion
    }
}
