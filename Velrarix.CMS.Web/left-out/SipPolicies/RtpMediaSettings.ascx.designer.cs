namespace Velrarix.CMS.Web.SipPolicies {
    
    
    public partial class RtpMediaSettings {
        
        /// <summary>
        /// lblPreferredCodec 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblPreferredCodec;
        
        /// <summary>
        /// ddlPreferredCodec 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlPreferredCodec;
        
        /// <summary>
        /// lblBypassMedia 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblBypassMedia;
        
        /// <summary>
        /// chkBypassMedia 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkBypassMedia;
        
        /// <summary>
        /// lblRtpDscp 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblRtpDscp;
        
        /// <summary>
        /// txtRtpDscp 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::DscpValue txtRtpDscp;
        
        /// <summary>
        /// lblUdpSipSignalling 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblUdpSipSignalling;
        
        /// <summary>
        /// chkUdpSipSignallingEnabled 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSCheckBox chkUdpSipSignallingEnabled;
        
        /// <summary>
        /// lblSipSignallingProtocol 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblSipSignallingProtocol;
        
        /// <summary>
        /// ddlSipSignallingProtocol 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::Velrarix.CMS.Web.Controls.CMSDropDownList ddlSipSignallingProtocol;
        
        /// <summary>
        /// lblSIPSignallingDSCP 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::System.Web.UI.WebControls.Label lblSIPSignallingDSCP;
        
        /// <summary>
        /// txtSipSignallingDscp 控件。
        /// </summary>
        /// <remarks>
        /// 自动生成的字段。
        /// 若要进行修改，请将字段声明从设计器文件移到代码隐藏文件。
        /// </remarks>
        protected global::DscpValue txtSipSignallingDscp;
    }
}
