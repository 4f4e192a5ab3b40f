/*
 * Runs one background thread that does all maintenance work in sequence. The thread waits on three
 * signals and handles whichever one fires: a queue of requested maintenance actions, a one-minute
 * configuration poll timer, and a daily scheduled trigger. Each poll reloads the maintenance
 * settings and passes schedule or enabled-state changes to the daily task. Each daily firing runs
 * complete maintenance as an automated request. Backup, data maintenance and complete maintenance
 * failures set a stored failed flag and can send email through the configured SMTP server. Two
 * static flags keep repeated failures from being logged again until a success logs a resumed
 * message.
 */
using log4net;
using Quartz.Impl;
using Velrarix.CMS.Threading;
using Velrarix.CMS.Collections.Generic;
using Velrarix.CMS.Timers;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.BusinessProcess.NetworkServices;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessModel.NetworkServices;
using MaintenanceAction = Velrarix.CMS.BusinessModel.MaintenanceAction;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.Scheduling;
using System;
using System.Diagnostics;
using System.Net.Mail;
using System.ServiceProcess;
using System.Threading;
using System.Threading.Tasks;
using System.Net;
using System.Timers;

namespace Velrarix.CMS.CMSMaintenanceLibrary.Core
{
	internal class MaintenanceAutomationThread : CMSThread
	{
		/// <summary>
		/// Converted to milliseconds in ThreadEntryPoint, so 60 gives a timer interval of 60000 ms.
		/// </summary>
		public const int kConfigChangesInterval = 60;	// seconds

		/// <summary>
		/// Starts ThreadEntryPoint on a thread named ScheduledMaintenanceThread through
		/// CMSThread.Start, which throws if _thread is already set. Returns the shared queue that
		/// producers call Queue on to request actions.
		/// </summary>
		public static CMSQueue<MaintenanceAction> Start()
		{
			CMSThread.Start(ThreadEntryPoint, "ScheduledMaintenanceThread", ref _thread, MaintenanceLibraryLogger.Log);
			return _maintenanceActionQueue;
		}

		public static void Stop()
		{
			// Aborts and joins the thread. The abort reaches ThreadEntryPoint's
			// ThreadAbortException handler, which stops the timer and shuts down the scheduler
			// before the thread ends.
			CMSThread.Stop(ref _thread, MaintenanceLibraryLogger.Log);
		}
	
		protected static void ThreadEntryPoint()
		{
			try
			{
				// Setup and start the config processing timer
				_maintenanceConfigTimer.TimerInterval = kConfigChangesInterval * 1000;
				_maintenanceConfigTimer.StartTimer(MaintenanceLibraryLogger.Log);

				// Setup the Daily Maintenance scheduled task
				_maintenanceAutomationTask.CreateTask(LoadMaintenanceSettings()).GetAwaiter().GetResult();

				// The loop has no exit condition; Stop ends it by aborting the thread.
				while(true)
				{
					// The array order fixes the indexes used by the switch. When several handles
					// are signalled at once, WaitAny returns the lowest index, so queued actions
					// go before the config poll, and the poll goes before the daily run.
					WaitHandle[] waitHandleArray = { _maintenanceActionQueue.Event, _maintenanceConfigTimer.Event, ScheduledDailyTask.Event };

					switch(WaitHandle.WaitAny(waitHandleArray))
					{
						case 0:		// Maintenance Action
							// The queue's manual-reset event stays signalled while items remain.
							// Each pass dequeues one action, and the next WaitAny returns 0 again
							// until the queue is empty.
							ProcessMaintenanceAction(_maintenanceActionQueue.Dequeue());
							break;

						case 1:		// CMSTimer
							// The timer event is auto-reset, so WaitAny consumes the signal, and
							// several ticks that arrive during a long action merge into one
							// pending poll.
							ProcessMaintenanceConfiguration().GetAwaiter().GetResult();
							break;

						case 2:     // ScheduledDailyTask
							// true marks an automated run: it records the last auto-maintenance
							// time and keeps errors here instead of rethrowing them.
							ProcessCompleteMaintenance(true);
							break;
					}
				}
			}
			catch(ThreadAbortException)
			{
				// Cleanup happens only on abort: the timer stops raising its event and the shared
				// scheduler is shut down.
				_maintenanceConfigTimer.StopTimer(MaintenanceLibraryLogger.Log);
				ScheduledDailyTask.ShutdownScheduler().GetAwaiter().GetResult();
				MaintenanceLibraryLogger.Log.DebugFormat("The {0} thread has been aborted.", Thread.CurrentThread.Name);
			}
		}

        /// <summary>
        /// Called about once a minute. UpdateTask compares the reloaded settings with the schedule
        /// and enabled state it last saw, so most polls change nothing and log nothing.
        /// </summary>
        private static async Task ProcessMaintenanceConfiguration()
		{
			try
			{
				Maintenance maintenance = LoadMaintenanceSettings();
				// LoadMaintenanceSettings has already logged the error. Clearing the flag makes
				// the next successful poll log the resumed message.
				if(maintenance == null)
				{
					MaintenanceLibraryLogger.Log.Info("Failed to process the Maintenance configuration table due to the preceeding load failure.");
					_logProcessMaintenanceConfigurationErrors = false;
					return;
				}
				bool configUpdated = await _maintenanceAutomationTask.UpdateTask(maintenance);
				if(configUpdated)
					MaintenanceLibraryLogger.Log.Info("Maintenance configuration change detected.");

				// Set the ConfigurationErrors flag properly
				if(_logProcessMaintenanceConfigurationErrors == false)
				{
					// Reached only after a failure cleared the flag, so the resumed message
					// appears once per recovery.
					MaintenanceLibraryLogger.Log.Info("Processing of Maintenance configuration table has been resumed.");
					_logProcessMaintenanceConfigurationErrors = true;
				}
			}  
			catch (Exception e)
			{
				// check and set the maintenance errors flag
				if (_logProcessMaintenanceConfigurationErrors == true)
				{
					// Only the first failure in a run of failures is logged; later ones are silent
					// until a successful poll sets the flag again.
					MaintenanceLibraryLogger.Log.Info("Failed to process the Maintenance configuration table.", e);
					_logProcessMaintenanceConfigurationErrors = false;
				}
			}
		}

		/// <summary>
		/// Dispatches one queued request by type and ignores types not listed. Any exception is
		/// logged here with the action's Id, type and data and goes no further, so the thread loop
		/// keeps running. This includes one rethrown by a manual complete maintenance run and one
		/// from the test email.
		/// </summary>
		private static void ProcessMaintenanceAction(MaintenanceAction action)
		{
			try
			{
				switch(action.ActionType)
				{
					case MaintenanceActionType.Backup:
						ProcessBackup(action.XmlData);
						break;

					case MaintenanceActionType.DataMaintenance:
						ProcessDataMaintenance();
						break;

					case MaintenanceActionType.CompleteMaintenance:
						ProcessCompleteMaintenance(false);
						break;

					case MaintenanceActionType.MaintenanceFailureEmailTest:
						SendFailureEmail(Properties.Resources.TestEmailSubject, Properties.Resources.MaintenanceTestEmailBody);
						break;
				}
			}
			catch(Exception e)
			{
				MaintenanceLibraryLogger.Log.Error(string.Format("Failed to process action ID {0}, Type={1}, Data='{2}'", action.Id, action.ActionType.ToString(), action.XmlData), e);
			}
		}

		/// <summary>
		/// The inner catch marks maintenance as failed and emails the recipients. The outer catch
		/// logs, as error code 2, any failure in creating Settings, getting the domain, updating
		/// the flag or sending that email.
		/// </summary>
		private static void ProcessBackup(string xmlData)
		{
			try
			{
				using(Settings settings = new Settings())
				{
					SystemConfiguration systemConfiguration = settings.GetSystemConfigurationDomain();

					// try to backup the database
					try
					{
						systemConfiguration.RunBackupDatabase();
						// A successful backup clears the stored failed flag whatever set it
						// before.
						systemConfiguration.UpdateMaintenanceFailed(false);
					}
					catch(Exception e)
					{
						MaintenanceLibraryLogger.Log.Error("Failed to backup the database. Error Code (1).", e);
						systemConfiguration.UpdateMaintenanceFailed(true);

						// send email notification
						SendFailureEmail(Properties.Resources.FailureEmailSubject, Properties.Resources.BackupFailureEmailBody);
					}
				}
			}
			catch(Exception e)
			{
				MaintenanceLibraryLogger.Log.Error("Failed to backup the database. Error Code (2).", e);
			}
		}

		/// <summary>
		/// Same two-level error handling as ProcessBackup, applied to the data maintenance run.
		/// </summary>
		private static void ProcessDataMaintenance()
		{
			try
			{
				using(Settings settings = new Settings())
				{
					SystemConfiguration systemConfiguration = settings.GetSystemConfigurationDomain();

					// try to run the data maintenance tasks
					try
					{
						systemConfiguration.RunDataMaintenance();
						systemConfiguration.UpdateMaintenanceFailed(false);
					}
					catch(Exception e)
					{
						MaintenanceLibraryLogger.Log.Error("Failed to run the data maintenance task. Error Code (1).", e);
						systemConfiguration.UpdateMaintenanceFailed(true);

						// send email notification
						SendFailureEmail(Properties.Resources.FailureEmailSubject, Properties.Resources.DataMaintenanceFailureEmailBody);
					}
				}
			}
			catch(Exception e)
			{
				MaintenanceLibraryLogger.Log.Error("Failed to run the data maintenance task. Error Code (2).", e);
			}
		}

		/// <summary>
		/// automationRequest is true for the daily trigger and false for a queued
		/// CompleteMaintenance action. Automated runs store the time and the failed flag, and
		/// _logProcessMaintenanceErrors limits their logging and email. Manual runs store no
		/// status, send email on every failure and rethrow, so ProcessMaintenanceAction logs the
		/// error.
		/// </summary>
		private static void ProcessCompleteMaintenance(bool automationRequest)
		{
			try
			{
				using(Settings settings = new Settings())
				{
					SystemConfiguration systemConfiguration = settings.GetSystemConfigurationDomain();

					// try to complete the automated maintenance
					try
					{
						// Run the complete maintenance in an attempt to run whatever tasks we can
						systemConfiguration.RunCompleteMaintenance();

						// Update maintenance status
						if(automationRequest)
						{
							MaintenanceLibraryLogger.Log.Debug("Automated maintenance completed successfully.");
							systemConfiguration.UpdateLastAutoMaintenance(DateTime.Now);
							systemConfiguration.UpdateMaintenanceFailed(false);
						}

						// Log success if the maintenance errors flag is false
						if((automationRequest == true) && (_logProcessMaintenanceErrors == false))
						{
							// After a run of failures, the first successful automated run logs
							// this message once.
							MaintenanceLibraryLogger.Log.Info("Automated maintenance has been resumed.");
							_logProcessMaintenanceErrors = true;
						}
					}
					catch (Exception e)
					{
						if(automationRequest)
						{
							// Every automated failure stores the failed flag. The log entry and
							// email go out only for the first failure in a row, so daily runs that
							// keep failing send a single email.
							systemConfiguration.UpdateMaintenanceFailed(true);

							// check and set the maintenance errors flag
							if(_logProcessMaintenanceErrors == true)
							{
								MaintenanceLibraryLogger.Log.Info("Failed to process the automated maintenance request. Error Code (1).", e);
								_logProcessMaintenanceErrors = false;
								// send failure email notification
								SendFailureEmail(Properties.Resources.FailureEmailSubject, Properties.Resources.AutoMaintenanceFailureEmailBody);
							}
						}
                        else
                        {
                            // If SendFailureEmail throws here, its exception replaces the original
                            // one on the way out.
                            SendFailureEmail(Properties.Resources.FailureEmailSubject, Properties.Resources.AutoMaintenanceFailureEmailBody);

                            throw;
                        }
					}
				}
			}
			catch(Exception e)
			{
				// Errors raised inside the inner catch end up here, such as from
				// UpdateMaintenanceFailed or SendFailureEmail. Automated runs log only the first;
				// manual runs pass the error to the caller.
				if(automationRequest)
				{
					if(_logProcessMaintenanceErrors == true)
					{
						MaintenanceLibraryLogger.Log.Info("Failed to process the automated maintenance request. Error Code (2).", e);
						_logProcessMaintenanceErrors = false;
					}
				}
                else
                {
					throw;
                }
            }
		}

		/// <summary>
		/// Returns null on any failure after logging it. ProcessMaintenanceConfiguration and
		/// SendFailureEmail check for that null.
		/// </summary>
		private static Maintenance LoadMaintenanceSettings()
		{
			try
			{
				using(Settings settings = new Settings())
				{
					return (Maintenance)settings.GetSystemConfigurationDomain().LoadMaintenance();
				}
			}
			catch(Exception e)
			{
				MaintenanceLibraryLogger.Log.Error("Failed to load maintenance settings", e);
			}
			return null;
		}

		/// <summary>
		/// Finds the SMTP server record by id through the network services domain. Returns null
		/// after logging on any failure, including a failed cast.
		/// </summary>
		private static SMTPServer LoadSMTPServerSettings(int id)
		{
			try
			{
				using(Settings settings = new Settings())
				{
					NetworkServicesDomain networkServicesDomain = (NetworkServicesDomain)settings.GetNetworkServiceDomainByType(NetworkServiceType.SMTPServer);
					return (SMTPServer)networkServicesDomain.LoadSMTPServer(id);
				}
			}
			catch(Exception e)
			{
				MaintenanceLibraryLogger.Log.Error("Failed to load SMTP server settings", e);
			}
			return null;
		}

		/// <summary>
		/// Throws if either the settings load or the SMTP load fails, but only logs errors raised
		/// while sending. Nothing is sent when notification is disabled. Each recipient gets its
		/// own message and SmtpClient, and the first send error ends the loop, so later recipients
		/// receive nothing.
		/// </summary>
		private static void SendFailureEmail(string subject, string body)
		{
			Maintenance maintenance = LoadMaintenanceSettings();
			if(maintenance == null)
				throw new Exception("Failed to send maintenance failure email because loaded maintenance settings are null");

			// check system level email notification
			if(maintenance.FailureEmailNotificationEnabled == true)
			{
				SMTPServer smtpServer = LoadSMTPServerSettings((int)maintenance.SMTPServerId);
				if(smtpServer == null)
					throw new Exception("Failed to send maintenance failure email because loaded SMTP server settings are null");

				try
				{
					// An empty recipient array sends nothing and raises no error.
					foreach(string recipient in maintenance.FailureRecipientEmailAddressArray)
					{
						// create the new mail message
						MailMessage mailMessage = new MailMessage(smtpServer.SenderEmailAddress, recipient, subject, body);
						mailMessage.IsBodyHtml = false;

						SmtpClient smtpClient = new SmtpClient(smtpServer.Address, smtpServer.Port)
						{
							EnableSsl = smtpServer.UseSSL,
							Credentials = new System.Net.NetworkCredential(smtpServer.Login, smtpServer.Password),
							DeliveryMethod = SmtpDeliveryMethod.Network
						};
						smtpClient.Send(mailMessage);
					}
				}
				catch(Exception e)
				{
					MaintenanceLibraryLogger.Log.Error(string.Format("Failed to send maintenance failure email: {0}", e.Message));
				}
			}
		}

		/// <summary>
		/// Set and cleared through ref by CMSThread.Start and Stop.
		/// </summary>
		private static Thread _thread = null;
		/// <summary>
		/// Static, so it exists before Start; items queued earlier are handled once the thread
		/// runs.
		/// </summary>
		private static CMSQueue<MaintenanceAction> _maintenanceActionQueue = new CMSQueue<MaintenanceAction>();
		/// <summary>
		/// Its interval is set in ThreadEntryPoint just before it starts.
		/// </summary>
		private static MaintenanceTimer _maintenanceConfigTimer = new MaintenanceTimer("MaintenanceConfig");
        /// <summary>
        /// Creating this instance starts the shared scheduler while this class is statically
        /// initialised.
        /// </summary>
        private static ScheduledDailyTask _maintenanceAutomationTask = new ScheduledDailyTask("MaintenanceAutomation");
		/// <summary>
		/// true means the last poll succeeded, so the next failure gets logged.
		/// </summary>
		private static bool _logProcessMaintenanceConfigurationErrors = true;
		/// <summary>
		/// Same role for automated complete maintenance; it also limits failure emails.
		/// </summary>
		private static bool _logProcessMaintenanceErrors = true;
	}
}
