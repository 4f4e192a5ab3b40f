namespace Resources {
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "4.0.0.0")]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public class ToolBar {

        private static global::System.Resources.ResourceManager resourceMan;

        private static global::System.Globalization.CultureInfo resourceCulture;

        internal ToolBar() {
        }

        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("Resources.ToolBar", typeof(ToolBar).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        public static string AddAudioSourceButtonText {
            get {
                return ResourceManager.GetString("AddAudioSourceButtonText", resourceCulture);
            }
        }
        
        public static string AddDirSubEntryText {
            get {
                return ResourceManager.GetString("AddDirSubEntryText", resourceCulture);
            }
        }
        
        public static string AddKeyButtonText {
            get {
                return ResourceManager.GetString("AddKeyButtonText", resourceCulture);
            }
        }
        
        public static string AddMembershipButtonText {
            get {
                return ResourceManager.GetString("AddMembershipButtonText", resourceCulture);
            }
        }
        
        public static string AddToRoleText {
            get {
                return ResourceManager.GetString("AddToRoleText", resourceCulture);
            }
        }
        
        public static string AddVoiceServiceButtonText {
            get {
                return ResourceManager.GetString("AddVoiceServiceButtonText", resourceCulture);
            }
        }
        
        public static string ApplyAllButtonText {
            get {
                return ResourceManager.GetString("ApplyAllButtonText", resourceCulture);
            }
        }
        
        public static string ApplyButtonText {
            get {
                return ResourceManager.GetString("ApplyButtonText", resourceCulture);
            }
        }
        
        public static string ApplyKeyButtonText {
            get {
                return ResourceManager.GetString("ApplyKeyButtonText", resourceCulture);
            }
        }
        
        public static string ApplyPageButtonText {
            get {
                return ResourceManager.GetString("ApplyPageButtonText", resourceCulture);
            }
        }
        
        public static string ApplySpeakerPageButtonText {
            get {
                return ResourceManager.GetString("ApplySpeakerPageButtonText", resourceCulture);
            }
        }
        
        public static string ApplyTemplateButtonText {
            get {
                return ResourceManager.GetString("ApplyTemplateButtonText", resourceCulture);
            }
        }
        
        public static string ApplyTileButtonText {
            get {
                return ResourceManager.GetString("ApplyTileButtonText", resourceCulture);
            }
        }
        
        public static string AssignARIAButtonText {
            get {
                return ResourceManager.GetString("AssignARIAButtonText", resourceCulture);
            }
        }
        
        public static string AssignAYREButtonText {
            get {
                return ResourceManager.GetString("AssignAYREButtonText", resourceCulture);
            }
        }
        
        public static string AssignButtonText {
            get {
                return ResourceManager.GetString("AssignButtonText", resourceCulture);
            }
        }
        
        public static string AssignIP6AddressButtonText {
            get {
                return ResourceManager.GetString("AssignIP6AddressButtonText", resourceCulture);
            }
        }
        
        public static string AssignIP6AddressToBackupButtonText {
            get {
                return ResourceManager.GetString("AssignIP6AddressToBackupButtonText", resourceCulture);
            }
        }
        
        public static string AssigniTurretButtonText {
            get {
                return ResourceManager.GetString("AssigniTurretButtonText", resourceCulture);
            }
        }
        
        public static string AssignKeyPageAssignButtonText {
            get {
                return ResourceManager.GetString("AssignKeyPageAssignButtonText", resourceCulture);
            }
        }
        
        public static string AssignOwnershipButtonText {
            get {
                return ResourceManager.GetString("AssignOwnershipButtonText", resourceCulture);
            }
        }
        
        public static string AssignPrivateAddressButtonText {
            get {
                return ResourceManager.GetString("AssignPrivateAddressButtonText", resourceCulture);
            }
        }
        
        public static string AssignPrivateAddressToBackupButtonText {
            get {
                return ResourceManager.GetString("AssignPrivateAddressToBackupButtonText", resourceCulture);
            }
        }
        
        public static string AssignPublicAddressButtonText {
            get {
                return ResourceManager.GetString("AssignPublicAddressButtonText", resourceCulture);
            }
        }
        
        public static string AssignPublicAddressToBackupButtonText {
            get {
                return ResourceManager.GetString("AssignPublicAddressToBackupButtonText", resourceCulture);
            }
        }
        
        public static string BackupButtonText {
            get {
                return ResourceManager.GetString("BackupButtonText", resourceCulture);
            }
        }
        
        public static string BreakSB534NIntegrationButtonText {
            get {
                return ResourceManager.GetString("BreakSB534NIntegrationButtonText", resourceCulture);
            }
        }
        
        public static string BulkEditButton {
            get {
                return ResourceManager.GetString("BulkEditButton", resourceCulture);
            }
        }
        
        public static string BulkMoveDevicesButtonText {
            get {
                return ResourceManager.GetString("BulkMoveDevicesButtonText", resourceCulture);
            }
        }
        
        public static string CancelButtonText {
            get {
                return ResourceManager.GetString("CancelButtonText", resourceCulture);
            }
        }
        
        public static string CertificateDownloadButtonText {
            get {
                return ResourceManager.GetString("CertificateDownloadButtonText", resourceCulture);
            }
        }
        
        public static string ChangeAuxiliaryVLANButtonText {
            get {
                return ResourceManager.GetString("ChangeAuxiliaryVLANButtonText", resourceCulture);
            }
        }
        
        public static string ChangeEncryptionPasswordButtonText {
            get {
                return ResourceManager.GetString("ChangeEncryptionPasswordButtonText", resourceCulture);
            }
        }
        
        public static string ChangeICSRegistrationPasswordButtonText {
            get {
                return ResourceManager.GetString("ChangeICSRegistrationPasswordButtonText", resourceCulture);
            }
        }
        
        public static string ChangePasswordButtonText {
            get {
                return ResourceManager.GetString("ChangePasswordButtonText", resourceCulture);
            }
        }
        
        public static string ChangePinButtonText {
            get {
                return ResourceManager.GetString("ChangePinButtonText", resourceCulture);
            }
        }
        
        public static string ChangePrimaryVLANButtonText {
            get {
                return ResourceManager.GetString("ChangePrimaryVLANButtonText", resourceCulture);
            }
        }
        
        public static string ClearAuditLogButtonText {
            get {
                return ResourceManager.GetString("ClearAuditLogButtonText", resourceCulture);
            }
        }
        
        public static string ClearFloatButtonText {
            get {
                return ResourceManager.GetString("ClearFloatButtonText", resourceCulture);
            }
        }
        
        public static string ClearKeyPageAssignmentText {
            get {
                return ResourceManager.GetString("ClearKeyPageAssignmentText", resourceCulture);
            }
        }
        
        public static string ClearOwnershipButtonText {
            get {
                return ResourceManager.GetString("ClearOwnershipButtonText", resourceCulture);
            }
        }
        
        public static string ClearPaginatingButtonText {
            get {
                return ResourceManager.GetString("ClearPaginatingButtonText", resourceCulture);
            }
        }
        
        public static string CopyButtonText {
            get {
                return ResourceManager.GetString("CopyButtonText", resourceCulture);
            }
        }
        
        public static string CreateAliasButtonText {
            get {
                return ResourceManager.GetString("CreateAliasButtonText", resourceCulture);
            }
        }
        
        public static string CreateKeyPageText {
            get {
                return ResourceManager.GetString("CreateKeyPageText", resourceCulture);
            }
        }
        
        public static string DataMaintenanceButtonText {
            get {
                return ResourceManager.GetString("DataMaintenanceButtonText", resourceCulture);
            }
        }
        
        public static string DeallocatePortsButtonText {
            get {
                return ResourceManager.GetString("DeallocatePortsButtonText", resourceCulture);
            }
        }
        
        public static string DefaultSubEntry {
            get {
                return ResourceManager.GetString("DefaultSubEntry", resourceCulture);
            }
        }
        
        public static string DelDirSubEntry {
            get {
                return ResourceManager.GetString("DelDirSubEntry", resourceCulture);
            }
        }
        
        public static string DeleteAllButtonText {
            get {
                return ResourceManager.GetString("DeleteAllButtonText", resourceCulture);
            }
        }
        
        public static string DeleteButtonText {
            get {
                return ResourceManager.GetString("DeleteButtonText", resourceCulture);
            }
        }
        
        public static string DeleteKeyButtonText {
            get {
                return ResourceManager.GetString("DeleteKeyButtonText", resourceCulture);
            }
        }
        
        public static string DeleteProcessedRequestsButtonText {
            get {
                return ResourceManager.GetString("DeleteProcessedRequestsButtonText", resourceCulture);
            }
        }
        
        public static string DeleteTileButtonText {
            get {
                return ResourceManager.GetString("DeleteTileButtonText", resourceCulture);
            }
        }
        
        public static string DiagnosticsButtonText {
            get {
                return ResourceManager.GetString("DiagnosticsButtonText", resourceCulture);
            }
        }
        
        public static string DisableVLANButtonText {
            get {
                return ResourceManager.GetString("DisableVLANButtonText", resourceCulture);
            }
        }
        
        public static string EnableVLANButtonText {
            get {
                return ResourceManager.GetString("EnableVLANButtonText", resourceCulture);
            }
        }
        
        public static string ExportButtonText {
            get {
                return ResourceManager.GetString("ExportButtonText", resourceCulture);
            }
        }
        
        public static string FeatureKeysButtonText {
            get {
                return ResourceManager.GetString("FeatureKeysButtonText", resourceCulture);
            }
        }
        
        public static string FirmwareButtonText {
            get {
                return ResourceManager.GetString("FirmwareButtonText", resourceCulture);
            }
        }
        
        public static string ForceLineResetButtonText {
            get {
                return ResourceManager.GetString("ForceLineResetButtonText", resourceCulture);
            }
        }
        
        public static string GenerateActivationCodeButtonText {
            get {
                return ResourceManager.GetString("GenerateActivationCodeButtonText", resourceCulture);
            }
        }
        
        public static string ImportButtonText {
            get {
                return ResourceManager.GetString("ImportButtonText", resourceCulture);
            }
        }
        
        public static string InsertButtonText {
            get {
                return ResourceManager.GetString("InsertButtonText", resourceCulture);
            }
        }
        
        public static string IntegrateSB534NButtonText {
            get {
                return ResourceManager.GetString("IntegrateSB534NButtonText", resourceCulture);
            }
        }
        
        public static string LogUploadButtonText {
            get {
                return ResourceManager.GetString("LogUploadButtonText", resourceCulture);
            }
        }
        
        public static string MergeUsersButtonText {
            get {
                return ResourceManager.GetString("MergeUsersButtonText", resourceCulture);
            }
        }
        
        public static string MoveButtonText {
            get {
                return ResourceManager.GetString("MoveButtonText", resourceCulture);
            }
        }
        
        public static string MoveDevicesButtonText {
            get {
                return ResourceManager.GetString("MoveDevicesButtonText", resourceCulture);
            }
        }
        
        public static string NewButtonText {
            get {
                return ResourceManager.GetString("NewButtonText", resourceCulture);
            }
        }
        
        public static string NewTemplateButtonText {
            get {
                return ResourceManager.GetString("NewTemplateButtonText", resourceCulture);
            }
        }
        
        public static string NewUsersButtonText {
            get {
                return ResourceManager.GetString("NewUsersButtonText", resourceCulture);
            }
        }
        
        public static string OKButtonText {
            get {
                return ResourceManager.GetString("OKButtonText", resourceCulture);
            }
        }
        
        public static string OutOfServiceButtonText {
            get {
                return ResourceManager.GetString("OutOfServiceButtonText", resourceCulture);
            }
        }
        
        public static string PinButtonText {
            get {
                return ResourceManager.GetString("PinButtonText", resourceCulture);
            }
        }
        
        public static string PurgeButtonText {
            get {
                return ResourceManager.GetString("PurgeButtonText", resourceCulture);
            }
        }
        
        public static string ReallocatePortsButtonText {
            get {
                return ResourceManager.GetString("ReallocatePortsButtonText", resourceCulture);
            }
        }
        
        public static string RelinquishOwnershipButtonText {
            get {
                return ResourceManager.GetString("RelinquishOwnershipButtonText", resourceCulture);
            }
        }
        
        public static string RemoveAudioSourceButtonText {
            get {
                return ResourceManager.GetString("RemoveAudioSourceButtonText", resourceCulture);
            }
        }
        
        public static string RemoveFromRoleText {
            get {
                return ResourceManager.GetString("RemoveFromRoleText", resourceCulture);
            }
        }
        
        public static string RemoveMembershipButtonText {
            get {
                return ResourceManager.GetString("RemoveMembershipButtonText", resourceCulture);
            }
        }
        
        public static string RemoveVoiceServiceButtonText {
            get {
                return ResourceManager.GetString("RemoveVoiceServiceButtonText", resourceCulture);
            }
        }
        
        public static string SB534NResyncButtonText {
            get {
                return ResourceManager.GetString("SB534NResyncButtonText", resourceCulture);
            }
        }
        
        public static string SeatButtonText {
            get {
                return ResourceManager.GetString("SeatButtonText", resourceCulture);
            }
        }
        
        public static string SelectFileButtonText {
            get {
                return ResourceManager.GetString("SelectFileButtonText", resourceCulture);
            }
        }
        
        public static string SendTestEmailButtonText {
            get {
                return ResourceManager.GetString("SendTestEmailButtonText", resourceCulture);
            }
        }
        
        public static string SetAdministrationPasswordButtonText {
            get {
                return ResourceManager.GetString("SetAdministrationPasswordButtonText", resourceCulture);
            }
        }
        
        public static string SetAuthenticationPasswordButtonText {
            get {
                return ResourceManager.GetString("SetAuthenticationPasswordButtonText", resourceCulture);
            }
        }
        
        public static string SetFloatButtonText {
            get {
                return ResourceManager.GetString("SetFloatButtonText", resourceCulture);
            }
        }
        
        public static string SetOwnershipButtonText {
            get {
                return ResourceManager.GetString("SetOwnershipButtonText", resourceCulture);
            }
        }
        
        public static string SetPaginatingButtonText {
            get {
                return ResourceManager.GetString("SetPaginatingButtonText", resourceCulture);
            }
        }
        
        public static string SyncButtonText {
            get {
                return ResourceManager.GetString("SyncButtonText", resourceCulture);
            }
        }
        
        public static string SyncDevicesButtonText {
            get {
                return ResourceManager.GetString("SyncDevicesButtonText", resourceCulture);
            }
        }
        
        public static string TestButtonText {
            get {
                return ResourceManager.GetString("TestButtonText", resourceCulture);
            }
        }
        
        public static string TestLDAPButtonText {
            get {
                return ResourceManager.GetString("TestLDAPButtonText", resourceCulture);
            }
        }
        
        public static string UnassignButtontext {
            get {
                return ResourceManager.GetString("UnassignButtontext", resourceCulture);
            }
        }
        
        public static string UnlinkButtonText {
            get {
                return ResourceManager.GetString("UnlinkButtonText", resourceCulture);
            }
        }
        
        public static string UnlockAccountButtonText {
            get {
                return ResourceManager.GetString("UnlockAccountButtonText", resourceCulture);
            }
        }
        
        public static string UnlockLogonButtonText {
            get {
                return ResourceManager.GetString("UnlockLogonButtonText", resourceCulture);
            }
        }
        
        public static string UnpinButtonText {
            get {
                return ResourceManager.GetString("UnpinButtonText", resourceCulture);
            }
        }
        
        public static string UnseatButtonText {
            get {
                return ResourceManager.GetString("UnseatButtonText", resourceCulture);
            }
        }
        
        public static string UnseatUsers {
            get {
                return ResourceManager.GetString("UnseatUsers", resourceCulture);
            }
        }
        
        public static string UploadButtonText {
            get {
                return ResourceManager.GetString("UploadButtonText", resourceCulture);
            }
        }
    }
}
