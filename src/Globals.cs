namespace WelreBex {
    
    
    /// <summary>
    /// The workbook and its sheets; each host item sets itself in its Initialize.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
    internal sealed partial class Globals {
        
        private Globals() {
        }
        
        internal static ThisWorkbook ThisWorkbook { get; set; }
        
        internal static Sheet1 Sheet1 { get; set; }
        
        internal static Sheet2 Sheet2 { get; set; }
        
        internal static Sheet3 Sheet3 { get; set; }
        
        internal static Sheet4 Sheet4 { get; set; }
        
        internal static Sheet5 Sheet5 { get; set; }
        
        internal static Sheet6 Sheet6 { get; set; }
        
        internal static Sheet7 Sheet7 { get; set; }
        
        internal static Sheet8 Sheet8 { get; set; }
        
        internal static Sheet9 Sheet9 { get; set; }
    }
}
