/*
 * Runs one background thread that waits on three signals and sends each to its handler in turn:
 * queued integration actions, a 60-second config timer, and the shared ScheduledDailyTask event.
 * Start launches the thread through CMSThread and returns the static action queue so callers can
 * post actions. Each config tick rereads the auto-sync settings from the database and passes them
 * to the daily task. Each scheduler signal runs an LDAP user import and records its outcome in the
 * system configuration. Two static flags let only the first of a run of failures be logged, and a
 * later success logs that processing has resumed; a sync failure may also send a notification
 * email through the configured SMTP server.
 */
using System;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Velrarix.CMS.Threading;
using Velrarix.CMS.Collections.Generic;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Scheduling;
using System.Diagnostics;
using Velrarix.CMS.CMSIntegrationLibrary.Properties;
using IntegrationAction = Velrarix.CMS.BusinessModel.IntegrationAction;
using Settings = Velrarix.CMS.BusinessProcess.Settings;

namespace Velrarix.CMS.CMSIntegrationLibrary.Core
{
    /// <summary>
    /// provides a thread to integrate and synchronise when requested
    /// feeds the action back to the caller when complete
    /// </summary>
    internal class LDAPSyncAutomationThread : CMSThread
    {
        #region Constants

        /// <summary>
        /// Config polling period in seconds; it is multiplied by 1000 when assigned, so 60 gives
        /// 60000 ms.
        /// </summary>
        public const int kConfigChangesInterval = 60;	// seconds

        #endregion

        #region Fields

        /// <summary>
        /// Passed by ref to CMSThread.Start and CMSThread.Stop.
        /// </summary>
        static Thread _thread = null;
        /// <summary>
        /// Every call to Start returns this same queue; its Event is wait handle 0.
        /// </summary>
        static CMSQueue<IntegrationAction> _actionQueue = new CMSQueue<IntegrationAction>();
        /// <summary>
        /// Wait handle 1; ThreadEntryPoint sets its interval directly and never calls
        /// LoadTimerSettings.
        /// </summary>
        static IntegrationTimer _configTimer = new IntegrationTimer("LDAPSyncConfig");
        /// <summary>
        /// Holds the daily schedule built from the auto-sync settings; the loop waits on the static
        /// ScheduledDailyTask.Event, not on this instance.
        /// </summary>
        static ScheduledDailyTask _ldapSyncAutomationTask = new ScheduledDailyTask("LDAPSyncAutomation");

        /// <summary>
        /// When true, the next config failure is logged and the flag is cleared, so repeated
        /// failures stay silent until a success sets it again. ProcessLDAPSyncConfiguration and
        /// LoadLDAPSyncSettings share it.
        /// </summary>
        static bool _logProcessConfigErrors = true;
        /// <summary>
        /// The same latch for import failures; it also decides whether a failure email is sent.
        /// </summary>
        static bool _logProcessLDAPSyncErrors = true;

        #endregion

        #region Public Methods

        public static CMSQueue<IntegrationAction> Start()
        {
            CMSThread.Start(ThreadEntryPoint, "ScheduledLDAPSyncThread", ref _thread, IntegrationLibraryLogger.Log);
            return _actionQueue;
        }

        public static void Stop()
        {
            CMSThread.Stop(ref _thread, IntegrationLibraryLogger.Log);
        }

        protected static void ThreadEntryPoint()
        {
            try
            {
                // load the config, as the thread starts,
                _configTimer.TimerInterval = kConfigChangesInterval * 1000;  // convert from seconds into milliseconds
                _configTimer.StartTimer(IntegrationLibraryLogger.Log);

                // CreateTask gets whatever LoadLDAPSyncSettings returns, which is null if the load
                // threw. GetResult blocks because this entry point is synchronous.
                _ldapSyncAutomationTask.CreateTask(LoadLDAPSyncSettings()).GetAwaiter().GetResult();

                // The array order fixes the index WaitAny returns: 0 is the queue, 1 the config
                // timer, 2 the scheduler. When several are signalled, WaitAny reports the lowest
                // index, so queued actions are served first.
                WaitHandle[] waitHandles = new WaitHandle[] { 
														_actionQueue.Event,
														_configTimer.Event,
                                                        ScheduledDailyTask.Event};

                // Every handler catches its own exceptions, so one failure does not end the loop;
                // only an abort leaves it.
                while (true)
                {
                    switch (WaitHandle.WaitAny(waitHandles))
                    {
                        // one or more actions are pending
                        case 0:
                            ProcessIntegrationAction(_actionQueue.Dequeue());
                            break;

                        // update the CMS sync settings
                        case 1:
                            // GetResult blocks until the schedule update finishes, so the next
                            // wait starts only after it.
                            ProcessLDAPSyncConfiguration().GetAwaiter().GetResult();
                            break;

                        // perform the CMS sync
                        case 2:
                            ProcessLDAPSynchronisation();
                            break;
                    }
                }
            }
            catch (ThreadAbortException)
            {
                // This cleanup runs only on abort: the timer is stopped and the shared scheduler
                // shut down before the debug message is logged.
                _configTimer.StopTimer(IntegrationLibraryLogger.Log);
                ScheduledDailyTask.ShutdownScheduler().GetAwaiter().GetResult();
                IntegrationLibraryLogger.Log.DebugFormat("The {0} thread has been aborted.",  Thread.CurrentThread.Name);
            }
        }

        /// <summary>
        /// Rereads the auto-sync settings and gives them to the daily task; UpdateTask returning
        /// true means the schedule changed, which is logged at Info.
        /// </summary>
        private static async Task ProcessLDAPSyncConfiguration()
        {
            try
            {
                AutoSync autoSync = LoadLDAPSyncSettings();

                // If the load threw while the latch was set, LoadLDAPSyncSettings has already
                // logged and cleared it, so this message is skipped. It appears only when
                // LoadAutoSync itself returned null with the latch still set.
                if (autoSync == null)
                {
                    // just log the original failure
                    if (_logProcessConfigErrors)
                    {
                        IntegrationLibraryLogger.Log.Error("Failed to process the LDAP synchronisation automation configuration table due to the preceeding load failure.");
                        _logProcessConfigErrors = false;
                    }
                    return;
                }

                // update the timer and inform of any changes                
                if (await _ldapSyncAutomationTask.UpdateTask(autoSync))
                {
                    IntegrationLibraryLogger.Log.Info("LDAP synchronisation automation configuration change detected.");
                }

                // The first success after a logged failure reports that processing has resumed and
                // re-arms the latch.
                if (!_logProcessConfigErrors)
                {
                    IntegrationLibraryLogger.Log.Info("Processing of LDAP synchronisation automation configuration table has been resumed.");
                    _logProcessConfigErrors = true;
                }
            }
            catch (Exception ex)
            {
                if (_logProcessConfigErrors)
                {
                    IntegrationLibraryLogger.Log.Error("Failed to process the LDAP synchronisation automation configuration table.", ex);
                    _logProcessConfigErrors = false;
                }
            }
        }

        /// <summary>
        /// Only LDAPSyncFailureEmailTest is handled; any other action type passes through the
        /// switch with nothing done.
        /// </summary>
        private static void ProcessIntegrationAction(IntegrationAction action)
        {
            try
            {
                switch (action.ActionType)
                {
                    case IntegrationActionType.LDAPSyncFailureEmailTest:
                        SendFailureEmail(Resources.TestEmailSubject, Resources.LDAPSyncTestEmailBody);
                        break;

                }
            }
            catch (Exception ex)
            {
                // Exceptions are logged for each action and not rethrown, including those
                // SendFailureEmail raises for missing settings, so the thread keeps running.
                IntegrationLibraryLogger.Log.Error(string.Format("Failed to process action ID {0}, Type={1}, Data='{2}'", action.Id, action.ActionType.ToString(), action.XmlData), ex);
            }
        }

        /// <summary>
        /// The inner try records success or failure in sysConfig. The outer catch covers failures
        /// creating Settings or the domain, where there is no sysConfig to flag, and anything
        /// thrown from inside the inner catch.
        /// </summary>
        private static void ProcessLDAPSynchronisation()
        {
            try
            {
                using (Settings settings = new Settings())
                {
                    SystemConfiguration sysConfig = settings.GetSystemConfigurationDomain();

                    try
                    {
                        // If loading the auto-sync settings throws, the catch below marks the sync
                        // as failed before any import runs.
                        sysConfig.LoadAutoSync();
                        
                        IntegrationLibraryLogger.Log.Debug("Starting automated LDAP synchronisation...");

                        int initialCMSEntries, ldapImportEntries, invalidLdapEntries, addedEntries, deletedEntries, updatedEntries;
                        // The last-sync time and the failed flag are updated only when
                        // ImportLDAPUsers returns true. A false return changes neither and throws
                        // nothing, so the latch check below still treats it as success.
                        if (new Velrarix.CMS.BusinessProcess.LDAPImporter().ImportLDAPUsers(out initialCMSEntries, out ldapImportEntries, out invalidLdapEntries, out addedEntries, out deletedEntries, out updatedEntries))
                        {
                            // Stored as local time, not UTC.
                            sysConfig.UpdateLastLDAPSynchronisation(DateTime.Now);
                            sysConfig.UpdateAutoLDAPSyncFailed(false);
                            IntegrationLibraryLogger.Log.Debug(string.Format("Automated LDAP synchronisation completed. Initial entries: {0}, entries in import: {1}, invalid entries: {2}, entries created: {3}, entries flagged for deletion: {4}, entries updated {5}.",
                                                                            initialCMSEntries, ldapImportEntries, invalidLdapEntries, addedEntries, deletedEntries, updatedEntries));
                        }

                        if (!_logProcessLDAPSyncErrors)
                        {
                            IntegrationLibraryLogger.Log.Info("Automated LDAP synchronisation has been resumed.");
                            _logProcessLDAPSyncErrors = true;
                        }
                    }
                    catch (Exception ex)
                    {
                        // The failed flag is set on every failure, even when the latch suppresses
                        // the log entry and the email.
                        sysConfig.UpdateAutoLDAPSyncFailed(true);
                        if (_logProcessLDAPSyncErrors)
                        {
                            IntegrationLibraryLogger.Log.Error("Failed to process the automated LDAP synchronisation request. Error Code (1).", ex);
                            // Only the first failure in a run is logged and emailed. The body is
                            // the resource text followed by the exception message on its own line.
                            // Because the latch is cleared before SendFailureEmail runs, an
                            // exception from it reaches the outer catch and is not logged there.
                            _logProcessLDAPSyncErrors = false;

                            //An error occurred while importing users from the active directory; send an email to alert the relevant stakeholders.
                            StringBuilder sbBody = new StringBuilder();
                            sbBody.AppendLine(Velrarix.CMS.CMSIntegrationLibrary.Properties.Resources.LDAPSyncFailureEmailBody);
                            sbBody.AppendLine(ex.Message);

                            SendFailureEmail(Velrarix.CMS.CMSIntegrationLibrary.Properties.Resources.FailureEmailSubject, sbBody.ToString());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                if (_logProcessLDAPSyncErrors)
                {
                    IntegrationLibraryLogger.Log.Error("Failed to process the automated LDAP synchronisation request. Error Code (2).", ex);
                    _logProcessLDAPSyncErrors = false;
                }
            }
        }

        /// <summary>
        /// Returns the auto-sync settings, or null on any exception. Only the first failure in a
        /// run is logged, and only its message text; a successful load never resets the latch.
        /// </summary>
        private static AutoSync LoadLDAPSyncSettings()
        {
            try
            {
                using (Settings settings = new Settings())
                {
                    SystemConfiguration sysConfig = settings.GetSystemConfigurationDomain();

                    return sysConfig.LoadAutoSync();
                }
            }
            catch (Exception ex)
            {
                if (_logProcessConfigErrors)
                {
                    IntegrationLibraryLogger.Log.Error("Failed to load LDAP synchronisation settings. " + ex.Message);
                    _logProcessConfigErrors = false;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns null after logging if the SMTP server cannot be loaded; a failed cast to
        /// NetworkServicesDomain is caught here too.
        /// </summary>
        private static BusinessModel.NetworkServices.SMTPServer LoadSMTPServerSettings(int id)
        {
            try
            {
                using (Settings settings = new Settings())
                {
                    return ((BusinessProcess.NetworkServices.NetworkServicesDomain)settings.GetNetworkServiceDomainByType(BusinessModel.NetworkServices.NetworkServiceType.SMTPServer)).LoadSMTPServer(id);
                }
            }
            catch (Exception ex)
            {
                IntegrationLibraryLogger.Log.Error("Failed to load SMTP server settings", ex);
            }

            return null;
        }

        /// <summary>
        /// Sends a plain-text message only when failure notifications are enabled in the auto-sync
        /// settings. Missing settings throw to the caller, while errors building or sending the
        /// message are only logged.
        /// </summary>
        private static void SendFailureEmail(string subject, string body)
        {
            AutoSync autoSync = LoadLDAPSyncSettings();

            if (autoSync == null)
            {
                throw new Exception("Failed to send LDAP synchronisation failure email because loaded LDAP synchronisation settings are null");
            }
            if (autoSync.AutoLDAPSyncFailureEmailNotificationEnabled)
            {
                // load smtp server first
                BusinessModel.NetworkServices.SMTPServer smtpServer = LoadSMTPServerSettings(autoSync.AutoLDAPSyncSMTPServerId.Value);
                if (smtpServer == null)
                {
                    throw new Exception("Failed to send LDAP synchronisation failure email because loaded SMTP server settings are null");
                }

                try
                {
                    //intilialise the email
                    System.Net.Mail.MailMessage msgMail = new System.Net.Mail.MailMessage(smtpServer.SenderEmailAddress, autoSync.AutoLDAPSyncFailureRecipientEmailAddress, subject, body);
                    msgMail.IsBodyHtml = false;

                    //send the email message
                    System.Net.Mail.SmtpClient mailClient = new System.Net.Mail.SmtpClient(smtpServer.Address, smtpServer.Port);
                    mailClient.EnableSsl = smtpServer.UseSSL;
                    mailClient.Credentials = new System.Net.NetworkCredential(smtpServer.Login, smtpServer.Password);
                    mailClient.DeliveryMethod = System.Net.Mail.SmtpDeliveryMethod.Network;
                    // Send is synchronous, so the sync thread blocks until the SMTP exchange
                    // completes or fails.
                    mailClient.Send(msgMail);
                }
                catch (Exception ex)
                {
                    // Only the exception message is logged, not the exception object or its stack
                    // trace.
                    IntegrationLibraryLogger.Log.Error(string.Format("Failed to send LDAP synchronisation failure email: {0}", ex.Message));
                }
            }
        }

        #endregion
    }
}
