namespace WelreBex.TalraDorRM {
    using System.Runtime.Serialization;
    
    
    [System.Diagnostics.DebuggerStepThroughAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="EntryTeamResultInfo", Namespace="http://schemas.datacontract.org/2004/07/TalraDorTrackingSystemServer")]
    [System.SerializableAttribute()]
    public partial class EntryTeamResultInfo : object, System.Runtime.Serialization.IExtensibleDataObject {
        
        [System.NonSerializedAttribute()]
        private System.Runtime.Serialization.ExtensionDataObject extensionDataField;
        
        private int BibField;
        
        private int EntryTeamIdField;
        
        private System.Nullable<int> ModelPointField;
        
        private System.Nullable<int> RankField;
        
        private string TeamNameField;
        
        private long TeamRegIdField;
        
        private System.Nullable<int> TotalPointField;
        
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
        public int EntryTeamId {
            get {
                return this.EntryTeamIdField;
            }
            set {
                this.EntryTeamIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> ModelPoint {
            get {
                return this.ModelPointField;
            }
            set {
                this.ModelPointField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> Rank {
            get {
                return this.RankField;
            }
            set {
                this.RankField = value;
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
        public long TeamRegId {
            get {
                return this.TeamRegIdField;
            }
            set {
                this.TeamRegIdField = value;
            }
        }
        
        [System.Runtime.Serialization.DataMemberAttribute()]
        public System.Nullable<int> TotalPoint {
            get {
                return this.TotalPointField;
            }
            set {
                this.TotalPointField = value;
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
