/*
 * Keeps a race schedule on an Excel worksheet. The sheet has a header with game name, area name,
 * turn count and round number, and one row per turn holding bib, team name and team ID for two
 * course column groups. Initialize registers the instance in Globals.Sheet4, and every read and
 * write method goes through that reference, so they all depend on Initialize having run. The
 * static CPOS column fields are shared state: ReverseCource swaps them between the left group
 * (columns 1-3) and the right group (columns 4-6). SetTeamInfo and GetEntryTurnInfos both address
 * cells through those fields, so they follow whichever swap is current. GetEntryTurnInfos reads
 * only as many turn rows as the count stored by SetTurnNo, so rows written past that count are not
 * read back.
 */
namespace WelreBex {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using Microsoft.Office.Tools.Excel;
    

    [global::Microsoft.VisualStudio.Tools.Applications.Runtime.StartupObjectAttribute(1)]
    [global::System.Security.Permissions.PermissionSetAttribute(global::System.Security.Permissions.SecurityAction.Demand, Name="FullTrust")]
    public sealed class Sheet4 : Microsoft.Office.Tools.Excel.Worksheet {
        
        /// <summary>
        /// Empty handler attached to Startup by InternalStartup; startup logic for this sheet
        /// belongs here.
        /// </summary>
        private void Sheet4_Startup(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Empty handler attached to Shutdown by InternalStartup.
        /// </summary>
        private void Sheet4_Shutdown(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Runs from FinishInitialization before OnStartup, so both handlers are attached by the
        /// time startup runs.
        /// </summary>
        private void InternalStartup()
        {
            this.Startup += new System.EventHandler(Sheet4_Startup);
            this.Shutdown += new System.EventHandler(Sheet4_Shutdown);
        }

        /// <summary>
        /// Holds Type.Missing, the value passed to interop methods for an optional argument that is
        /// left out.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        private object missing = global::System.Type.Missing;
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public Sheet4() :
                base("Sheet4", "Sheet4") {
        }
        
        /// <summary>
        /// Sets up the sheet in a fixed order: base setup, registration in Globals, visual styles,
        /// cached data, controls, components, then data.
        /// </summary>
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void Initialize() {
            base.Initialize();
            // All accessors below use Globals.Sheet4 rather than this, so they act on whichever
            // instance was registered here last.
            Globals.Sheet4 = this;
            global::System.Windows.Forms.Application.EnableVisualStyles();
            // Cached members are filled before controls and components are set up, so those later
            // steps already see the restored values.
            this.InitializeCachedData();
            this.InitializeControls();
            this.InitializeComponents();
            this.InitializeData();
        }
        
        /// <summary>
        /// Wires the Startup and Shutdown handlers first, then raises startup.
        /// </summary>
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FinishInitialization() {
            this.InternalStartup();
            this.OnStartup();
        }
        
        /// <summary>
        /// BindToData runs inside a BeginInit/EndInit pair; BindToData is empty, so no binding is
        /// made.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override void InitializeDataBindings() {
            this.BeginInitialization();
            this.BindToData();
            this.EndInitialization();
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void InitializeCachedData() {
            if ((this.DataHost == null)) {
                return;
            }
            if (this.DataHost.IsCacheInitialized) {
                this.DataHost.FillCachedData(this);
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeData() {
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void BindToData() {
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private void StartCaching(string MemberName) {
            this.DataHost.StartCaching(this, MemberName);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private void StopCaching(string MemberName) {
            this.DataHost.StopCaching(this, MemberName);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private bool IsCached(string MemberName) {
            return this.DataHost.IsCached(this, MemberName);
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void BeginInitialization() {
            this.BeginInit();
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void EndInitialization() {
            this.EndInit();
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeControls() {
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Never)]
        private void InitializeComponents() {
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("Microsoft.VisualStudio.Tools.Office.ProgrammingModel.dll", "10.0.0.0")]
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        private bool NeedsFill(string MemberName) {
            return this.DataHost.NeedsFill(this, MemberName);
        }

        /// <summary>
        /// Excel row and column numbers start at 1. Row 1 holds the game name (column 2) and the
        /// area name (column 5). Row 2 holds the turn count, row 3 the round number, and row 4 the
        /// course labels. Turn rows start below row 5.
        /// </summary>
        private static readonly int POS_GameNameCol = 2;
        private static readonly int POS_GameNameRow = 1;
        private static readonly int POS_TurnCountCol = 2;
        private static readonly int POS_TurnCountRow = 2;
        private static readonly int POS_RoundNoCol = 2;
        private static readonly int POS_RoundNoRow = 3;
        /// <summary>
        /// A turn's row is POS_EntryRow plus its 1-based turn number: turn 1 is row 6 and turn 3 is
        /// row 8.
        /// </summary>
        private static readonly int POS_EntryRow = 5;
        /// <summary>
        /// Fixed sheet layout. The left group has bib, team name and ID in columns 1, 2 and 3, and
        /// the right group has them in columns 4, 5 and 6.
        /// </summary>
        private static readonly int POS_InCourceBibCol = 1;
        private static readonly int POS_InCourceTeamNameCol = 2;
        private static readonly int POS_InCourceIDOfTeam = 3;
        private static readonly int POS_OutCourceBibCol = 4;
        private static readonly int POS_OutCourceTeamNameCol = 5;
        private static readonly int POS_OutCourceIDOfTeam = 6;
        /// <summary>
        /// Course labels go in row 4, above the bib columns 1 and 4.
        /// </summary>
        private static readonly int POS_CourceNameRow = 4;
        private static readonly int POS_InCourceNameCol = 1;
        private static readonly int POS_OutCourceNameCol = 4;
        private static readonly int POS_AreaNameCol = 5;
        private static readonly int POS_AreaNameRow = 1;
        /// <summary>
        /// Mutable static copies of the column layout that say where the in-course and out-course
        /// data currently sit. They start with in-course on the left and are shared by all
        /// instances, so a swap made by ReverseCource stays until it is swapped back.
        /// </summary>
        private static int CPOS_InCourceBibCol = 1;
        private static int CPOS_InCourceTeamNameCol = 2;
        private static int CPOS_InCourceIDOfTeam = 3;
        private static int CPOS_OutCourceBibCol = 4;
        private static int CPOS_OutCourceTeamNameCol = 5;
        private static int CPOS_OutCourceIDOfTeam = 6;

        /// <summary>
        /// Label texts that ReverseCource writes into the course-name row; nothing reads them back.
        /// </summary>
        private static readonly string LABEL_InCourceName = "インコース";
        private static readonly string LABEL_OutCourceName = "アウトコース";

        /// <summary>
        /// 左列と右列どちらのコースに関する情報かを指定する列挙型
        /// </summary>
        public enum Side
        {
            /// <summary>
            /// 左列
            /// </summary>
            Left,
            /// <summary>
            /// 右列
            /// </summary>
            Right
        };

        //--------------------------
        // コースの左右入れ替え
        //--------------------------
        public void ReverseCource()
        {
            // The current layout is judged from the in-course bib column alone. This works because
            // both branches always reassign all six CPOS fields together. The label cells are
            // overwritten but never consulted. Calling ReverseCource twice returns to the starting
            // layout.
            if (CPOS_InCourceBibCol == POS_InCourceBibCol)
            {
                // インコースの情報がExcelの左列位置にある
                ((Microsoft.Office.Interop.Excel.Range)Globals.Sheet4.Cells[POS_CourceNameRow, POS_InCourceNameCol]).Value2 = LABEL_OutCourceName; 
                ((Microsoft.Office.Interop.Excel.Range)Globals.Sheet4.Cells[POS_CourceNameRow, POS_OutCourceNameCol]).Value2 = LABEL_InCourceName;
                
                // インコースの情報はExcelの右列
                CPOS_InCourceBibCol = POS_OutCourceBibCol;
                CPOS_InCourceTeamNameCol = POS_OutCourceTeamNameCol;
                CPOS_InCourceIDOfTeam = POS_OutCourceIDOfTeam;

                // アウトコースの情報はExcelの左列
                CPOS_OutCourceBibCol = POS_InCourceBibCol; 
                CPOS_OutCourceTeamNameCol = POS_InCourceTeamNameCol;
                CPOS_OutCourceIDOfTeam = POS_InCourceIDOfTeam;
            }
            else
            {
                // インコースの情報がExcelの右列位置にある
                ((Microsoft.Office.Interop.Excel.Range)Globals.Sheet4.Cells[POS_CourceNameRow, POS_InCourceNameCol]).Value2 = LABEL_InCourceName;
                ((Microsoft.Office.Interop.Excel.Range)Globals.Sheet4.Cells[POS_CourceNameRow, POS_OutCourceNameCol]).Value2 = LABEL_OutCourceName; 

                // インコースの情報はExcelの左列
                CPOS_InCourceBibCol = POS_InCourceBibCol;
                CPOS_InCourceTeamNameCol = POS_InCourceTeamNameCol;
                CPOS_InCourceIDOfTeam = POS_InCourceIDOfTeam;

                // アウトコースの情報はExcelの右列
                CPOS_OutCourceBibCol = POS_OutCourceBibCol;
                CPOS_OutCourceTeamNameCol = POS_OutCourceTeamNameCol;
                CPOS_OutCourceIDOfTeam = POS_OutCourceIDOfTeam;
            }
        }

        //----------------------
        // チーム情報の設定
        //----------------------
        public void SetTeamInfo(string Id, string bib, string name, int turn, Side side)
        {
            // side==左ならコースの左右を考慮する
            int bibCol = CPOS_InCourceBibCol;
            // Side.Left selects the in-course columns and Side.Right the out-course columns,
            // wherever they currently sit. For example, after one ReverseCource, SetTeamInfo(id,
            // "7", name, 2, Side.Left) writes "7" to row 7, column 4.
            int nameCol = CPOS_InCourceTeamNameCol;
            int IdCol = CPOS_InCourceIDOfTeam;
            if (side == Side.Right)
            {
                bibCol = CPOS_OutCourceBibCol;
                nameCol = CPOS_OutCourceTeamNameCol;
                IdCol = CPOS_OutCourceIDOfTeam;
            }

            // 行番号は（エントリーされたチームの行番号）＋（ターン順）
            ((Microsoft.Office.Interop.Excel.Range)Globals.Sheet4.Cells[POS_EntryRow + turn, bibCol]).Value2 = bib;
            ((Microsoft.Office.Interop.Excel.Range)Globals.Sheet4.Cells[POS_EntryRow + turn, IdCol]).Value2 = Id;
            ((Microsoft.Office.Interop.Excel.Range)Globals.Sheet4.Cells[POS_EntryRow + turn, nameCol]).Value2 = name;
        }

        //----------------------
        // ターン数の取得
        //----------------------
        public int GetTurnNo()
        {
            // Convert.ToString turns an empty cell into an empty string, and a numeric cell into
            // text such as "3" (Excel returns numbers as double).
            string turnCountStr = Convert.ToString(((Microsoft.Office.Interop.Excel.Range)Globals.Sheet4.Cells[POS_TurnCountRow, POS_TurnCountCol]).Value2);
            int turnCount = 0;
            // TryParse sets turnCount to 0 when it fails, so both branches return 0 for an empty,
            // text or fractional value such as "3.5".
            if (int.TryParse(turnCountStr, out turnCount))
            {
                return turnCount;
            }
            else
            {
                return turnCount;
            }
        }

        //----------------------
        // 競技名を取得する
        //----------------------
        public string GetGameName()
        {
            // An empty cell gives null; any other value, numeric included, is returned as its
            // ToString text. The cell is read twice, once for the check and once for the value.
            if (((Microsoft.Office.Interop.Excel.Range)Globals.Sheet4.Cells[POS_GameNameRow, POS_GameNameCol]).Value2 != null)
            {
                return ((Microsoft.Office.Interop.Excel.Range)Globals.Sheet4.Cells[POS_GameNameRow, POS_GameNameCol]).Value2.ToString();
            }
            else
            {
                return null; // 空だった
            }
        }

        //----------------------
        // 競技名を登録する
        //----------------------
        public void SetGameName(string name)
        {
            ((Microsoft.Office.Interop.Excel.Range)Globals.Sheet4.Cells[POS_GameNameRow, POS_GameNameCol]).Value2 = name;
        }

        //----------------------
        // 地域名を取得する
        //----------------------
        public string GetAreaName()
        {
            // Same rule as GetGameName: null for an empty cell, otherwise the value's text.
            if (((Microsoft.Office.Interop.Excel.Range)Globals.Sheet4.Cells[POS_AreaNameRow, POS_AreaNameCol]).Value2 != null)
            {
                return ((Microsoft.Office.Interop.Excel.Range)Globals.Sheet4.Cells[POS_AreaNameRow, POS_AreaNameCol]).Value2.ToString();
            }
            else
            {
                return null;
            }
        }

        //----------------------
        // 地域名を登録する
        //----------------------
        public void SetAreaName(string name)
        {
            ((Microsoft.Office.Interop.Excel.Range)Globals.Sheet4.Cells[POS_AreaNameRow, POS_AreaNameCol]).Value2 = name;
        }

        /// <summary>
        /// Builds one EntryTurnInfo per turn from 1 to the stored turn count. IC fields always come
        /// from the current in-course columns and OC fields from the current out-course columns, so
        /// the result follows the current swap.
        /// </summary>
        public WelreBex.EntryTurnInfo[] GetEntryTurnInfos()
        {
            List<EntryTurnInfo> ret = new List<EntryTurnInfo>();

            // Rows past this count are ignored even if they hold data. Empty rows within the count
            // still yield an entry.
            int turnCount = GetTurnNo();
            
            // Turns are 1-based to match the row offset. A turn count of 0 or an unreadable count
            // gives an empty array.
            for (int turn = 1; turn <= turnCount; turn++)
            {
                int? icBib = null;
                // The bib stays null when the cell is empty or its text is not a whole number. A
                // numeric 7 (text "7") parses, but "7.5" does not.
                if (((Microsoft.Office.Interop.Excel.Range)Globals.Sheet4.Cells[POS_EntryRow + turn, CPOS_InCourceBibCol]).Value2 != null)
                {
                    string icBibStr = ((Microsoft.Office.Interop.Excel.Range)Globals.Sheet4.Cells[POS_EntryRow + turn, CPOS_InCourceBibCol]).Value2.ToString();
                    int tempIcBib;
                    if (int.TryParse(icBibStr, out tempIcBib))
                    {
                        icBib = tempIcBib;
                    }
                }

                string icName = null;
                // The team name is taken as text whatever the cell holds, and is null only when
                // the cell is empty.
                if (((Microsoft.Office.Interop.Excel.Range)Globals.Sheet4.Cells[POS_EntryRow + turn, CPOS_InCourceTeamNameCol]).Value2 != null)
                {
                    icName = ((Microsoft.Office.Interop.Excel.Range)Globals.Sheet4.Cells[POS_EntryRow + turn, CPOS_InCourceTeamNameCol]).Value2.ToString();
                }

                int? ocBib = null;
                // Out-course bib follows the same rule as the in-course bib.
                if (((Microsoft.Office.Interop.Excel.Range)Globals.Sheet4.Cells[POS_EntryRow + turn, CPOS_OutCourceBibCol]).Value2 != null)
                {
                    string ocBibStr = ((Microsoft.Office.Interop.Excel.Range)Globals.Sheet4.Cells[POS_EntryRow + turn, CPOS_OutCourceBibCol]).Value2.ToString();
                    int tempOcBib;
                    if (int.TryParse(ocBibStr, out tempOcBib))
                    {
                        ocBib = tempOcBib;
                    }
                }

                string ocName = null;
                if (((Microsoft.Office.Interop.Excel.Range)Globals.Sheet4.Cells[POS_EntryRow + turn, CPOS_OutCourceTeamNameCol]).Value2 != null)
                {
                    ocName = ((Microsoft.Office.Interop.Excel.Range)Globals.Sheet4.Cells[POS_EntryRow + turn, CPOS_OutCourceTeamNameCol]).Value2.ToString();
                }

                // 左チームのID
                string icIdOfTeam = null;
                // -1 marks a missing or non-numeric registration number; the raw ID text is kept
                // separately. For example, "A-01" gives ID "A-01" and registration -1, while 12345
                // gives both "12345" and 12345.
                long icRegIdOfTeam = -1;
                if (((Microsoft.Office.Interop.Excel.Range)Globals.Sheet4.Cells[POS_EntryRow + turn, CPOS_InCourceIDOfTeam]).Value2 != null)
                {
                    icIdOfTeam = ((Microsoft.Office.Interop.Excel.Range)Globals.Sheet4.Cells[POS_EntryRow + turn, CPOS_InCourceIDOfTeam]).Value2.ToString();
                    // As with the bib, an ID that is not a whole number leaves the registration
                    // number at -1 instead of failing the whole read.
                    long tempIcRegId;
                    if (Int64.TryParse(icIdOfTeam, out tempIcRegId))
                    {
                        icRegIdOfTeam = tempIcRegId;
                    }
                }

                // 右チームのID
                string ocIdOfTeam = null;
                // Out-course ID uses the same rules: null and -1 when empty, and -1 when it is not
                // a whole number.
                long ocRegIdOfTeam = -1;
                if (((Microsoft.Office.Interop.Excel.Range)Globals.Sheet4.Cells[POS_EntryRow + turn, CPOS_OutCourceIDOfTeam]).Value2 != null)
                {
                    ocIdOfTeam = ((Microsoft.Office.Interop.Excel.Range)Globals.Sheet4.Cells[POS_EntryRow + turn, CPOS_OutCourceIDOfTeam]).Value2.ToString();
                    long tempOcRegId;
                    if (Int64.TryParse(ocIdOfTeam, out tempOcRegId))
                    {
                        ocRegIdOfTeam = tempOcRegId;
                    }
                }

                // An entry is added even when every cell in the row is empty, so index i of the
                // result always stands for turn i+1.
                ret.Add(new EntryTurnInfo()
                {
                    ICBib = icBib,
                    ICTeamName = icName,
                    OCBib = ocBib,
                    OCTeamName = ocName,
                    ICIdOfTeam = icIdOfTeam,
                    OCIdOfTeam = ocIdOfTeam,
                    ICRegIdOfTeam = icRegIdOfTeam,
                    OCRegIdOfTeam = ocRegIdOfTeam
                });
            }

            return ret.ToArray();
        }

        /// <summary>
        /// The turn count is stored in the Turns cell.
        /// </summary>
        public void SetTurnNo(int turnNo)
        {
            ((Microsoft.Office.Interop.Excel.Range)Globals.Sheet4.Cells[POS_TurnCountRow, POS_TurnCountCol]).Value2 = turnNo;
        }

        /// <summary>
        /// Writes the round number to row 3, column 2; this class only writes that cell and never
        /// reads it.
        /// </summary>
        public void SetRoundNo(int roundNo)
        {
            ((Microsoft.Office.Interop.Excel.Range)Globals.Sheet4.Cells[POS_RoundNoRow, POS_RoundNoCol]).Value2 = roundNo;
        }
    }
}
