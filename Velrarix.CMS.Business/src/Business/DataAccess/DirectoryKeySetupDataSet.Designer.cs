#pragma warning disable 1591

namespace Velrarix.CMS.Business.DataAccess {
    
    
    /// <summary>
    ///Represents a strongly typed in-memory cache of data.
    ///</summary>
    public partial class DirectoryKeySetupDataSet : global::System.Data.DataSet {
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("System.Data.Design.TypedDataSetGenerator", "17.0.0.0")]
        public delegate void VoiceServiceKeyEntry_LinkRowChangeEventHandler(object sender, VoiceServiceKeyEntry_LinkRowChangeEvent e);
    }
}

#pragma warning restore 1591
