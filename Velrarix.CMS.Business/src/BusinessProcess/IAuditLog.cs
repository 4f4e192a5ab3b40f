namespace Velrarix.CMS.BusinessProcess
{
    using Velrarix.CMS.BusinessModel;
    using System;
    using Velrarix.CMS.Common;

    public interface IAuditLog
    {
        /// <summary>
        /// Audits the delete record.
        /// </summary>
        /// <param name="ipaddress">the client's ip address.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="recordTable">The record table.</param>
        /// <param name="recordID">The record ID.</param>
        /// <param name="source">the job reference</param>
        /// <returns>The AuditLog.</returns>
        BusinessModel.AuditLog AuditDeleteRecord(String ipaddress, string account, string action, string recordTable, int recordID, string source);

        /// <summary>
        /// Audits the amend record.
        /// </summary>
        /// <param name="ipaddress">the client's ip address.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="success">if set to <c>true</c> [success].</param>
        /// <param name="recordTable">The record table.</param>
        /// <param name="recordID">The record ID.</param>
        /// <param name="source">the job reference</param>
        /// <returns>The AuditLog.</returns>
        BusinessModel.AuditLog AuditAmendRecord(String ipaddress, string account, string action, bool success, string recordTable, int recordID, string source);

        /// <summary>
        /// Audits the create record.
        /// </summary>
        /// <param name="ipaddress">the client's ip address.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="success">if set to <c>true</c> [success].</param>
        /// <param name="recordTable">The record table.</param>
        /// <param name="recordID">The record ID.</param>
        /// <param name="source">the job reference</param>
        /// <returns>The AuditLog.</returns>
        BusinessModel.AuditLog AuditCreateRecord(String ipaddress, string account, string action, bool success, string recordTable, int recordID, string source);

        /// <summary>
        /// Audits the apply template to record.
        /// </summary>
        /// <param name="ipaddress">the client's ip address.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="recordTable">The record table.</param>
        /// <param name="recordID">The record ID.</param>
        /// <param name="templateTable">The template table.</param>
        /// <param name="templateID">The template ID.</param>
        /// <param name="source">the job reference</param>
        /// <returns>The AuditLog.</returns>
        BusinessModel.AuditLog AuditApplyTemplateToRecord(String ipaddress, string account, string action, bool result, string recordTable, int recordID, string templateTable, int templateID, string source);

        /// <summary>
        /// Audits the create template from record.
        /// </summary>
        /// <param name="ipaddress">the client's ip address.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="templateTable">The template table.</param>
        /// <param name="templateID">The template ID.</param>
        /// <param name="recordTable">The record table.</param>
        /// <param name="recordID">The record ID.</param>
        /// <param name="source">the job reference</param>
        /// <returns>The AuditLog.</returns> 
        BusinessModel.AuditLog AuditCreateTemplateFromRecord(String ipaddress, string account, string action, bool result, string templateTable, int templateID, string recordTable, int recordID, string source);

        /// <summary>
        /// Audits the permission change.
        /// </summary>
        /// <param name="ipaddress">the client's ip address.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="success">if set to <c>true</c> [success].</param>
        /// <param name="record1Table">The record1 table.</param>
        /// <param name="record1ID">The record1 ID.</param>
        /// <param name="record2Table">The record2 table.</param>
        /// <param name="record2ID">The record2 ID.</param>
        /// <param name="source">the job reference</param>
        /// <returns>The AuditLog.</returns> 
        BusinessModel.AuditLog AuditPermissionChange(String ipaddress, string account, string action, bool success, string record1Table, int record1ID, string record2Table, int record2ID, string source);

        /// <summary>
        /// Audits the user seating.
        /// </summary>
        /// <param name="ipaddress">the client's ip address.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="userid">The user id.</param>
        /// <param name="deviceid">The device id.</param>
        /// <param name="source">the job reference</param>
        /// <returns>The AuditLog.</returns> 
        BusinessModel.AuditLog AuditUserSeating(String ipaddress, string account, string action, bool result, int userid, int deviceid, string source);

        /// <summary>
        /// Audits the compliant call forwarding toggle.
        /// </summary>
        /// <param name="ipaddress">the client's ip address.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="userid">The user id.</param>
        /// <param name="deviceid">The device id.</param>
        /// <param name="source">the job reference</param>
        /// <returns>The AuditLog.</returns> 
        BusinessModel.AuditLog AuditCompliantCallForwardingToggle(String ipaddress, string account, string action, bool result, int userid, int deviceid, string source);

        /// <summary>
        /// Updates the audit log.
        /// </summary>
        /// <param name="Id">The id.</param>
        /// <param name="source">the job reference</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <returns>The AuditLog.</returns> 
        BusinessModel.AuditLog UpdateAuditLog(int Id, string source, bool result);

        /// <summary>
        /// Audits a general action.
        /// </summary>
        /// <param name="ipaddress">the client's ip address.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="details">The details.</param>
        /// <param name="success">if set to <c>true</c> [success].</param>
        /// <param name="source">the job reference</param>
        /// <returns>The AuditLog.</returns>
        BusinessModel.AuditLog Audit(String ipaddress, string account, string action, string details, bool success, string source);

        /// <summary>
        /// Audits the key page policy assignment.
        /// </summary>
        /// <param name="ipaddress">the client's ip address.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="result">if set to <c>true</c> [result].</param>
        /// <param name="policyId">The policy id.</param>
        /// <param name="userId">The user id.</param>
        /// <param name="pageNumber">The page number.</param>
        /// <param name="source">the job reference</param>
        /// <returns>The AuditLog.</returns>
        BusinessModel.AuditLog AuditKeyPagePolicyAssignment(String ipaddress, string account, string action, bool result, int policyId, int userId, short pageNumber, string source);

        /// <summary>
        /// Audits the policy assignment.
        /// </summary>
        /// <param name="ipaddress">the client's ip address.</param>
        /// <param name="account">The account.</param>
        /// <param name="action">The action.</param>
        /// <param name="success">if set to <c>true</c> [success].</param>
        /// <param name="record1Table">The record1 table.</param>
        /// <param name="record1ID">The record1 ID.</param>
        /// <param name="record2Table">The record2 table.</param>
        /// <param name="record2ID">The record2 ID.</param>
        /// <param name="source">the job reference</param>
        /// <returns>The AuditLog.</returns>
        BusinessModel.AuditLog AuditPolicyAssignment(String ipaddress, string account, string action, bool success, string record1Table, int record1ID, string record2Table, int record2ID, string source);
    }
}
