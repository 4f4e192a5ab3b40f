namespace Velrarix.CMS.Maintenance
{
    /// <summary>
    /// The operation to run; an unattended run reads it as the number of [ACTION] ActionType.
    /// ExecuteAllScripts, the default there, is no operation of the main window, which starts none
    /// for it.
    /// </summary>
    public enum eCommandType
    {
        Create = 0,
        Delete = 1,
        Upgrade = 2,
        ConfigureSecurity = 3,
        ExecuteAllScripts = 4,
    }

    /// <summary>
    /// The exit code of the program; Success is 0, what Main returns when nothing set a code.
    /// </summary>
    public enum eExitCode
    {
        Success = 0,
        InvalidCommandLine = 1,
        InitialisationFailure = 2,
        ReadinessCheckFailed = 3,
        ScriptErrors = 4,
        Cancelled = 5,
    }

    /// <summary>
    /// The kind of login of a security principal; an unattended run reads it as the number of
    /// SecurityType in the *_SECURITY sections. Every kind but CustomSQL is a Windows account.
    /// </summary>
    public enum eSecurityType
    {
        None = 0,
        StandardWindows = 1,
        CustomSQL = 2,
    }

    /// <summary>
    /// The servers that get a security principal; the values index ConnectionData.SecurityData, so
    /// they run 0, 1, 2… with no gaps.
    /// </summary>
    public enum eServerType
    {
        Web = 0,
        Communications = 1,
        Integration = 2,
        Maintenance = 3,
        Scheduler = 4,
    }

    /// <summary>
    /// The installed parts, in the order of eServerType: an unattended run indexes
    /// ConnectionData.SecurityData with them.
    /// </summary>
    public enum eInstall
    {
        Web = 0,
        CommsServer = 1,
        IntegrationServer = 2,
        MaintenanceServer = 3,
        SchedulerServer = 4,
    }

    /// <summary>
    /// How the security principals are chosen, in the order of the security form's list.
    /// </summary>
    public enum eCustomisedSecurityType
    {
        StandardSecurity = 0,
        SingleCustomSecurityPrincipal = 1,
        MultipleCustomSecurityPrincipals = 2,
    }
}
