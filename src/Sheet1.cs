namespace WelreBex {
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using Microsoft.Office.Tools.Excel;
    using Excel = Microsoft.Office.Interop.Excel;
    
    
    [Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(2)]
    [System.Security.Permissions.PermissionSet(System.Security.Permissions.SecurityAction.Demand, Name="FullTrust")]
    public sealed partial class Sheet1 : Microsoft.Office.Tools.Excel.Worksheet {
        
        private const int POS_ContestCol = 2;
        
        private const int POS_ContestRow = 1;
        
        private const int POS_GameRow = 2;
        
        private const int POS_EntryRow = 4;
        
        private const int POS_RoundNoCol = 1;
        
        private const int POS_TurnNoCol = 2;
        
        private const int POS_EntryTeamIDCol = 3;
        
        private const int POS_BibCol = 4;
        
        private const int POS_TeamNameCol = 5;
        
        private const int POS_CourseCol = 6;
        
        private const int POS_StatusCol = 7;
        
        private const int POS_RunTimeCol = 8;
        
        private const int POS_RunPointCol = 9;
        
        private const int POS_BonusResultStartCol = 10;
        
        private bool _showing;
        
        private int _turnTotalNo;
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        private object missing = System.Type.Missing;
        
        private System.Collections.Generic.Dictionary<string, int> _bonusResultCols = new System.Collections.Generic.Dictionary<string, int>();
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        public Sheet1() : 
                base("Sheet1", "Sheet1") {
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        protected override void Initialize() {
            base.Initialize();
            Globals.Sheet1 = this;
            System.Windows.Forms.Application.EnableVisualStyles();
            this.InitializeCachedData();
            this.InitializeControls();
            this.InitializeComponents();
            this.InitializeData();
        }
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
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
        
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Never)]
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
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        private void StartCaching(string MemberName) {
            this.DataHost.StartCaching(this, MemberName);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        private void StopCaching(string MemberName) {
            this.DataHost.StopCaching(this, MemberName);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        private bool IsCached(string MemberName) {
            return this.DataHost.IsCached(this, MemberName);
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
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        private bool NeedsFill(string MemberName) {
            return this.DataHost.NeedsFill(this, MemberName);
        }
        
        private void Sheet1_Startup(object sender, System.EventArgs e) {
            int bonusResultCnt = POS_BonusResultStartCol;
            while ((((Excel.Range)(this.Cells[POS_EntryRow, bonusResultCnt])).Value2 != null)) {
                string bresultName = ((Excel.Range)(this.Cells[POS_EntryRow, bonusResultCnt])).Value2.ToString();
                this._bonusResultCols.Add(bresultName, bonusResultCnt);
                bonusResultCnt++;
            }
            this._showing = false;
        }
        
        private void Sheet1_Shutdown(object sender, System.EventArgs e) {
        }
        
        private void InternalStartup() {
            this.Startup += new System.EventHandler(this.Sheet1_Startup);
            this.Shutdown += new System.EventHandler(this.Sheet1_Shutdown);
            this.Change += new Excel.DocEvents_ChangeEventHandler(this.Sheet1_Change);
        }

        
        /// <summary>
        /// The turns of a round; each has an IN and an OUT row in both rounds.
        /// </summary>
        public int TurnTotalNo {
            get {
                return this._turnTotalNo;
            }
            set {
                this._turnTotalNo = value;
            }
        }
        
        public void LoadBonusSpecs(string[] bsShortKeys) {
            for (int idx = 0; (idx < bsShortKeys.Length); idx++) {
                this._bonusResultCols.Add(bsShortKeys[idx], (Sheet1.POS_BonusResultStartCol + idx));
                ((Excel.Range)(Globals.Sheet1.Cells[Sheet1.POS_EntryRow, (Sheet1.POS_BonusResultStartCol + idx)])).Value2 = bsShortKeys[idx];
            }
        }
        
        public void ReverseResultEditing(int roundNo) {
            int entryRow = 1;
            object rowRoundNo;
            int theRoundNo;
            if ((roundNo == 2)) {
                entryRow = (entryRow + (this.TurnTotalNo * 2));
            }
            for (; (entryRow < (this.TurnTotalNo * 4)); entryRow = (entryRow + 2)) {
                rowRoundNo = ((Excel.Range)(Globals.Sheet1.Cells[(POS_EntryRow + entryRow), POS_RoundNoCol])).Value2;
                // A turn with one runner leaves the other course's row empty; that runner stays on its row.
                if (((rowRoundNo == null) 
                            || (((Excel.Range)(Globals.Sheet1.Cells[(POS_EntryRow + entryRow + 1), POS_RoundNoCol])).Value2 == null))) {
                    continue;
                }
                theRoundNo = System.Convert.ToInt32(rowRoundNo);
                if ((theRoundNo != roundNo)) {
                    return;
                }
                object resultRunTime = ((Excel.Range)(Globals.Sheet1.Cells[(POS_EntryRow + entryRow), POS_RunTimeCol])).Value2;
                object resultNextRunTime = ((Excel.Range)(Globals.Sheet1.Cells[(POS_EntryRow + entryRow + 1), POS_RunTimeCol])).Value2;
                ((Excel.Range)(Globals.Sheet1.Cells[(POS_EntryRow + entryRow), POS_RunTimeCol])).Value2 = resultNextRunTime;
                ((Excel.Range)(Globals.Sheet1.Cells[(POS_EntryRow + entryRow + 1), POS_RunTimeCol])).Value2 = resultRunTime;
                object resultStatus = ((Excel.Range)(Globals.Sheet1.Cells[(POS_EntryRow + entryRow), POS_StatusCol])).Value2;
                object resultNextStatus = ((Excel.Range)(Globals.Sheet1.Cells[(POS_EntryRow + entryRow + 1), POS_StatusCol])).Value2;
                ((Excel.Range)(Globals.Sheet1.Cells[(POS_EntryRow + entryRow), POS_StatusCol])).Value2 = resultNextStatus;
                ((Excel.Range)(Globals.Sheet1.Cells[(POS_EntryRow + entryRow + 1), POS_StatusCol])).Value2 = resultStatus;
                for (int bonusIdx = 0; (bonusIdx < this._bonusResultCols.Count); bonusIdx++) {
                    object resultBonus = ((Excel.Range)(Globals.Sheet1.Cells[(POS_EntryRow + entryRow), (POS_BonusResultStartCol + bonusIdx)])).Value2;
                    object resultNextBonus = ((Excel.Range)(Globals.Sheet1.Cells[(POS_EntryRow + entryRow + 1), (POS_BonusResultStartCol + bonusIdx)])).Value2;
                    ((Excel.Range)(Globals.Sheet1.Cells[(POS_EntryRow + entryRow), (POS_BonusResultStartCol + bonusIdx)])).Value2 = resultNextBonus;
                    ((Excel.Range)(Globals.Sheet1.Cells[(POS_EntryRow + entryRow + 1), (POS_BonusResultStartCol + bonusIdx)])).Value2 = resultBonus;
                }
            }
        }

        public void SetTurnInfo(int roundNo, int turnNo, int entryTeamId, int bib, string teamName, string cource) {
            int rStartRow = POS_EntryRow;
            if ((roundNo == 2)) {
                rStartRow = (rStartRow + (this.TurnTotalNo * 2));
            }
            int rEvenRow = 0;
            if ((cource.CompareTo("OUT") == 0)) {
                rEvenRow = 1;
            }
            int runnerRowPos = ((rStartRow + (turnNo * 2)) + (rEvenRow - 1));
            ((Excel.Range)(this.Cells[runnerRowPos, POS_RoundNoCol])).Value2 = roundNo;
            ((Excel.Range)(this.Cells[runnerRowPos, POS_TurnNoCol])).Value2 = turnNo;
            ((Excel.Range)(this.Cells[runnerRowPos, POS_EntryTeamIDCol])).Value2 = entryTeamId.ToString();
            ((Excel.Range)(this.Cells[runnerRowPos, POS_BibCol])).Value2 = bib;
            ((Excel.Range)(this.Cells[runnerRowPos, POS_TeamNameCol])).Value2 = teamName;
            ((Excel.Range)(this.Cells[runnerRowPos, POS_CourseCol])).Value2 = cource;
        }
        
        public void SetRunnerResults(int roundNo, int turnNo, int entryTeamId, TalraDorRM.RunnerStatus status, Nullable<int> runTime, Nullable<int> runPoint, string[] bonusResults) {
            int runnerRowPos = this.FindTurnRunnerRowEntry(roundNo, turnNo, entryTeamId);
            for (int idx = 0; (idx < this._bonusResultCols.Count); idx++) {
                ((Excel.Range)(this.Cells[runnerRowPos, (POS_BonusResultStartCol + idx)])).Value2 = "";
            }
            ((Excel.Range)(this.Cells[runnerRowPos, POS_StatusCol])).Value2 = status.ToString();
            ((Excel.Range)(this.Cells[runnerRowPos, POS_RunTimeCol])).Value2 = runTime;
            ((Excel.Range)(this.Cells[runnerRowPos, POS_RunPointCol])).Value2 = runPoint;
            if ((bonusResults != null)) {
                foreach (string bonusKey in bonusResults) {
                    int col = this._bonusResultCols[bonusKey];
                    ((Excel.Range)(this.Cells[runnerRowPos, col])).Value2 = "OK";
                }
            }
        }
        
        public void SetRunnerPoint(int index, int runnerPoint) {
            ((Excel.Range)(this.Cells[(POS_EntryRow + index), POS_RunPointCol])).Value2 = runnerPoint;
        }
        
        private int FindTurnRunnerRowEntry(int roundNo, int turnNo, int entryTeamId) {
            int ret = 0;
            for (int entryCnt = 1; (entryCnt <= (this.TurnTotalNo * 4)); entryCnt++) {
                // A turn with one runner leaves the other course's row empty.
                string rRoundNo = System.Convert.ToString(((Excel.Range)(this.Cells[(POS_EntryRow + entryCnt), POS_RoundNoCol])).Value2);
                string rTurnNo = System.Convert.ToString(((Excel.Range)(this.Cells[(POS_EntryRow + entryCnt), POS_TurnNoCol])).Value2);
                string rEntryTeamId = System.Convert.ToString(((Excel.Range)(this.Cells[(POS_EntryRow + entryCnt), POS_EntryTeamIDCol])).Value2);
                if ((((roundNo.ToString().CompareTo(rRoundNo) == 0) 
                            && (turnNo.ToString().CompareTo(rTurnNo) == 0)) 
                            && (entryTeamId.ToString().CompareTo(rEntryTeamId) == 0))) {
                    ret = (entryCnt + POS_EntryRow);
                    break;
                }
            }
            return ret;
        }
        
        public void SetGameInfo(string contest, string game) {
            ((Excel.Range)(this.Cells[POS_ContestRow, POS_ContestCol])).Value2 = contest;
            ((Excel.Range)(this.Cells[POS_GameRow, POS_ContestCol])).Value2 = game;
        }
        
        public void StartShow() {
            this._showing = true;
            this.ClearDirtyStatus();
        }
        
        public void EndShow() {
            this._showing = false;
        }
        
        public void ClearDirtyStatus() {
            for (int entryCnt = 1; (entryCnt <= (this.TurnTotalNo * 4)); entryCnt++) {
                ((Excel.Range)(this.Cells[(POS_EntryRow + entryCnt), (POS_BonusResultStartCol + this._bonusResultCols.Count)])).Value2 = "";
            }
        }
        
        private void Sheet1_Change(Excel.Range Target) {
            if (this._showing) {
                return;
            }
            int nowRow = Target.Row;
            int nowCol = Target.Column;
            // A refused value is emptied, and that write comes back here: an emptied cell is
            // neither checked nor marked, so each refusal shows its message once.
            if ((Target.Value2 == null)) {
                return;
            }
            if (((nowRow > POS_EntryRow) 
                        && (nowCol <= ((POS_BonusResultStartCol + this._bonusResultCols.Count) - 1)))) {
                if (((nowCol == POS_RunTimeCol) 
                            || (nowCol == POS_RunPointCol))) {
                    int inputedValue;
                    if ((int.TryParse(((Excel.Range)(this.Cells[nowRow, nowCol])).Value2.ToString(), out inputedValue) == false)) {
                        MessageBox.Show("RunTime and RunPoint should be integer number by 0.1 sec!");
                        ((Excel.Range)(this.Cells[nowRow, nowCol])).Value2 = null;
                        return;
                    }
                }
                if ((nowCol == POS_StatusCol)) {
                    string inputedStatus = ((Excel.Range)(this.Cells[nowRow, nowCol])).Value2.ToString();
                    if (((((inputedStatus.CompareTo("DECLINED") != 0) 
                                && (inputedStatus.CompareTo("COMPLETED") != 0)) 
                                && (inputedStatus.CompareTo("READY") != 0)) 
                                && ((inputedStatus.CompareTo("RETIRED") != 0) 
                                && (inputedStatus.CompareTo("OBSTRUCTED") != 0)))) {
                        MessageBox.Show("Status should be READY|COMPLETED|RETIRED|OBSTRUCTED|DECLINED");
                        ((Excel.Range)(this.Cells[nowRow, nowCol])).Value2 = null;
                        return;
                    }
                    if (((inputedStatus.CompareTo("RETIRED") == 0) 
                                || (inputedStatus.CompareTo("OBSTRUCTED") == 0))) {
                        ((Excel.Range)(this.Cells[nowRow, POS_RunTimeCol])).Value2 = 1200;
                        if ((inputedStatus.CompareTo("OBSTRUCTED") == 0)) {
                            this.ClearAllBonusResults(nowRow);
                        }
                    }
                    if (((inputedStatus.CompareTo("DECLINED") == 0) 
                                || (inputedStatus.CompareTo("READY") == 0))) {
                        ((Excel.Range)(this.Cells[nowRow, POS_RunTimeCol])).Value2 = null;
                        ((Excel.Range)(this.Cells[nowRow, POS_RunPointCol])).Value2 = null;
                        this.ClearAllBonusResults(nowRow);
                    }
                }
                if (((POS_BonusResultStartCol <= nowCol) 
                            && (nowCol < (POS_BonusResultStartCol + this._bonusResultCols.Count)))) {
                    string inputedStatus = ((Excel.Range)(this.Cells[nowRow, nowCol])).Value2.ToString();
                    if (((inputedStatus.CompareTo("OK") != 0) 
                                && (inputedStatus.CompareTo("NG") != 0))) {
                        MessageBox.Show("Bonus Results should be \'OK\' or \'NG\'!");
                        ((Excel.Range)(this.Cells[nowRow, nowCol])).Value2 = null;
                        return;
                    }
                }
                ((Excel.Range)(this.Cells[nowRow, (POS_BonusResultStartCol + this._bonusResultCols.Count)])).Value2 = "D";
            }
        }
        
        private void ClearAllBonusResults(int row) {
            for (int bonusIdx = 0; (bonusIdx < this._bonusResultCols.Count); bonusIdx++) {
                ((Excel.Range)(this.Cells[row, (POS_BonusResultStartCol + bonusIdx)])).Value2 = null;
            }
        }
        
        public System.Collections.Generic.IEnumerable<int> GetTurnRunnerIndex() {
            for (int entryCnt = 1; (entryCnt <= (this.TurnTotalNo * 4)); entryCnt++) {
                if (((Excel.Range)(this.Cells[(POS_EntryRow + entryCnt), (POS_BonusResultStartCol + this._bonusResultCols.Count)])).Value2 == null) {
                    continue;
                }
                if ((((Excel.Range)(this.Cells[(POS_EntryRow + entryCnt), (POS_BonusResultStartCol + this._bonusResultCols.Count)])).Value2.ToString().CompareTo("D") == 0)) {
                    yield return entryCnt;
                }
            }
        }
        
        public void GetTurnRunnerResults(int rowIndex, out int roundNo, out int turnNo, out string entryTeamId, out string cource, out string status, out int runTime, out string[] bonusResults) {
            string resultRoundNo = ((Excel.Range)(this.Cells[(POS_EntryRow + rowIndex), POS_RoundNoCol])).Value2.ToString();
            string resultTurnNo = ((Excel.Range)(this.Cells[(POS_EntryRow + rowIndex), POS_TurnNoCol])).Value2.ToString();
            entryTeamId = ((Excel.Range)(this.Cells[(POS_EntryRow + rowIndex), POS_EntryTeamIDCol])).Value2.ToString();
            string resultRunTime = System.Convert.ToString(((Excel.Range)(this.Cells[(POS_EntryRow + rowIndex), POS_RunTimeCol])).Value2);
            status = System.Convert.ToString(((Excel.Range)(this.Cells[(POS_EntryRow + rowIndex), POS_StatusCol])).Value2);
            cource = ((Excel.Range)(this.Cells[(POS_EntryRow + rowIndex), POS_CourseCol])).Value2.ToString();
            int.TryParse(resultRoundNo, out roundNo);
            int.TryParse(resultTurnNo, out turnNo);
            int.TryParse(resultRunTime, out runTime);
            List<string> getBonusResults = new List<string>();
            for (int bonusIdx = 0; (bonusIdx < this._bonusResultCols.Count); bonusIdx++) {
                if ((((Excel.Range)(this.Cells[(POS_EntryRow + rowIndex), (POS_BonusResultStartCol + bonusIdx)])).Value2 != null)) {
                    string resultBonus = ((Excel.Range)(this.Cells[(POS_EntryRow + rowIndex), (POS_BonusResultStartCol + bonusIdx)])).Value2.ToString();
                    if ((resultBonus.CompareTo("OK") == 0)) {
                        getBonusResults.Add(((Excel.Range)(this.Cells[POS_EntryRow, (POS_BonusResultStartCol + bonusIdx)])).Value2.ToString());
                    }
                }
            }
            bonusResults = getBonusResults.ToArray();
        }
        
        public bool GetTeamResult(int bib, string course, out string name, out int runTime, out string[] bonus) {
            name = "";
            runTime = 0;
            bonus = null;
            bool bFind = false;
            int runnerRowPos = (POS_EntryRow + 1);
            while ((runnerRowPos <= (POS_EntryRow + (this.TurnTotalNo * 4)))) {
                object rBib = ((Excel.Range)(this.Cells[runnerRowPos, POS_BibCol])).Value2;
                if (((rBib != null) 
                            && (bib == int.Parse(rBib.ToString())))) {
                    string rCourse = ((Excel.Range)(this.Cells[runnerRowPos, POS_CourseCol])).Value2.ToString();
                    if ((course.CompareTo(rCourse) == 0)) {
                        bFind = true;
                        name = ((Excel.Range)(this.Cells[runnerRowPos, POS_TeamNameCol])).Value2.ToString();
                        string ttime = System.Convert.ToString(((Excel.Range)(this.Cells[runnerRowPos, POS_RunTimeCol])).Value2);
                        int.TryParse(ttime, out runTime);
                        Dictionary<string, int> bonusCols = new Dictionary<string, int>();
                        bonusCols.Add("MC", (POS_BonusResultStartCol + 1));
                        bonusCols.Add("SST", (POS_BonusResultStartCol + 2));
                        bonusCols.Add("SSS", (POS_BonusResultStartCol + 3));
                        bonusCols.Add("ST", (POS_BonusResultStartCol + 4));
                        bonusCols.Add("GI", (POS_BonusResultStartCol + 6));
                        List<string> clearedBonuses = new List<string>();
                        foreach (string bonusKey in bonusCols.Keys) {
                            if ((((Excel.Range)(this.Cells[runnerRowPos, bonusCols[bonusKey]])).Value2 != null)) {
                                string bonusResult = ((Excel.Range)(this.Cells[runnerRowPos, bonusCols[bonusKey]])).Value2.ToString();
                                if ((bonusResult.CompareTo("OK") == 0)) {
                                    clearedBonuses.Add(bonusKey);
                                }
                            }
                        }
                        bonus = clearedBonuses.ToArray();
                        break;
                    }
                }
                runnerRowPos = (runnerRowPos + 1);
            }
            return bFind;
        }
    }
}
