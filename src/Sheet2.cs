namespace WelreBex {
    using System;
    using Excel = Microsoft.Office.Interop.Excel;
    
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(3)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name="FullTrust")]
    public sealed partial class Sheet2 : Microsoft.Office.Tools.Excel.Worksheet {
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        private object missing = System.Type.Missing;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Sheet2() : 
                base("Sheet2", "Sheet2") {
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        protected override void Initialize() {
            base.Initialize();
            Globals.Sheet2 = this;
            System.Windows.Forms.Application.EnableVisualStyles();
            this.InitializeCachedData();
            this.InitializeControls();
            this.InitializeComponents();
            this.InitializeData();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        protected override void FinishInitialization() {
            this.InternalStartup();
            this.OnStartup();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        protected override void InitializeDataBindings() {
            this.BeginInitialization();
            this.BindToData();
            this.EndInitialization();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        private void InitializeCachedData() {
            if ((this.DataHost == null)) {
                return;
            }
            if (this.DataHost.IsCacheInitialized) {
                this.DataHost.FillCachedData(this);
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        private void InitializeData() {
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        private void BindToData() {
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        private void BeginInitialization() {
            this.BeginInit();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        private void EndInitialization() {
            this.EndInit();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        private void InitializeControls() {
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        private void InitializeComponents() {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        
        private void Sheet2_Startup(object sender, System.EventArgs e) {
        }
        
        private void Sheet2_Shutdown(object sender, System.EventArgs e) {
        }
        
        private void InternalStartup() {
            this.Startup += new System.EventHandler(this.Sheet2_Startup);
            this.Shutdown += new System.EventHandler(this.Sheet2_Shutdown);
        }
        
        private Excel.Range Cell(int row, int col) {
            return ((Excel.Range)(this.Cells[row, col]));
        }
        
        private const int POS_IdCol = 2;
        
        private const int POS_ContestIdRow = 1;
        
        private const int POS_GameIdRow = 2;
        
        private const int POS_EntryRow = 4;
        
        private const int POS_EntryTeamIdCol = 1;
        
        private const int POS_BibCol = 2;
        
        private const int POS_TeamNameCol = 3;
        
        private const int POS_RoundNoCol = 5;
        
        private const int POS_TurnNoCol = 6;
        
        private const int POS_TurnIdCol = 7;
        
        public void SetGameInfo(int contestId, int gameId) {
            this.Cell(POS_ContestIdRow, POS_IdCol).Value2 = contestId;
            this.Cell(POS_GameIdRow, POS_IdCol).Value2 = gameId;
        }
        
        public void ClearEntryTeamInfo() {
            for (int row = (POS_EntryRow + 1); ((this.Cell(row, POS_EntryTeamIdCol).Value2 != null) 
                        || (this.Cell(row, POS_RoundNoCol).Value2 != null)); row++) {
                for (int col = POS_EntryTeamIdCol; (col <= POS_TurnIdCol); col++) {
                    this.Cell(row, col).Value2 = null;
                }
            }
        }
        
        public void SetEntryTeamInfo(int entryTeamId, int bib, string name) {
            int row = ((POS_EntryRow + 1) + this.GetEntryTeamTotalNo());
            this.Cell(row, POS_EntryTeamIdCol).Value2 = entryTeamId;
            this.Cell(row, POS_BibCol).Value2 = bib;
            this.Cell(row, POS_TeamNameCol).Value2 = name;
        }
        
        public int GetEntryTeamTotalNo() {
            int count = 0;
            while ((this.Cell(((POS_EntryRow + 1) + count), POS_EntryTeamIdCol).Value2 != null)) {
                count++;
            }
            return count;
        }
        
        public void SetTurnInfo(int roundNo, int turnNo, int turnId) {
            int row = (POS_EntryRow + 1);
            while ((this.Cell(row, POS_RoundNoCol).Value2 != null)) {
                row++;
            }
            this.Cell(row, POS_RoundNoCol).Value2 = roundNo;
            this.Cell(row, POS_TurnNoCol).Value2 = turnNo;
            this.Cell(row, POS_TurnIdCol).Value2 = turnId;
        }
        
        public bool GetTurnInfo(int roundNo, int turnNo, out int turnId) {
            turnId = -1;
            for (int row = (POS_EntryRow + 1); (this.Cell(row, POS_RoundNoCol).Value2 != null); row++) {
                if (((System.Convert.ToInt32(this.Cell(row, POS_RoundNoCol).Value2) == roundNo) 
                            && (System.Convert.ToInt32(this.Cell(row, POS_TurnNoCol).Value2) == turnNo))) {
                    turnId = System.Convert.ToInt32(this.Cell(row, POS_TurnIdCol).Value2);
                    return true;
                }
            }
            return false;
        }
    }
}
