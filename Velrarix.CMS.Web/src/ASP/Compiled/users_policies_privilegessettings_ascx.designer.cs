namespace ASP
{
public partial class users_policies_privilegessettings_ascx {
    
    /// <summary>
    /// Profile property.
    /// </summary>
    /// <remarks>
    /// Auto-generated property.
    /// </remarks>
    protected new global::System.Web.Profile.DefaultProfile Profile {
        get {
            return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
        }
    }
    
    /// <summary>
    /// ApplicationInstance property.
    /// </summary>
    /// <remarks>
    /// Auto-generated property.
    /// </remarks>
    protected new global::ASP.global_asax ApplicationInstance {
        get {
            return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
        }
    }
}
}
