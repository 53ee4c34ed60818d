namespace WelreBex.TalraDorRM {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="TeamTotalResult", Namespace="http://schemas.datacontract.org/2004/07/TalraDorTrackingSystemServer")]
    [System.SerializableAttribute()]
    public partial class TeamTotalResult : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int BibField;
        
        private System.Nullable<int> Round1RunPointField;
        
        private System.Nullable<int> Round2RunPointField;
        
        private string TeamNameField;
        
        private System.Nullable<int> TotalRunPointField;
        
        public System.Runtime.Serialization.ExtensionDataObject ExtensionData {
            get {
                return this.extensionDataField;
            }
            set {
                this.extensionDataField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public int Bib {
            get {
                return this.BibField;
            }
            set {
                this.BibField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Round1RunPoint {
            get {
                return this.Round1RunPointField;
            }
            set {
                this.Round1RunPointField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Round2RunPoint {
            get {
                return this.Round2RunPointField;
            }
            set {
                this.Round2RunPointField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public string TeamName {
            get {
                return this.TeamNameField;
            }
            set {
                this.TeamNameField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TotalRunPoint {
            get {
                return this.TotalRunPointField;
            }
            set {
                this.TotalRunPointField = value;
            }
        }
    }
}
