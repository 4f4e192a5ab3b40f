#pragma warning disable 1591

namespace Velrarix.CMS.Business.DataAccess {
    
    
    public partial class NetworkServicesDataSet : global::System.Data.DataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void SoftClientWebServerRowChangeEventHandler(object sender, SoftClientWebServerRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void SystemLogServerAddressRowChangeEventHandler(object sender, SystemLogServerAddressRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void SystemLogServerRowChangeEventHandler(object sender, SystemLogServerRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void TranslationServiceAddressRowChangeEventHandler(object sender, TranslationServiceAddressRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void TranslationServiceRowChangeEventHandler(object sender, TranslationServiceRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void VoiceRecorderAddressRowChangeEventHandler(object sender, VoiceRecorderAddressRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void VoiceRecorderRowChangeEventHandler(object sender, VoiceRecorderRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void WebRTCGatewayAddressRegionMapRowChangeEventHandler(object sender, WebRTCGatewayAddressRegionMapRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void WebRTCGatewayAddressRowChangeEventHandler(object sender, WebRTCGatewayAddressRowChangeEvent e);
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void WebRTCGatewayRowChangeEventHandler(object sender, WebRTCGatewayRowChangeEvent e);
    }
}

#pragma warning restore 1591
