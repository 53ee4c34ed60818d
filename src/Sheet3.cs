namespace WelreBex {
    using System;
    using Excel = Microsoft.Office.Interop.Excel;
    
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(4)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name="FullTrust")]
    public sealed partial class Sheet3 : Microsoft.Office.Tools.Excel.Worksheet {
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        private object missing = System.Type.Missing;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Sheet3() : 
                base("Sheet3", "Sheet3") {
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        protected override void Initialize() {
            base.Initialize();
            Globals.Sheet3 = this;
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
        
        private void Sheet3_Startup(object sender, System.EventArgs e) {
        }
        
        private void Sheet3_Shutdown(object sender, System.EventArgs e) {
        }
        
        private void InternalStartup() {
            this.Startup += new System.EventHandler(this.Sheet3_Startup);
            this.Shutdown += new System.EventHandler(this.Sheet3_Shutdown);
        }
        
        private Excel.Range Cell(int row, int col) {
            return ((Excel.Range)(this.Cells[row, col]));
        }
        
        private const int POS_EntryRow = 1;
        
        private const int POS_BibCol = 1;
        
        private const int POS_TeamRegIdCol = 2;
        
        private const int POS_TeamNameCol = 3;
        
        private const int POS_ModelPointCol = 4;
        
        private const int POS_TotalRunPointCol = 5;
        
        private const int POS_TotalPointCol = 6;
        
        private const int POS_RankCol = 7;
        
        public void ClearTeamsResults() {
            for (int row = (POS_EntryRow + 1); (this.Cell(row, POS_TeamNameCol).Value2 != null); row++) {
                for (int col = POS_BibCol; (col <= POS_RankCol); col++) {
                    this.Cell(row, col).Value2 = null;
                }
            }
        }
        
        public void AddTeamResult(int bib, long teamRegId, string teamName, Nullable<double> modelPoint, Nullable<int> totalRunPoint, Nullable<int> totalPoint, Nullable<int> rank) {
            int row = (POS_EntryRow + 1);
            while ((this.Cell(row, POS_TeamNameCol).Value2 != null)) {
                row++;
            }
            this.Cell(row, POS_BibCol).Value2 = bib;
            this.Cell(row, POS_TeamRegIdCol).Value2 = teamRegId;
            this.Cell(row, POS_TeamNameCol).Value2 = teamName;
            this.Cell(row, POS_ModelPointCol).Value2 = modelPoint;
            this.Cell(row, POS_TotalRunPointCol).Value2 = totalRunPoint;
            this.Cell(row, POS_TotalPointCol).Value2 = totalPoint;
            this.Cell(row, POS_RankCol).Value2 = rank;
        }
        
        /// <summary>
        /// Reads the row after the index rows already read and advances index; 0 when no row is
        /// left. The sheet shows model points and the service stores hundredths, so 12.34 is handed
        /// back as 1234.
        /// </summary>
        public int GetTeamResult(out int teamRegId, out string bib, out string teamName, out Nullable<int> modelPoint, out Nullable<int> point, out Nullable<int> rank, ref int index) {
            int row = ((POS_EntryRow + 1) + index);
            teamRegId = 0;
            bib = null;
            teamName = null;
            modelPoint = null;
            point = null;
            rank = null;
            if ((this.Cell(row, POS_TeamNameCol).Value2 == null)) {
                return 0;
            }
            teamRegId = System.Convert.ToInt32(this.Cell(row, POS_TeamRegIdCol).Value2);
            bib = System.Convert.ToString(this.Cell(row, POS_BibCol).Value2);
            teamName = System.Convert.ToString(this.Cell(row, POS_TeamNameCol).Value2);
            if ((this.Cell(row, POS_ModelPointCol).Value2 != null)) {
                modelPoint = ((int)(System.Math.Round((System.Convert.ToDouble(this.Cell(row, POS_ModelPointCol).Value2) * 100))));
            }
            if ((this.Cell(row, POS_TotalPointCol).Value2 != null)) {
                point = System.Convert.ToInt32(this.Cell(row, POS_TotalPointCol).Value2);
            }
            if ((this.Cell(row, POS_RankCol).Value2 != null)) {
                rank = System.Convert.ToInt32(this.Cell(row, POS_RankCol).Value2);
            }
            index++;
            return index;
        }
    }
}
