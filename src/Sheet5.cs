namespace WelreBex {
    using System;
    using Excel = Microsoft.Office.Interop.Excel;
    
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(5)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name="FullTrust")]
    public sealed partial class Sheet5 : Microsoft.Office.Tools.Excel.Worksheet {
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        private object missing = System.Type.Missing;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Sheet5() : 
                base("Sheet5", "Sheet5") {
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        protected override void Initialize() {
            base.Initialize();
            Globals.Sheet5 = this;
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
        
        private void Sheet5_Startup(object sender, System.EventArgs e) {
        }
        
        private void Sheet5_Shutdown(object sender, System.EventArgs e) {
        }
        
        private void InternalStartup() {
            this.Startup += new System.EventHandler(this.Sheet5_Startup);
            this.Shutdown += new System.EventHandler(this.Sheet5_Shutdown);
        }
        
        private Excel.Range Cell(int row, int col) {
            return ((Excel.Range)(this.Cells[row, col]));
        }
        
        private const int POS_ValueCol = 2;
        
        private const int POS_IdRow = 1;
        
        private const int POS_NameRow = 2;
        
        private const int POS_MemoRow = 3;
        
        private const int POS_CourceRow = 4;
        
        private const int POS_BonusRow = 6;
        
        private const int POS_BonusIdCol = 1;
        
        private const int POS_BonusNameCol = 2;
        
        private const int POS_BonusShortNameCol = 3;
        
        private const int POS_BonusSpecificationCol = 4;
        
        private const int POS_BonusPointCol = 5;
        
        private const int POS_BonusClearOrderCol = 6;
        
        public GameSpecInfo GetGameSpecInfo() {
            return new GameSpecInfo {
                Id = System.Convert.ToString(this.Cell(POS_IdRow, POS_ValueCol).Value2),
                Name = System.Convert.ToString(this.Cell(POS_NameRow, POS_ValueCol).Value2),
                Memo = System.Convert.ToString(this.Cell(POS_MemoRow, POS_ValueCol).Value2),
                CourceName = System.Convert.ToString(this.Cell(POS_CourceRow, POS_ValueCol).Value2)
            };
        }
        
        public void SetGameSpecInfo(GameSpecInfo gameSpecInfo) {
            this.Cell(POS_IdRow, POS_ValueCol).Value2 = gameSpecInfo.Id;
            this.Cell(POS_NameRow, POS_ValueCol).Value2 = gameSpecInfo.Name;
            this.Cell(POS_MemoRow, POS_ValueCol).Value2 = gameSpecInfo.Memo;
            this.Cell(POS_CourceRow, POS_ValueCol).Value2 = gameSpecInfo.CourceName;
        }
        
        public BonusSpecInfo[] GetBonusSpecInfo() {
            System.Collections.Generic.List<BonusSpecInfo> ret = new System.Collections.Generic.List<BonusSpecInfo>();
            for (int row = (POS_BonusRow + 1); (this.Cell(row, POS_BonusNameCol).Value2 != null); row++) {
                ret.Add(new BonusSpecInfo {
                    Id = System.Convert.ToString(this.Cell(row, POS_BonusIdCol).Value2),
                    Name = System.Convert.ToString(this.Cell(row, POS_BonusNameCol).Value2),
                    ShortName = System.Convert.ToString(this.Cell(row, POS_BonusShortNameCol).Value2),
                    Specification = System.Convert.ToString(this.Cell(row, POS_BonusSpecificationCol).Value2),
                    Point = System.Convert.ToInt32(this.Cell(row, POS_BonusPointCol).Value2),
                    ClearOrder = System.Convert.ToInt32(this.Cell(row, POS_BonusClearOrderCol).Value2)
                });
            }
            return ret.ToArray();
        }
        
        public void SetBonusSpecInfo(BonusSpecInfo[] bonusSpecInfos) {
            for (int row = (POS_BonusRow + 1); (this.Cell(row, POS_BonusNameCol).Value2 != null); row++) {
                for (int col = POS_BonusIdCol; (col <= POS_BonusClearOrderCol); col++) {
                    this.Cell(row, col).Value2 = null;
                }
            }
            for (int idx = 0; (idx < bonusSpecInfos.Length); idx++) {
                int row = ((POS_BonusRow + 1) + idx);
                this.Cell(row, POS_BonusIdCol).Value2 = bonusSpecInfos[idx].Id;
                this.Cell(row, POS_BonusNameCol).Value2 = bonusSpecInfos[idx].Name;
                this.Cell(row, POS_BonusShortNameCol).Value2 = bonusSpecInfos[idx].ShortName;
                this.Cell(row, POS_BonusSpecificationCol).Value2 = bonusSpecInfos[idx].Specification;
                this.Cell(row, POS_BonusPointCol).Value2 = bonusSpecInfos[idx].Point;
                this.Cell(row, POS_BonusClearOrderCol).Value2 = bonusSpecInfos[idx].ClearOrder;
            }
        }
    }
}
