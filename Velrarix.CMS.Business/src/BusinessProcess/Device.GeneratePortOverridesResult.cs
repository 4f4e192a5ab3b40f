using System;
using System.Collections.Generic;
using System.Linq;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Business.Properties;
using Velrarix.CMS.Common;

namespace Velrarix.CMS.BusinessProcess
{
    // Device Business Process class
	public partial class Device : BusinessProcessUpdater, ICommsClientDomain
	{
        #region Nullables

		/// <summary>
		/// Private GeneratePortOverridesResult class, used for processing GeneratePortOverrides
		/// </summary>
		private class GeneratePortOverridesResult
		{
			/// <summary>
			/// Maps each voice recorder id to how many port overrides failed for it; a recorder
			/// appears only once it has failed at least once, so every count is 1 or more.
			/// </summary>
			private readonly Dictionary<int, int> voiceRecorderPortFailures = new Dictionary<int, int>();
			
			/// <summary>
			/// Creates an instance of GeneratePortOverridesResult
			/// </summary>
			public GeneratePortOverridesResult()
			{
			}
			
			/// <summary>
			/// Used to add a port generation failure against a Voice Recorder, increments the port generation failure count if already failed, otherwise adds the failure
			/// </summary>
			/// <param name="voiceRecorderId"></param>
			internal void AddPortGenerationFailure(int voiceRecorderId)
			{
				// A repeat failure for the same recorder raises its count rather than adding a
				// second entry, so the key count stays the number of distinct recorders.
				if (voiceRecorderPortFailures.ContainsKey(voiceRecorderId))
				{
					voiceRecorderPortFailures[voiceRecorderId]++;
				}
				else
				{
					voiceRecorderPortFailures.Add(voiceRecorderId, 1);
				}
			}

			/// <summary>
			/// Processes the result of the port overrides generation, if any failures are detected it throws a PortOverrideAllocationOutOfPortsException
			/// </summary>
			/// <exception cref="PortOverrideAllocationOutOfPortsException">Exception that contains the voice recorders and the number of port overrides generation failures</exception>
			internal void ProcessResult()
			{
				// check for any port generation failures
				if (voiceRecorderPortFailures.Count > 0)
				{
					// Worked example: recorder 5 failing twice and recorder 9 once gives
					// numFailures 3 and numVoiceRecorders 2.
					int numVoiceRecorders = voiceRecorderPortFailures.Keys.Count;
					int numFailures = voiceRecorderPortFailures.Values.Sum();

					// The dictionary itself is handed to the exception, not a copy, so it carries
					// each recorder's own count alongside the totals in the message.
					throw new PortOverrideAllocationOutOfPortsException(voiceRecorderPortFailures, string.Format(Resources.FailedToGeneratePortOverrides, numFailures, numVoiceRecorders));
				}
			}
		}
        #endregion Nullables
    }
}
