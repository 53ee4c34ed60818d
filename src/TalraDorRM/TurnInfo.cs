namespace WelreBex.TalraDorRM {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TurnInfo", Namespace="http://schemas.datacontract.org/2004/07/TalraDorTrackingSystemServer")]
    [System.SerializableAttribute()]
    public partial class TurnInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int InCourseRunnerIdField;
        
        private int NoField;
        
        private int OutCourseRunnerIdField;
        
        private int TurnIdField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int InCourseRunnerId {
            get {
                return this.InCourseRunnerIdField;
            }
            set {
                this.InCourseRunnerIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int No {
            get {
                return this.NoField;
            }
            set {
                this.NoField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int OutCourseRunnerId {
            get {
                return this.OutCourseRunnerIdField;
            }
            set {
                this.OutCourseRunnerIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int TurnId {
            get {
                return this.TurnIdField;
            }
            set {
                this.TurnIdField = value;
            }
        }
    }
}
