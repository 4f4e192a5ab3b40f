/*
 * Removes directory key entries when a PBX appearance is deleted or when a user loses permission
 * to an appearance or voice service. Appearance deletion silently skips user policy keys.
 * Permission removal instead throws if a matching key is a user policy key, naming the appearance
 * or voice service, the user and the policy key page. Each deletion goes through
 * DeleteKeyEntryNoUpdate with true.
 */
using System.Diagnostics.CodeAnalysis;

using Velrarix.CMS.Common;
using Velrarix.CMS.BusinessModel;
using System.Data.Common;
using Velrarix.CMS.Exceptions;
using Velrarix.CMS.Business.DataAccess;
using Velrarix.CMS.BusinessModel.Users;
using Velrarix.CMS.BusinessProcess.Parameters;

namespace Velrarix.CMS.BusinessProcess
{
	/// <summary>
	/// Business Process class for Directory Key setup.
	/// </summary>
	public partial class DirectoryKeySetup : BusinessProcessUpdater
	{
		private void WireUpKeyLinkEntryUpdate(IKeyLinkEntryUpdater keyLinkEntryUpdater)
		{
			// Hands the updater to the FileBuilder domain so that its key link changes reach that
			// file builder.
			Domains.FileBuilder.WireUpKeyLinkEntryUpdate(keyLinkEntryUpdater);
		}

		internal void OnAppearanceDeleted(int appearanceId)
		{
			foreach (KeyEntry keyEntry in ListKeyEntriesForPBXApp(appearanceId))
			{
				// Policy keys survive appearance deletion here, whereas the permission-removal
				// handlers below refuse to go on when they meet one.
				if (!keyEntry.IsUserPolicyKey)
				{
					DeleteKeyEntryNoUpdate(keyEntry.Id, true);
				}
			}
		}

		internal void OnAppearancePermissionRemoved(int appearanceId, int userId)
		{
			var keys = ListKeyEntriesForPBXAppUser(appearanceId, userId);
			foreach (KeyEntry key in keys)
			{
				// The check comes before the delete for each key. A policy key therefore throws
				// before it is deleted, but keys earlier in the list have already been deleted by
				// then.
				EnsureNotRemovingAppearancePermissionFromPolicyKey(appearanceId, userId, key);
				DeleteKeyEntryNoUpdate(key.Id, true);
			}
		}

		internal void OnVoiceServicePermissionRemoved(int voiceServiceId, int userId)
		{
			var keys = _dataAccess.ListKeyEntriesByVSUser(voiceServiceId, userId);
			foreach (KeyEntry key in keys)
			{
				// Same order as the appearance case: each key is checked, then deleted.
				EnsureNotRemovingVoiceServicePermissionFromPolicyKey(voiceServiceId, userId, key);
				DeleteKeyEntryNoUpdate(key.Id, true);
			}
		}

		private void EnsureNotRemovingAppearancePermissionFromPolicyKey(int appearanceId, int userId, KeyEntry keyEntry)
		{
			if (keyEntry.IsUserPolicyKey)
			{
				PBXAppearance appearance = Domains.SipPbx.LoadPBXAppearance(appearanceId);
				BusinessModel.User user = Domains.User.LoadUser(userId);
				// Relies on a policy key having both PolicyKeyID and KeyPageID set. If either is
				// null, the nullable .Value throws InvalidOperationException.
				KeyEntry policyKey = LoadKeyEntry(keyEntry.PolicyKeyID.Value);
				BusinessModel.UserPolicies.KeyPage policy = Domains.UserPolicies.LoadKeyPage(policyKey.KeyPageID.Value);

				throw new CannotRemoveAppearancePermissionException(appearance.Name, user.Name, policy.Name);
			}
		}

		private void EnsureNotRemovingVoiceServicePermissionFromPolicyKey(int voiceServiceId, int userId, KeyEntry keyEntry)
		{
			if (keyEntry.IsUserPolicyKey)
			{
				BusinessModel.VoiceService voiceService = Domains.VoiceService.LoadVoiceService(voiceServiceId);
				BusinessModel.User user = Domains.User.LoadUser(userId);
				KeyEntry policyKey = LoadKeyEntry(keyEntry.PolicyKeyID.Value);
				BusinessModel.UserPolicies.KeyPage policy = Domains.UserPolicies.LoadKeyPage(policyKey.KeyPageID.Value);
				throw new CannotRemoveVoiceServicePermissionException(voiceService.Name, user.Name, policy.Name);
			}
		}

		private delegate void KeyPositionUpdateDelegate(KeyEntry key);
		private delegate void RowVersionCheckerDelegate(string rowVersion1, string rowVersion2);
		private delegate void MoveKeyDelegate(KeyEntry key);

	}
}
