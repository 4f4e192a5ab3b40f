/*
 * Turns the outcomes of API controller actions into audit log entries. The two AuditCMSRecordType
 * overloads choose a private helper by record type, and for some types by the response's Type
 * string. Each helper gets a data-access service from the service provider, converts Guid
 * identifiers to integer record ids with GetRealId, and calls the audit domain taken from settings
 * in the constructor. A delete takes two calls: PreDelete creates the entry, and Delete later sets
 * its result on that same entry. The caller must therefore keep the AuditLog returned by the first
 * call and pass it to the second. A missing service or DTO is logged and yields null, while an
 * unhandled record type throws BadLogicException.
 */
using Microsoft.Extensions.DependencyInjection;
using Microsoft.Extensions.Logging;

using Velrarix.CMS.ApiLibrary.DTO;
using Velrarix.CMS.ApiLibrary.DTO.ApiModels;
using Velrarix.CMS.ApiLibrary.ExceptionHandling;
using Velrarix.CMS.ApiLibrary.Helpers;
using Velrarix.CMS.Audit;
using Velrarix.CMS.BusinessModel;
using Velrarix.CMS.BusinessProcess;
using Velrarix.CMS.Common;
using Velrarix.CMS.Common.Attributes;
using Velrarix.CMS.Common.Exceptions;
using Velrarix.CMS.DataAccess;
using Velrarix.CMS.DataAccess.Common;
using Velrarix.CMS.DataAccess.ExternalAccounts;
using Velrarix.CMS.DataAccess.Pbxs;
using Velrarix.CMS.DataAccess.SystemServices;
using Velrarix.CMS.DataAccess.Users;
using Velrarix.CMS.DataAccess.Users.Policies;
using Velrarix.CMS.DataAccess.Sites;
using Velrarix.CMS.DataAccess.Sites.VoiceServices;
using Velrarix.CMS.Exceptions;

using System;
using System.Collections.Generic;

using ApiResource = Velrarix.CMS.ApiLibrary.Localisation.Resource;
using AccessModels = Velrarix.CMS.DataAccess.Models;
using SqlTableAttribute = Velrarix.CMS.Common.Attributes.SQLTableAttribute;
using AuditLog = Velrarix.CMS.BusinessModel.AuditLog;
using AuditText = Velrarix.CMS.Business.Audit.AuditLog;

namespace Velrarix.CMS.ApiLibrary.Libraries.Common
{
    /// <summary>
    /// Sends audit details to the audit domain on behalf of the API.
    /// </summary>
    [Service(ServiceLifetime.Transient, typeof(IAuditLibrary))]
    public class AuditLibrary : ApiLibraryBase, IAuditLibrary
    {
        /// <summary>
        /// Every method that writes an entry goes through this domain object; it is resolved once
        /// per instance.
        /// </summary>
        private readonly IAuditLog _auditDomain;

        /// <summary>
        /// Resolved as transient, so each consumer gets its own instance and its own _auditDomain
        /// lookup.
        /// </summary>
        public AuditLibrary(ISettings settings, IServiceProvider serviceProvider, ILogger<IAuditLibrary> log)
            : base(settings, serviceProvider, log)
        {
            // The null-conditional leaves _auditDomain null when settings is null, so later audit
            // calls would dereference null rather than reach the domain.
            _auditDomain = _settings?.GetIAuditLogDomain();
        }

        /// <summary>
        /// Sends an audit detail to the database on behalf of a controller.<br/>
        /// Needs instance of ICMSResponse&lt;&gt;, since this has the properties needed for auditing.
        /// </summary>
        /// <typeparam name="T">Type of the object containing the response to an action</typeparam>
        /// <returns>An AuditLog if the creation / amendment is successful, Otherwise null.</returns>
        public AuditLog AuditCMSRecordType<T>(AuditAction auditAction, bool theResult, CMSRecordType cmsRecordType, string ipAddress,
            string account, ICMSResponse<T> cmsResponse, Dictionary<IdentifierType, object> additionalIdentifiers,
            AuditLog auditLog = null)
        {
            // Only assignments are handled by this overload; any other action returns the incoming
            // auditLog untouched.
            if (auditAction == AuditAction.Assign)
            {
                // Record types not listed below throw, so a new assignable record type needs a
                // case here as well as in AuditAssignUserPolicy.
                switch (cmsRecordType)
                {
                    case CMSRecordType.UserTemplate:
                        // The indexer throws KeyNotFoundException if TemplateId is absent. A
                        // stored null casts to a null Guid?, and AuditUser then writes a plain
                        // user entry instead of a template-application entry.
                        return AuditUser(auditAction, theResult, cmsRecordType, ipAddress,
                            account, cmsResponse.Value as IDto, (Guid?)additionalIdentifiers[IdentifierType.TemplateId], auditLog);
                    // These policy kinds share one path; AuditAssignUserPolicy resolves the policy
                    // id with the data access that matches each kind.
                    case CMSRecordType.Privileges:
                    case CMSRecordType.Preferences:
                    case CMSRecordType.Voicemail:
                    case CMSRecordType.SpeakerPageNaming:
                    case CMSRecordType.TurretUserRecording:
                    case CMSRecordType.ID704UserRecording:
                    case CMSRecordType.ID712UserRecording:
                    case CMSRecordType.SE708UserRecording:
                        return AuditAssignUserPolicy(auditAction, theResult, cmsRecordType, ipAddress, account,
                            cmsResponse.Value as IDto, additionalIdentifiers, auditLog);
                    // Key pages take their own path because the entry also records a page number
                    // and whether the user is a template.
                    case CMSRecordType.KeyPage:
                        return AuditKeyPage(auditAction, theResult, cmsRecordType, ipAddress,
                            account, cmsResponse.Value as IDto, additionalIdentifiers, auditLog);
                    
                    default:
                        throw new BadLogicException("Audit action missing for CMSRecordType (" +
                                                    Enum.GetName(cmsRecordType) + ").");
                }
            }

            // Reached only for non-Assign actions.
            return auditLog;
        }

        /// <summary>
        /// Sends an audit detail to the database on behalf of a controller.<br/>
        /// Needs instance of ICMSResponse&lt;&gt;, since this has the properties needed for auditing.
        /// </summary>
        /// <typeparam name="T">Type of the object containing the response to an action</typeparam>
        /// <returns>An AuditLog if the creation / amendment is successful, Otherwise null.</returns>
        public AuditLog AuditCMSRecordType<T>(AuditAction auditAction, bool theResult, CMSRecordType cmsRecordType, string ipAddress, string account,
            ICMSResponse<T> cmsResponse, Guid? additionalIdForAuditing = null, AuditLog auditLog = null)
        {
            // Each case either returns an entry, throws, or breaks to the final null; the chosen
            // helper decides which action kinds it supports.
            switch (cmsRecordType)
            {
                // A record type of None is used for session events; only Login produces an entry,
                // and any other action breaks out and returns null.
                case CMSRecordType.None:
                    if (auditAction == AuditAction.Login)
                    {
                        // A failed login is written as an authentication failure, with the
                        // response's error details formatted into the details text.
                        if (!cmsResponse.Success)
                        {
                            var auditType = AuditText.AuthenticationFailed;
                            var auditDetails = string.Format(AuditText.AuthenticationFailedApiDetails,
                            cmsResponse.ErrorDetailsToString());

                            return Audit(ipAddress, account, auditType, auditDetails, theResult);
                        }
                        else 
                        {
                            // A successful login is written as a session start with fixed details
                            // text.
                            var auditType = AuditText.SessionStarted;
                            var auditDetails = AuditText.SessionStartedApiDetails;

                            return Audit(ipAddress, account, auditType, auditDetails, theResult);
                        }
                    }
                    break;
                case CMSRecordType.VoiceService:
                    // A VoiceService response can carry either the service itself or a user's
                    // permission on it. The Type string picks the helper, and an unmatched string
                    // yields null.
                    switch (cmsResponse.Type)
                    {
                        case "VoiceServiceDto":
                            return AuditVoiceService(auditAction, theResult, cmsRecordType, ipAddress, account,
                                cmsResponse.Value as VoiceServiceDto, auditLog);
                        case "UserVoiceServicePermissionDto":
                            // Permission changes take no AuditAction; every such response is
                            // written as a permission change whatever action was passed.
                            return AuditUserVoiceServicePermission(theResult, cmsRecordType, ipAddress, account,
                                cmsResponse.Value as UserVoiceServicePermissionDto, auditLog);
                    }
                    break;
                case CMSRecordType.Site:  
                    return AuditSite(auditAction, theResult, cmsRecordType, ipAddress,
                        account, cmsResponse.Value as IDto, auditLog);
                case CMSRecordType.PBX:
                    return AuditPbx(auditAction, theResult, cmsRecordType, ipAddress,
                        account, cmsResponse.Value as IDto, auditLog);
                // UserTemplate uses the same path as User; the optional additionalIdForAuditing
                // selects the template-specific entry inside AuditUser.
                case CMSRecordType.User: // applies to live users and templates
                case CMSRecordType.UserTemplate:
                    return AuditUser(auditAction, theResult, cmsRecordType, ipAddress,
                        account, cmsResponse.Value as IDto, additionalIdForAuditing, auditLog);
                case CMSRecordType.PBXAppearance:
                    // Dispatched by Type in the same way as VoiceService: an appearance versus a
                    // user's permission on an appearance.
                    switch (cmsResponse.Type)
                    {
                        case "PbxAppearanceDto":
                            return AuditPbxAppearance(auditAction, theResult, cmsRecordType, ipAddress,
                                account, cmsResponse.Value as PbxAppearanceDto, auditLog);
                        case "PbxAppearancePermissionDto":
                            return AuditPbxAppearancePermission(theResult, cmsRecordType, ipAddress,
                                account, cmsResponse.Value as PbxAppearancePermissionDto, auditLog);
                    }
                    break;
                case CMSRecordType.CMSServer:
                    return AuditCMSServer(auditAction, theResult, cmsRecordType, ipAddress,
                        account, cmsResponse.Value as IDto, auditLog);
                case CMSRecordType.UserAccountMapping:
                    return AuditUserAccountMapping(auditAction, theResult, cmsRecordType, ipAddress,
                        account, cmsResponse.Value as UserAccountMapDto, auditLog);
                // Unlisted record types throw rather than skip auditing silently.
                default:
                    throw new BadLogicException("Audit action missing for CMSRecordType (" +
                                                  Enum.GetName(cmsRecordType) + ").");
            }

            // Reached only after a break, that is a non-Login None or an unmatched Type string.
            return null;
        }

        /// <summary>
        /// Sends an audit detail to the database based on given parameters.
        /// </summary>
        /// <param name="ipAddress">Ip Address of the session doing the updating</param>
        /// <param name="account">Account of the session doing the updating</param>
        /// <param name="action">The action being performed (create / amend)</param>
        /// <param name="details">Detail surrounding the action</param>
        /// <param name="theResult">Was the action successful?</param>
        /// <returns>An AuditLog if creation / amendment is successful. Null otherwise</returns>
        public AuditLog Audit(string ipAddress, string account, string action, string details, bool theResult)
        {
            try
            {
                // Writes a free-text entry tagged as coming from the API.
                return _auditDomain.Audit(ipAddress, account, action, details, theResult, AuditText.iCMSAPI);
            }
            catch (AuditLogException e)
            {
                // Only AuditLogException is caught and turned into a null return; other exceptions
                // reach the caller.
                Serilog.Log.Error("Exception caught whilst updating an audit log: ", e);
            }

            return null;
        }

        /// <summary>
        /// Sends an the data necessary to create/amend an AuditLog entry to the database layer.
        /// </summary>
        /// <param name="auditAction">Indicates the type of auditing to do</param>
        /// <param name="theResult">Is the action a success?</param>
        /// <param name="cmsRecordType">The type of record we are auditing: User, Site, etc.</param>
        /// <param name="id">The id of the record we are auditing</param>
        /// <param name="ipAddress">The ipAddress of the session causing this audit to be undertaken</param>
        /// <param name="account">The account name applicable for the ipAddress</param>
        /// <param name="auditLog">If the audit is a create/amend, then add the id of the new/amended auditLog so we can best track what is happening.</param>
        public AuditLog Audit(AuditAction auditAction, bool theResult, CMSRecordType cmsRecordType, int id, string ipAddress,
            string account, AuditLog auditLog = null)
        {
            try
            {
                // Actions not listed here, such as Assign or Login, fall through and return the
                // incoming auditLog unchanged.
                switch (auditAction)
                {
                    case AuditAction.PreDelete:
                        // The entry is created before the row is removed, while its id still
                        // exists, and no result is passed yet. The caller keeps the returned log
                        // for the later Delete call.
                        auditLog = _auditDomain.AuditDeleteRecord(ipAddress, account, AuditLogHelper.FormatActionTextForAuditLog(AuditText.DeletedRecord, cmsRecordType), SqlTableAttribute.GetSQLTable(cmsRecordType), id,
                            AuditText.iCMSAPI);
                        break;

                    case AuditAction.Delete:
                        // Delete only completes the entry from PreDelete by setting its result.
                        // Without that earlier log nothing is written and null is returned, so id
                        // is not used on this path.
                        if (auditLog != null)
                            _auditDomain.UpdateAuditLog(auditLog.Id, AuditText.iCMSAPI, theResult);
                        else 
                            return null;
                        break;

                    case AuditAction.Update:
                        // The table name comes from the SQL table attribute mapped to the record
                        // type, so the entry points at the amended row.
                        auditLog = _auditDomain.AuditAmendRecord(ipAddress, account,
                            AuditLogHelper.FormatActionTextForAuditLog(AuditText.AmendedRecord, cmsRecordType), theResult, SqlTableAttribute.GetSQLTable(cmsRecordType), id,
                            AuditText.iCMSAPI);
                        break;

                    case AuditAction.Create: 
                        auditLog = _auditDomain.AuditCreateRecord(ipAddress, account,
                            AuditLogHelper.FormatActionTextForAuditLog(AuditText.CreatedRecord, cmsRecordType), theResult, SqlTableAttribute.GetSQLTable(cmsRecordType), id,
                            AuditText.iCMSAPI);
                        break;
                }

                // For PreDelete, Update and Create this is the newly returned entry, replacing the
                // one passed in.
                return auditLog;
            }
            catch (AuditLogException e)
            {
                _log.LogError(e, "Exception caught whilst updating an audit log: ");
            }

            // Reached after an AuditLogException; the failed assignment leaves auditLog as passed
            // in, so the caller gets back its own log or null.
            return auditLog;
        }

        /// <summary>
        /// A null DTO is accepted only for Delete, where the id is taken from the earlier PreDelete
        /// entry. A missing data-access service always fails, and the two cases log at different
        /// levels.
        /// </summary>
        private bool OperationIsSuccessful(IDto dto, IRealIdentification dataAccess, AuditAction auditAction)
        {
            if (dto == null && auditAction != AuditAction.Delete)
            {
                _log.LogInformation(ApiResource.OperationUnsuccessful);
                return false;
            }

            if (dataAccess == null)
            {
                _log.LogError(ApiResource.AuditFailure);
                return false;
            }

            return true;
        }

        private AuditLog AuditSite(AuditAction auditAction, bool theResult, CMSRecordType cmsRecordType, string ipAddress,
            string account, IDto dto, AuditLog auditLog = null)
        {
            // Stays -1 when no DTO is given, which only passes the check above for Delete, where
            // Audit ignores the id.
            int siteId = -1;

            ISiteDataAccess siteDataAccess = _serviceProvider.GetService<ISiteDataAccess>();
            if (!OperationIsSuccessful(dto, siteDataAccess, auditAction))
                return null;

            if (dto != null)
                siteId = siteDataAccess.GetRealId(dto.Id);

            return Audit(auditAction, theResult, cmsRecordType, siteId, ipAddress, account, auditLog);
        }

        /// <summary>
        /// Unlike AuditSite, the id is resolved only for non-Delete actions, so a Delete keeps -1
        /// even when a DTO is present.
        /// </summary>
        private AuditLog AuditUserAccountMapping(AuditAction auditAction, bool theResult, CMSRecordType cmsRecordType, string ipAddress,
            string account, IDto dto, AuditLog auditLog = null)
        {
            int recordId = -1;

            UserAccountMapDataAccess userAccountMapDataAccess =
                _serviceProvider.GetService<UserAccountMapDataAccess>();
            if (!OperationIsSuccessful(dto, userAccountMapDataAccess, auditAction))
                return null;

            if (auditAction != AuditAction.Delete)
                recordId = userAccountMapDataAccess.GetRealId(dto.Id);

            return Audit(auditAction, theResult, cmsRecordType, recordId, ipAddress, account, auditLog);
        }

        private AuditLog AuditCMSServer(AuditAction auditAction, bool theResult,
            CMSRecordType cmsRecordType, string ipAddress,
            string account, IDto dto, AuditLog auditLog = null)
        {
            // Same pattern as AuditSite: -1 is kept only for a Delete with no DTO.
            int cmsServerId = -1;

            ICmsServerDataAccess cmsServerDataAccess = _serviceProvider.GetService<ICmsServerDataAccess>();
            if (!OperationIsSuccessful(dto, cmsServerDataAccess, auditAction))
                return null;

            if (dto != null)
                cmsServerId = cmsServerDataAccess.GetRealId(dto.Id);

            return Audit(auditAction, theResult, cmsRecordType, cmsServerId, ipAddress, account, auditLog);
        }

        private AuditLog AuditPbx(AuditAction auditAction, bool theResult,
            CMSRecordType cmsRecordType, string ipAddress,
            string account, IDto dto, AuditLog auditLog = null)
        {
            // Same pattern as AuditSite: -1 is kept only for a Delete with no DTO.
            int pbxId = -1;

            IPbxDataAccess pbxDataAccess = _serviceProvider.GetService<IPbxDataAccess>();
            if (!OperationIsSuccessful(dto, pbxDataAccess, auditAction))
                return null;

            if (dto != null)
                pbxId = pbxDataAccess.GetRealId(dto.Id);

            return Audit(auditAction, theResult, cmsRecordType, pbxId, ipAddress, account, auditLog);
        }

        private AuditLog AuditPbxAppearance(AuditAction auditAction, bool theResult,
            CMSRecordType cmsRecordType, string ipAddress,
            string account, IDto dto, AuditLog auditLog = null)
        {
            int appearanceId = -1;

            IPbxAppearanceDataAccess pbxAppearanceDataAccess =
                _serviceProvider.GetService<IPbxAppearanceDataAccess>();
            // Inlines the OperationIsSuccessful rules, except that both failure cases are logged
            // as errors.
            if ((dto == null && auditAction != AuditAction.Delete) || pbxAppearanceDataAccess == null)
            {
                _log.LogError(ApiResource.AuditFailure);
                return null;
            }
            if (auditAction != AuditAction.Delete)
                appearanceId = pbxAppearanceDataAccess.GetRealId(dto.Id);

            return Audit(auditAction, theResult, cmsRecordType, appearanceId, ipAddress, account, auditLog);
        }

        /// <summary>
        /// Also reached from the Assign overload for UserTemplate, where the template id comes from
        /// the identifier dictionary.
        /// </summary>
        private AuditLog AuditUser(AuditAction auditAction, bool theResult,
            CMSRecordType cmsRecordType, string ipAddress,
            string account, IDto dto, Guid? additionalIdForAuditing = null, AuditLog auditLog = null)
        {
            int userRealId = -1;

            IUsersDataAccess userDataAccess = _serviceProvider.GetService<IUsersDataAccess>();
            if ((dto == null && auditAction != AuditAction.Delete) || userDataAccess == null)
            {
                _log.LogError(ApiResource.AuditFailure);
                return null;
            }
            if (auditAction != AuditAction.Delete)
                userRealId = userDataAccess.GetRealId(dto.Id);

            // A template entry needs both ids. For example, for Create with dto.Id as user U and
            // the template Guid T, both map to int ids through the users data access, so templates
            // and users share one id space.
            if (additionalIdForAuditing != null && cmsRecordType == CMSRecordType.UserTemplate)
            {
                var templateId = userDataAccess.GetRealId((Guid)additionalIdForAuditing);

                return AuditUserTemplate(auditAction, theResult, cmsRecordType, userRealId, ipAddress, account, templateId, auditLog);
            }

            return Audit(auditAction, theResult, cmsRecordType, userRealId, ipAddress, account, auditLog);
        }

        /// <summary>
        /// Only Create and Assign produce an entry; any other action returns null.
        /// </summary>
        private AuditLog AuditUserTemplate(AuditAction auditAction, bool theResult, CMSRecordType cmsRecordType, int id, string ipAddress,
            string account, int additionalIdForAuditing, AuditLog auditLog = null)
        {
            try
            {
                switch (auditAction)
                {
                    case AuditAction.Create:
                        // Create records a template built from an existing user: the template's
                        // table and id come first, the user's second.
                        return _auditDomain.AuditCreateTemplateFromRecord(ipAddress, account,
                            AuditLogHelper.FormatActionTextForAuditLog(AuditText.CreatedTemplateFromRecord, [cmsRecordType, CMSRecordType.User]), theResult, SqlTableAttribute.GetSQLTable(cmsRecordType), id,
                            SqlTableAttribute.GetSQLTable(CMSRecordType.User), additionalIdForAuditing, AuditText.iCMSAPI);
                    case AuditAction.Assign:
                        // Assign reverses the order: the user's table and id come first, the
                        // applied template's second.
                        return _auditDomain.AuditApplyTemplateToRecord(ipAddress, account,
                            AuditLogHelper.FormatActionTextForAuditLog(AuditText.ApplyTemplateToRecord, [cmsRecordType, CMSRecordType.User]), theResult, SqlTableAttribute.GetSQLTable(CMSRecordType.User), id,
                            SqlTableAttribute.GetSQLTable(cmsRecordType), additionalIdForAuditing, AuditText.iCMSAPI);
                }
            }
            catch (AuditLogException e)
            {
                _log.LogError(e, "Exception caught whilst updating an audit log: ");
            }

            return null;
        }

        /// <summary>
        /// Both ids must resolve, so a missing DTO or either service ends the audit with null,
        /// whatever the action.
        /// </summary>
        private AuditLog AuditPbxAppearancePermission(bool theResult, CMSRecordType cmsRecordType, string ipAddress,
            string account, PbxAppearancePermissionDto dto, AuditLog auditLog = null)
        {
            int appearanceId = -1, userId = -1;

            IPbxAppearanceDataAccess pbxAppearanceDataAccess = _serviceProvider.GetService<IPbxAppearanceDataAccess>();
            IUsersDataAccess usersDataAccess = _serviceProvider.GetService<IUsersDataAccess>();
            if (dto == null || pbxAppearanceDataAccess == null || usersDataAccess == null)
            {
                _log.LogError(ApiResource.AuditFailure);
                return null;
            }

            // The appearance becomes the primary record and the user the secondary one in
            // AuditPermissionChange.
            appearanceId = pbxAppearanceDataAccess.GetRealId(dto.PbxAppearanceId);
            userId = usersDataAccess.GetRealId(dto.UserId);

            return AuditPermissionChange(theResult, cmsRecordType, ipAddress, account, appearanceId, userId, auditLog);
        }

        private AuditLog AuditUserVoiceServicePermission(bool theResult, CMSRecordType cmsRecordType, string ipAddress,
            string account, UserVoiceServicePermissionDto dto, AuditLog auditLog = null)
        {
            // Mirrors AuditPbxAppearancePermission, with the voice service as the primary record.
            int voiceServiceId = -1, userId = -1;

            IVoiceServicesDataAccess voiceServicesDataAccess = _serviceProvider.GetService<IVoiceServicesDataAccess>();
            IUsersDataAccess usersDataAccess = _serviceProvider.GetService<IUsersDataAccess>();
            if (dto == null || voiceServicesDataAccess == null || usersDataAccess == null)
            {
                _log.LogError(ApiResource.AuditFailure);
                return null;
            }

            voiceServiceId = voiceServicesDataAccess.GetRealId(dto.VoiceServiceId);
            userId = usersDataAccess.GetRealId(dto.UserId);

            return AuditPermissionChange(theResult, cmsRecordType, ipAddress, account, voiceServiceId, userId, auditLog);
        }

        private AuditLog AuditPermissionChange(bool theResult, CMSRecordType cmsRecordType, string ipAddress,
            string account, int id, int additionalIdForAuditing, AuditLog auditLog = null)
        {
            try
            {
                // The first table comes from the given record type and the second is always the
                // user table, matching the order of the ids passed in.
                return _auditDomain.AuditPermissionChange(ipAddress, account,
                    AuditLogHelper.FormatActionTextForAuditLog(AuditText.PermissionChanged, [cmsRecordType, CMSRecordType.User]), theResult, SqlTableAttribute.GetSQLTable(cmsRecordType), id,
                    SqlTableAttribute.GetSQLTable(CMSRecordType.User), additionalIdForAuditing, AuditText.iCMSAPI);
            }
            catch (AuditLogException e)
            {
                _log.LogError(e, "Exception caught whilst updating an audit log: ");
            }

            return null;
        }

        private AuditLog AuditVoiceService(AuditAction auditAction, bool theResult, CMSRecordType cmsRecordType, string ipAddress,
            string account, IDto dto, AuditLog auditLog = null)
        {
            int voiceServiceId;

            IVoiceServicesDataAccess voiceServicesDataAccess = _serviceProvider.GetService<IVoiceServicesDataAccess>();
            // Unlike the other record helpers, a null DTO fails here even for Delete.
            if (dto == null || voiceServicesDataAccess == null)
            {
                _log.LogError(ApiResource.AuditFailure);
                return null;
            }

            voiceServiceId = voiceServicesDataAccess.GetRealId(dto.Id);

            return Audit(auditAction, theResult, cmsRecordType, voiceServiceId, ipAddress, account, auditLog);
        }

        private AuditLog AuditKeyPage(AuditAction auditAction, bool theResult, CMSRecordType cmsRecordType, string ipAddress,
            string account, IDto dto, Dictionary<IdentifierType, object> additionalIdentifiers, AuditLog auditLog = null)
        {
            // Only assignment is supported; any other action throws BadLogicException.
            if (auditAction is not AuditAction.Assign)
            {
                var name = Enum.GetName(cmsRecordType);
                throw new BadLogicException($"Audit action ({Enum.GetName(auditAction)}) is missing for CMSRecordType ({name}).");
            }

            // Each lookup throws KeyNotFoundException if the key is absent, so the caller must
            // supply PolicyId, UserId and PageNumber.
            Guid? policyId = (Guid)additionalIdentifiers[IdentifierType.PolicyId];
            Guid? userId = (Guid)additionalIdentifiers[IdentifierType.UserId];
            short? pageNumber = (short?)additionalIdentifiers[IdentifierType.PageNumber];

            IKeyPageDataAccess keyPageDataAccess = _serviceProvider.GetService<IKeyPageDataAccess>();
            IUsersDataAccess usersDataAccess = _serviceProvider.GetService<IUsersDataAccess>();
            if (keyPageDataAccess == null || policyId == null || usersDataAccess == null || userId == null 
                || pageNumber == null)
            {
                _log.LogError(ApiResource.AuditFailure);
                return null;
            }

            var policyRecId = keyPageDataAccess.GetRealId((Guid)policyId);
            var userRecId = usersDataAccess.GetRealId((Guid)userId);
            // The template flag chooses whether the action text names the target as a template or
            // as a live user.
            var isTemplate = usersDataAccess.IsTemplate((Guid)userId);

            // This call is not wrapped in a try, so an AuditLogException from the domain reaches
            // the caller instead of becoming null.
            auditLog =  _auditDomain.AuditKeyPagePolicyAssignment(ipAddress, account,
                AuditLogHelper.FormatActionTextForAuditLog(AuditText.PolicyAssigned, [CMSRecordType.KeyPage,
                isTemplate ? CMSRecordType.UserTemplate : CMSRecordType.User]), theResult, policyRecId, userRecId, (short)pageNumber,
                AuditText.iCMSAPI);

            return auditLog;
        }

        /// <summary>
        /// Logs the shared failure message and returns null, so each early exit below stays one
        /// statement.
        /// </summary>
        private AuditLog LogAuditFailure()
        {
            _log.LogError(ApiResource.AuditFailure);

            return null;
        }


        /// <summary>
        /// The user id is resolved once, and the policy id is resolved with the data access that
        /// matches the policy kind in cmsRecordType.
        /// </summary>
        private AuditLog AuditAssignUserPolicy(AuditAction auditAction, bool theResult, CMSRecordType cmsRecordType, string ipAddress,
            string account, IDto dto, Dictionary<IdentifierType, object> additionalIdentifiers, AuditLog auditLog = null)
        {
            if (auditAction is not AuditAction.Assign)
            {
                var name = Enum.GetName(cmsRecordType);
                throw new BadLogicException($"Audit action ({Enum.GetName(auditAction)}) is missing for CMSRecordType ({name}).");
            }

            Guid? policyId = (Guid)additionalIdentifiers[IdentifierType.PolicyId];
            Guid? userId = (Guid)additionalIdentifiers[IdentifierType.UserId];

            IUsersDataAccess usersDataAccess = _serviceProvider.GetService<IUsersDataAccess>();
            // Checked before the switch so a missing users service fails before any policy service
            // is requested.
            if (policyId == null || usersDataAccess == null || userId == null)
                return LogAuditFailure();

            var userRecId = usersDataAccess.GetRealId((Guid)userId);
            int policyRecId;

            switch (cmsRecordType)
            {
                case CMSRecordType.Privileges:
             
                    var privilegeDataAccess = _serviceProvider.GetService<IPrivilegeDataAccess>();
                    if (privilegeDataAccess == null)
                        return LogAuditFailure();
                    policyRecId = privilegeDataAccess.GetRealId((Guid)policyId);
                    break;

                case CMSRecordType.Preferences:

                    var preferenceDataAccess = _serviceProvider.GetService<IPreferenceDataAccess>();
                    if (preferenceDataAccess == null)
                        return LogAuditFailure();
                    policyRecId = preferenceDataAccess.GetRealId((Guid)policyId);
                    break;

                case CMSRecordType.KeyPage:
                    var keyPageDataAccess = _serviceProvider.GetService<IKeyPageDataAccess>();
                    if (keyPageDataAccess == null)
                        return LogAuditFailure();
                    policyRecId = keyPageDataAccess.GetRealId((Guid)policyId);

                    _ = (short?)additionalIdentifiers[IdentifierType.PageNumber];

                    break;

                case CMSRecordType.Voicemail:

                    var voicemailDataAccess = _serviceProvider.GetService<IVoicemailDataAccess>();
                    if (voicemailDataAccess == null)
                        return LogAuditFailure();
                    policyRecId = voicemailDataAccess.GetRealId((Guid)policyId);
                    break;

                case CMSRecordType.SpeakerPageNaming:

                    var speakerPageNamingDataAccess = _serviceProvider.GetService<ISpeakerPageNamingDataAccess>();
                    if (speakerPageNamingDataAccess == null)
                        return LogAuditFailure();
                    policyRecId = speakerPageNamingDataAccess.GetRealId((Guid)policyId);
                    break;

                case CMSRecordType.TurretUserRecording:
                // All four recording kinds resolve their ids through the same recording-policy
                // data access.
                case CMSRecordType.ID704UserRecording:
                case CMSRecordType.ID712UserRecording:
                case CMSRecordType.SE708UserRecording:
                    var userPolicyRecordingDataAccess = _serviceProvider.GetService<IUserPolicyRecordingDataAccess>();
                    if (userPolicyRecordingDataAccess == null)
                        return LogAuditFailure();
                    policyRecId = userPolicyRecordingDataAccess.GetRealId((Guid)policyId);
                    break;

                // Kinds not handled above throw, matching the Assign dispatch in the first
                // AuditCMSRecordType overload.
                default:
                    var name = Enum.GetName(cmsRecordType);
                    throw new BadLogicException($"Audit action ({Enum.GetName(auditAction)}) is missing for CMSRecordType ({name}).");
            }

			// The policy's table comes from cmsRecordType and the user's table is fixed. As with
			// key pages, an AuditLogException from this call is not caught here.
			auditLog = _auditDomain.AuditPolicyAssignment(ipAddress, account,
				AuditLogHelper.FormatActionTextForAuditLog(AuditText.PolicyAssigned, [cmsRecordType, CMSRecordType.User]), theResult, SqlTableAttribute.GetSQLTable(cmsRecordType), policyRecId,
                SqlTableAttribute.GetSQLTable(CMSRecordType.User), userRecId, AuditText.iCMSAPI);

            return auditLog;
        }
    }
}
