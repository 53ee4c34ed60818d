namespace WelreBex.TalraDorRM {
    using System.Runtime.Serialization;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Runtime.Serialization", "4.0.0.0")]
    [System.Runtime.Serialization.DataContractAttribute(Name="RunnerStatus", Namespace="http://schemas.datacontract.org/2004/07/TalraDorTrackingSystemServer")]
    public enum RunnerStatus : int {
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        UNKNOWN = 0,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        READY = 1,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        COMPLETED = 2,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        RETIRED = 3,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        OBSTRUCTED = 4,
        
        [System.Runtime.Serialization.EnumMemberAttribute()]
        DECLINED = 5,
    }
}
