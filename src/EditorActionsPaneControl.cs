/*
 * Runs an Excel actions pane that moves race data between the workbook's sheets and the race
 * management service. Most handlers open a TalraDorRaceMgmtClient, make their calls and close it
 * before returning. Get Games and the contest combo fill name-to-id dictionaries, and later
 * handlers turn the picked names back into ids through them. So Get Games, then a contest, then a
 * game must be chosen first. Show on the Edit tab writes turns and results to Sheet1 and turn ids
 * to Sheet2, and Update reads both back to send results. The other tabs work through Sheet3 to
 * Sheet9 and through XML files.
 */
using System;
using Microsoft.Office.Interop.Excel;
using Microsoft.VisualStudio.Tools.Applications.Runtime;
using Microsoft.Office.Tools.Excel;
using System.Windows.Forms;
using System.Collections.Generic;
using WelreBex.TalraDorRM;

namespace WelreBex
{
    using System.Xml;
    using System.Linq;
    using System.Xml.Linq;

    // This attribute indicates that this control should not be displayed
    // in the VSTO Toolbox.
    [System.ComponentModel.ToolboxItem(false)]
    internal partial class EditorActionsPaneControl : UserControl
    {
        /// <summary>
        /// Maps contest name to contest id. buttonGetGames_Click fills it, and every handler that
        /// needs a contest id looks the selected combo text up here. Names are the keys, so two
        /// contests with the same name make Add throw while loading.
        /// </summary>
        Dictionary<string, int> contestInfo = new Dictionary<string, int>();
        /// <summary>
        /// Maps game name to game id for the selected contest. The "[Regist Game]" placeholder is
        /// never a key. Handlers use ContainsKey or TryGetValue on it to tell a real game from no
        /// game.
        /// </summary>
        Dictionary<string, int> gameInfos = new Dictionary<string, int>();
        /// <summary>
        /// Maps game spec name to id, for the GameSpec combo on the Entry tab.
        /// buttonEntryTeam_Click reads it when it registers a new game.
        /// </summary>
        Dictionary<string, int> gameSpecInfos = new Dictionary<string, int>();
        /// <summary>
        /// Maps game name to its area name. It is filled together with gameInfos, and
        /// buttonGetEntryTeams_Click copies the area into Sheet4.
        /// </summary>
        Dictionary<string, string> areaOfGames = new Dictionary<string, string>();
        /// <summary>
        /// Maps team name to entry team id. Both Show handlers on the result tabs rebuild it, and
        /// buttonUpdateTotalResults_Click uses it to turn Sheet3 team names back into ids. So one
        /// of those Show buttons must run first in this session.
        /// </summary>
        Dictionary<string, int> EntryTeamInfos = new Dictionary<string, int>();

        /// <summary>
        /// Initializes a new instance of the <see cref="EditorActionsPaneControl"/> class.
        /// </summary>
        public EditorActionsPaneControl()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Reloads the contest list and the game spec list from the service. It clears the combos
        /// and dictionaries first, so a second click does not make Add fail on names already
        /// loaded. One client serves both queries, and it is closed at the end.
        /// </summary>
        private void buttonGetGames_Click(object sender, EventArgs e)
        {
            this.comboBoxContestSelect.Items.Clear();
            this.comboBoxGameSpec.Items.Clear();
            this.contestInfo.Clear();
            this.gameSpecInfos.Clear();
            TalraDorRaceMgmtClient rm = new TalraDorRaceMgmtClient();
            TalraDorRM.ContestInfo[] ci;
            if (rm.GetContestInfo(out ci))
            {
                foreach (var c in ci)
                {
                    this.contestInfo.Add(c.Name, c.ContestId);
                    this.comboBoxContestSelect.Items.Add(c.Name);

                }
            }
            TalraDorRM.GameSpecInfo[] gameSpecs;
            if (rm.GetGameSpecInfo(out gameSpecs))
            {
                foreach (var gs in gameSpecs)
                {
                    this.gameSpecInfos.Add(gs.Name, gs.GameSpecId);
                    this.comboBoxGameSpec.Items.Add(gs.Name);
                }
            }
            rm.Close();
        }

        private void comboBoxContestSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.comboBoxGameSelect.Items.Clear();
            // No game is selected now, so Show waits until one is picked again.
            this.buttonShow.Enabled = false;
            this.gameInfos.Clear();
            this.areaOfGames.Clear();
            var selItem = this.comboBoxContestSelect.SelectedItem as string;

            // The key resolves only for names that buttonGetGames_Click loaded into both the combo
            // and contestInfo.
            var contestId = this.contestInfo[selItem];
            TalraDorRaceMgmtClient rm = new TalraDorRaceMgmtClient();
            GameInfo[] gameInfos;
            if (rm.GetGameInfo(out gameInfos, contestId))
            {
                // This placeholder has no key in gameInfos. buttonEntryTeam_Click and
                // buttonAnalysisShow_Click use TryGetValue, so picking it sends Entry into new
                // game registration from the game name typed in Sheet4. Handlers that index
                // gameInfos directly check the key first and treat it as no game.
                this.comboBoxGameSelect.Items.Add("[Regist Game]");
                foreach (var gi in gameInfos)
                {
                    // Game names are the keys of both gameInfos and areaOfGames. A contest that
                    // holds two games with the same name makes Add throw here.
                    this.gameInfos.Add(gi.Name, gi.GameId);
                    this.areaOfGames.Add(gi.Name, gi.AreaName);
                    this.comboBoxGameSelect.Items.Add(gi.Name);
                }
            }
            rm.Close();
        }

        private void comboBoxGameSelect_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Show and Fix become available only after a game has been chosen.
            this.buttonShow.Enabled = this.gameInfos.ContainsKey(this.comboBoxGameSelect.SelectedItem as string ?? "");
            // Fix is enabled even when the placeholder is picked. Its handler checks gameInfos
            // itself and does nothing in that case.
            this.buttonFixTurnRunner.Enabled = true;
        }

        /// <summary>
        /// Rebuilds the editor sheet for the selected game, and Sheet1.StartShow and EndShow
        /// bracket all the writes. Sheet2 receives the contest and game ids and the entry teams.
        /// Sheet1 receives every turn of rounds 1 and 2 with any result already stored. Update and
        /// the Reverse controls are enabled only afterwards, because they work on what Show wrote.
        /// </summary>
        private void buttonShow_Click(object sender, EventArgs e)
        {
            // エディタシートの書き込みスタート
            Globals.Sheet1.StartShow();
            {
                // ゲーム取得
                var game = this.comboBoxGameSelect.SelectedItem as string;
                var contest = this.comboBoxContestSelect.SelectedItem as string;
                // The game lookup cannot miss here, because Show is enabled only while the
                // selected game is a key of gameInfos.
                Globals.Sheet2.SetGameInfo(this.contestInfo[contest], this.gameInfos[game]);
                Globals.Sheet2.ClearEntryTeamInfo();
                // チーム取得
                var entryTeamInfos = new Dictionary<int, TeamInfo>();
                Globals.Sheet1.SetGameInfo(contest, game);
                TalraDorRaceMgmtClient rm = new TalraDorRaceMgmtClient();
                TalraDorRM.GameSpecInfo[] gameSpecInfo;
                rm.GetGameSpecInfo(out gameSpecInfo);
                TeamInfo[] teamInfos;
                if (rm.GetEntryTeamInfo(out teamInfos, this.gameInfos[game]))
                {
                    foreach (var tm in teamInfos)
                    {
                        Globals.Sheet2.SetEntryTeamInfo(
                            tm.EntryTeamId, tm.Bib, tm.Name);
                        // Entry teams are keyed by EntryTeamId. SetTurnInfoInSheet2 resolves each
                        // turn's IN and OUT runner ids through this dictionary.
                        entryTeamInfos.Add(tm.EntryTeamId, tm);
                    }
                }
                // Round 1 goes first because it also sets TurnTotalNo on Sheet1. Round 2 reuses
                // the same client and team map.
                SetTurnInfoInSheet2(game, rm, 1, entryTeamInfos);
                SetTurnInfoInSheet2(game, rm, 2, entryTeamInfos);
                rm.Close();
            }
            Globals.Sheet1.EndShow();
            // Update and Reverse depend on the turn ids and rows written above, so they are
            // enabled only after a Show has finished.
            this.buttonUpdate.Enabled = true;
            this.buttonReverseResult.Enabled = this.checkBoxReverseRound1.Enabled = this.checkBoxReverseRound2.Enabled = true;
        }

        /// <summary>
        /// Fetches the race order of one round and records each turn's id in Sheet2. For each
        /// occupied course it writes the runner and the runner's result to Sheet1. If the service
        /// call fails, nothing is written for that round.
        /// </summary>
        private void SetTurnInfoInSheet2(string game,
            TalraDorRaceMgmtClient rm, int roundNo, Dictionary<int, TeamInfo> entryTeamInfos)
        {
            TurnInfo[] turnInfos;
            if (rm.GetRaceOrder(out turnInfos, this.gameInfos[game], roundNo))
            {
                if (roundNo == 1)
                {
                    // The number of turns is taken from round 1 only. Round 2 turns are written
                    // without changing this total.
                    Globals.Sheet1.TurnTotalNo = turnInfos.Length;
                }
                foreach (var ti in turnInfos)
                {
                    // Sheet2 keeps the turn id per round and turn number. buttonUpdate_Click
                    // later reads it back through GetTurnInfo, so Show must run before Update.
                    Globals.Sheet2.SetTurnInfo(roundNo, ti.No, ti.TurnId);
                    TeamInfo teamInfo;
                    // A runner id of -1 marks an empty course in the turn. EntryTeamRegistration
                    // writes -1 for a side with no bib, for example the odd team left over in the
                    // last turn.
                    if (ti.InCourseRunnerId != -1)
                    {
                        teamInfo = entryTeamInfos[ti.InCourseRunnerId];
                        SetTurnRunnerResult(rm, roundNo, ti, teamInfo, "IN");
                    }
                    if (ti.OutCourseRunnerId != -1)
                    {
                        teamInfo = entryTeamInfos[ti.OutCourseRunnerId];
                        SetTurnRunnerResult(rm, roundNo, ti, teamInfo, "OUT");
                    }
                }
            }
        }

        /// <summary>
        /// Writes one runner's row for a turn on the given course ("IN" or "OUT"). It then asks the
        /// service for that team's stored result in the turn. Status, time, points and bonuses are
        /// written only when a result comes back, so a runner who has not raced keeps just the team
        /// row.
        /// </summary>
        private static void SetTurnRunnerResult(TalraDorRaceMgmtClient rm, int roundNo, TurnInfo turnInfo, TeamInfo teamInfo, string cource)
        {
            Globals.Sheet1.SetTurnInfo(
                roundNo, turnInfo.No, teamInfo.EntryTeamId, teamInfo.Bib, teamInfo.Name, cource);
            RunnerStatus status;
            int? runTime, runPoint;
            string[] bonus;
            if (rm.GetTeamRaceResult(out status, out runTime, out runPoint, out bonus, turnInfo.TurnId, teamInfo.EntryTeamId))
            {
                Globals.Sheet1.SetRunnerResults(roundNo, turnInfo.No, teamInfo.EntryTeamId, status, runTime, runPoint, bonus);
            }
        }
        /// <summary>
        /// Sends every runner row of Sheet1 back to the service. For each row it maps the status
        /// text to RunnerStatus and takes the turn id from Sheet2. If the service computes a point,
        /// that point is written back into the same row. Dirty marks are cleared at the end, even
        /// when the loop stopped early.
        /// </summary>
        private void buttonUpdate_Click(object sender, EventArgs e)
        {
            TalraDorRaceMgmtClient rm = new TalraDorRaceMgmtClient();
            foreach (var row in
                Globals.Sheet1.GetTurnRunnerIndex())
            {
                int roundNo, turnNo, runTime;
                string entryTeamId, course, status;
                string[] bonusResults;
                Globals.Sheet1.GetTurnRunnerResults(
                    row, out roundNo, out turnNo, out entryTeamId, out course,
                    out status, out runTime, out bonusResults);
                int turnId;
                // Rows whose round and turn number have no turn id in Sheet2 are skipped
                // without a message.
                if (Globals.Sheet2.GetTurnInfo(roundNo, turnNo, out turnId))
                {
                    // Matching is exact and case-sensitive. Any text outside the five known words,
                    // such as "completed" or an empty cell, is sent as UNKNOWN.
                    var runnerStatus = RunnerStatus.UNKNOWN;
                    if (status.CompareTo("READY") == 0)
                    {
                        runnerStatus = RunnerStatus.READY;
                    }
                    else if (status.CompareTo("COMPLETED") == 0)
                    {
                        runnerStatus = RunnerStatus.COMPLETED;
                    }
                    else if (status.CompareTo("RETIRED") == 0)
                    {
                        runnerStatus = RunnerStatus.RETIRED;
                    }
                    else if (status.CompareTo("OBSTRUCTED") == 0)
                    {
                        runnerStatus = RunnerStatus.OBSTRUCTED;
                    }
                    else if (status.CompareTo("DECLINED") == 0)
                    {
                        runnerStatus = RunnerStatus.DECLINED;
                    }
                    int? runPoint;
                    // The entry team id is stored as text on the sheet. int.Parse throws when the
                    // cell is not a number.
                    if (!rm.UpdateTeamRaceResult(out runPoint, turnId, int.Parse(entryTeamId), runnerStatus, runTime, bonusResults))
                    {
                        MessageBox.Show("TurnSetがありません。該当ラウンドを最低一回以上スタートしてください");
                        // The first failed update stops the whole pass, so rows after it are not
                        // sent in this click.
                        break;
                    }
                    if (runPoint.HasValue)
                    {
                        // Only the row that was just sent gets its point. When the service returns
                        // no point, the cell keeps its old value.
                        Globals.Sheet1.SetRunnerPoint(row, runPoint.Value);
                    }
                }
            }
            rm.Close();
            // Clears the dirty marks on Sheet1 after the pass.
            Globals.Sheet1.ClearDirtyStatus();
        }

        /// <summary>
        /// Fills Sheet3 with the totals of the selected game and rebuilds EntryTeamInfos for
        /// buttonUpdateTotalResults_Click. Sheet3 is cleared before the service call. If the call
        /// fails, the sheet stays empty and is not activated.
        /// </summary>
        private void buttonShowResult_Click(object sender, EventArgs e)
        {
            if (this.comboBoxContestSelect.SelectedItem == null || !this.gameInfos.ContainsKey(this.comboBoxGameSelect.SelectedItem as string ?? ""))
            {
                MessageBox.Show("Please select Game on the Editor Tab!");
                return;
            }
            TalraDorRaceMgmtClient rm = new TalraDorRaceMgmtClient();
            this.EntryTeamInfos.Clear();
            Globals.Sheet3.ClearTeamsResults();
            var game = this.comboBoxGameSelect.SelectedItem as string;
            EntryTeamResultInfo[] resultInfos;
            // The Calcurate Rank box is passed straight to the service as its flag.
            if (rm.GetEntryTeamResultInfos(out resultInfos, this.gameInfos[game], this.checkBoxCalc.Checked))
            {
                foreach (var info in resultInfos)
                {
                    int? rank = null;
                    // A rank of 0 or below is written as empty. buttonUpdateTotalResults_Click
                    // turns 0 back into null on the way back.
                    if (info.Rank.HasValue && info.Rank > 0)
                    {
                        rank = info.Rank;
                    }
                    double? modelPoint = null;
                    if (info.ModelPoint.HasValue)
                    {
                        // The service keeps model points in hundredths. A stored 1234 shows as
                        // 12.34.
                        modelPoint = info.ModelPoint / 100.0;
                    }
                    Globals.Sheet3.AddTeamResult(info.Bib, info.TeamRegId, info.TeamName,
                        modelPoint, info.TotalRunPoint, info.TotalPoint, rank);
                    // If two result rows share a team name, Add throws and the rows after it are
                    // not written.
                    this.EntryTeamInfos.Add(info.TeamName, info.EntryTeamId);
                }
                Globals.Sheet3.Activate();
            }
            rm.Close();
        }

        /// <summary>
        /// Sends the ranks and model points edited on Sheet3 back to the service. All model points
        /// of the game are cleared first, and then each Sheet3 row is sent through the team's entry
        /// id. Team names are resolved through EntryTeamInfos, so a name that the last Show did not
        /// load makes the indexer throw.
        /// </summary>
        private void buttonUpdateTotalResults_Click(object sender, EventArgs e)
        {
            int i = 0;
            int teamRegId;
            string bib, teamName;
            int? modelPoint, point, rank;
            if (!this.gameInfos.ContainsKey(this.comboBoxGameSelect.SelectedItem as string ?? ""))
            {
                MessageBox.Show("Please select Game on the Editor Tab!");
                return;
            }
            var mgr = new TalraDorRaceMgmtClient();
            var game = this.comboBoxGameSelect.SelectedItem as string;
            // Clearing first means a team whose row is no longer read keeps no old model point.
            mgr.ClearEntryTeamModelPoint(this.gameInfos[game]);

            // i is passed by ref, so Sheet3 moves its own row cursor. The loop runs while the call
            // returns a positive value.
            while (Globals.Sheet3.GetTeamResult(out teamRegId, out bib, out teamName, out modelPoint, out point, out rank, ref i) > 0)
            {
                // 0 stands for "no rank", the same value Show writes as empty.
                if (rank == 0)
                {
                    rank = null;
                }
                mgr.UpdateEntryTeamResultInfo(this.EntryTeamInfos[teamName],
                    modelPoint, rank);
            }
            mgr.Close();
        }

        /// <summary>
        /// Registers the teams on Sheet4 as entries of a game, and their round 1 and round 2 turns.
        /// The game is the one picked in the combo. If the placeholder or nothing is picked, the
        /// handler first creates a new game from the name typed on Sheet4 and the GameSpec chosen
        /// on the Entry tab. The area name always comes from Sheet4.
        /// </summary>
        private void buttonEntryTeam_Click(object sender, EventArgs e)
        {
            if (this.comboBoxContestSelect.SelectedItem == null)
            {
                MessageBox.Show("Please select contest!");
                return;
            }
            var contestName = this.comboBoxContestSelect.SelectedItem as string;
            var contestId = this.contestInfo[contestName];
            int gameId = -1;
            var isGameSelected = false;
            if (this.comboBoxGameSelect.SelectedItem != null)
            {
                string game = this.comboBoxGameSelect.SelectedItem as string;
                if (this.gameInfos.TryGetValue(game, out gameId))
                {
                    isGameSelected = true;
                }
            }
            if (!isGameSelected)
            {
                // Reached when the placeholder or an unknown name is picked.
                var gameName = Globals.Sheet4.GetGameName();
                // シートにゲーム名が入力されている場合、新規ゲーム作成に移行

                if (string.IsNullOrEmpty(gameName))
                {
                    MessageBox.Show("Please select game or specify in the sheet!");
                    return;
                }
                // GameSpec
                if (comboBoxGameSpec.SelectedItem == null)
                {
                    MessageBox.Show("Please select GameSpec!");
                    return;
                }
                var gameSpec = comboBoxGameSpec.SelectedItem as string;
                var gameSpecId = this.gameSpecInfos[gameSpec];
                TalraDorRaceMgmtClient rm = new TalraDorRaceMgmtClient();
                // The new game id comes back in gameId, and the registration below uses it. The
                // new game is not added to gameInfos or the combo; Get Games and the contest
                // selection must be run again to see it.
                if (!rm.RegistNewGame(out gameId,
                    contestId, gameSpecId, gameName))
                {
                    MessageBox.Show("Game Registration Failed!");
                    return;
                }
                isGameSelected = true;
                rm.Close();
            }
            if (isGameSelected)
            {
                var areaName = Globals.Sheet4.GetAreaName();
                // contestId and gameId are passed by ref, but EntryTeamRegistration only reads
                // them.
                EntryTeamRegistration(ref contestId, ref gameId, areaName);
            }
        }

        /// <summary>
        /// Rebuilds all rounds of a game from Sheet4's turn rows. It clears the game's rounds and
        /// registers each IN and OUT team with its bib as an entry. It then registers round 1 with
        /// one turn per row in sheet order and lets the service build round 2 from round 1.
        /// </summary>
        private static void EntryTeamRegistration(
            ref int contestId, ref int gameId, string areaName)
        {
            TalraDorRaceMgmtClient rm = new TalraDorRaceMgmtClient();
            // Clearing first makes a repeat run replace the rounds instead of adding to them.
            rm.ClearGameRound(gameId);
            // Round1 参加チーム取得&登録
            var teamInfos = new Dictionary<string, int>();

            var entryTurnInfos = Globals.Sheet4.GetEntryTurnInfos();
            foreach (var info in entryTurnInfos)
            {
                if (!string.IsNullOrEmpty(info.ICTeamName))
                {
                    // A trailing '*' marks an exhibition team, as the Entry tab tooltip says.
                    // "Foo*" is registered as "Foo" with IsICExhibition set. info is changed in
                    // place, so the stripped name is also the key used below.
                    if (info.ICTeamName.EndsWith("*"))
                    {
                        info.IsICExhibition = true;
                        info.ICTeamName = info.ICTeamName.Substring(0, info.ICTeamName.Length - 1);
                    }
                    else
                    {
                        info.IsICExhibition = false;
                    }
                    int regId;
                    // The team is registered with the contest and area, with "Unknown" passed as
                    // the fourth text argument. The sheet's team ids go with it. Only a team with
                    // a bib becomes an entry of the game.
                    if (rm.RegistTeam(out regId,
                        contestId, areaName, info.ICTeamName, "Unknown",
                        info.ICIdOfTeam, info.ICRegIdOfTeam))
                    {
                        int entryTeamId;
                        // Team names key teamInfos, so the same name on two sides or rows makes
                        // Add throw.
                        if (info.ICBib.HasValue && rm.RegistEntryTeam(
                            out entryTeamId, gameId, regId, info.ICBib.Value, info.IsICExhibition.Value))
                        {
                            teamInfos.Add(info.ICTeamName, entryTeamId);
                        }
                    }
                }
                if (!string.IsNullOrEmpty(info.OCTeamName))
                {
                    if (info.OCTeamName.EndsWith("*"))
                    {
                        info.IsOCExhibition = true;
                        info.OCTeamName = info.OCTeamName.Substring(0, info.OCTeamName.Length - 1);
                    }
                    else
                    {
                        info.IsOCExhibition = false;
                    }
                    int regId;
                    if (rm.RegistTeam(out regId,
                        contestId, areaName, info.OCTeamName, "Unknown",
                        info.OCIdOfTeam, info.OCRegIdOfTeam))
                    {
                        int entryTeamId;
                        if (info.OCBib.HasValue &&
                            rm.RegistEntryTeam(
                                out entryTeamId, gameId, regId, info.OCBib.Value, info.IsOCExhibition.Value))
                        {
                            teamInfos.Add(info.OCTeamName, entryTeamId);
                        }
                    }
                }
            }
            int roundId;
            // Turns can only be added after round 1 exists. If its registration fails, neither
            // round gets turns.
            if (rm.RegistRound(out roundId,
                gameId, 1))
            {
                foreach (var info in entryTurnInfos)
                {
                    // -1 is the empty-course marker that SetTurnInfoInSheet2 skips on Show.
                    int inRunnerId = -1;
                    if (info.ICBib.HasValue)
                    {
                        // The lookup uses the stripped name. A team whose RegistTeam or
                        // RegistEntryTeam failed is missing here, and the indexer throws.
                        inRunnerId = teamInfos[info.ICTeamName];
                    }
                    int outRunnerId = -1;
                    if (info.OCBib.HasValue)
                    {
                        outRunnerId = teamInfos[info.OCTeamName];
                    }
                    int turnId;
                    rm.RegistTurn(out turnId, roundId, inRunnerId, outRunnerId);
                }
                int turnInfoId;
                // Round 2 is created by the service from round 1's turns. Its failure is reported,
                // but round 1 stays registered.
                if (!rm.RegistRound2AllTurnsByAuto(out turnInfoId,
                    gameId, roundId))
                {
                    MessageBox.Show("Round 2 Registration Failed");
                }
            }
            else
            {
                MessageBox.Show("Round1 Registration Failed");
            }
            rm.Close();
        }

        /// <summary>
        /// Sends the fix request only when a real game is picked. The placeholder is silently
        /// ignored.
        /// </summary>
        private void buttonFixTurnRunner_Click(object sender, EventArgs e)
        {
            if (this.gameInfos.ContainsKey(this.comboBoxGameSelect.SelectedItem as string ?? ""))
            {
                string game = this.comboBoxGameSelect.SelectedItem as string;
                TalraDorRaceMgmtClient rm = new TalraDorRaceMgmtClient();
                rm.FixTurnRunner(this.gameInfos[game]);
                rm.Close();
            }
        }

        /// <summary>
        /// Clears the game's entry data on the service for a real game. The placeholder does
        /// nothing.
        /// </summary>
        private void buttonClearEntryInfo_Click(object sender, EventArgs e)
        {
            if (this.gameInfos.ContainsKey(this.comboBoxGameSelect.SelectedItem as string ?? ""))
            {
                string game = this.comboBoxGameSelect.SelectedItem as string;
                TalraDorRaceMgmtClient rm = new TalraDorRaceMgmtClient();
                rm.ClearGameInfo(this.gameInfos[game]);
                rm.Close();
            }
        }

        /// <summary>
        /// Sheet4 swaps its IN and OUT columns. This changes where buttonGetEntryTeams_Click and
        /// buttonLoadTeamInfo_Click put Side.Left and Side.Right.
        /// </summary>
        private void checkBoxCourceReverse_CheckedChanged(object sender, EventArgs e)
        {
            Globals.Sheet4.ReverseCource();
        }

        private void checkBoxExhibitionEnable_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lists the service's game specs as "Name;Id" text.
        /// comboBoxCourceNameForGameSpec_SelectedIndexChanged splits that text to get both parts
        /// back. The combo is cleared only after a successful query, so a failure keeps the old
        /// list.
        /// </summary>
        private void buttonGetGameSpec_Click(object sender, EventArgs e)
        {
            // GameSpecの収集
            TalraDorRaceMgmtClient rm = new TalraDorRaceMgmtClient();
            TalraDorRM.GameSpecInfo[] gameSpecs;
            if (rm.GetGameSpecInfo(out gameSpecs))
            {
                this.comboBoxGameSpecForGameSpec.Items.Clear();
                foreach (var gs in gameSpecs)
                {
                    this.comboBoxGameSpecForGameSpec.Items.Add(
                        gs.Name + ";" + gs.GameSpecId);
                }
            }
            rm.Close();
        }

        private void comboBoxGameSpecForGameSpec_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Asks the service to clear the spec named on Sheet5. Nothing is sent when the name cell
        /// is empty.
        /// </summary>
        private void buttonClearGameSpec_Click(object sender, EventArgs e) 
        {
            GameSpecInfo gameSpecInfo = Globals.Sheet5.GetGameSpecInfo();
            if (!string.IsNullOrEmpty(gameSpecInfo.Name))
            {
                TalraDorRaceMgmtClient rm = new TalraDorRaceMgmtClient();
                if (rm.ClearGameSpecInfo(gameSpecInfo.Name))
                {
                    // OK
                }
                rm.Close();
            }
        }

        /// <summary>
        /// Uploads the spec on Sheet5. An unknown name is registered, and its new id is written
        /// back to the sheet. A known name gets its bonus specs for the sheet's course cleared and
        /// its name and memo updated. Then every bonus row on Sheet5 is appended, and the ids and
        /// clear orders the service returns are written back. A newly registered spec gets no
        /// bonuses in the same click; a second Update uploads them.
        /// </summary>
        private void buttonUpdateGameSpec_Click(object sender, EventArgs e)
        {
            GameSpecInfo gameSpecInfo = Globals.Sheet5.GetGameSpecInfo();
            if (!string.IsNullOrEmpty(gameSpecInfo.Name))
            {
                TalraDorRaceMgmtClient rm = new TalraDorRaceMgmtClient();
                var cource = CourseName.IN;
                // Only the exact text "IN" selects the IN course. Any other course text, including
                // an empty one, is treated as OUT.
                if (gameSpecInfo.CourceName.CompareTo(CourseName.IN.ToString())!= 0)
                {
                    cource = CourseName.OUT;
                }
                TalraDorRM.GameSpecInfo gs = rm.FindGameSpec(gameSpecInfo.Name);
                // ゲーム仕様がなければ、ゲーム仕様を登録
                if (gs == null)
                {
                    int gameSpecId;
                    if (rm.RegistGameSpec(out gameSpecId, gameSpecInfo.Name, gameSpecInfo.Memo))
                    {
                        gameSpecInfo.Id = gameSpecId.ToString();
                        Globals.Sheet5.SetGameSpecInfo(gameSpecInfo);
                    }
                }
                else
                {
                    // The course's old bonus list is dropped first, so the appends below rebuild
                    // it instead of adding duplicates.
                    if (rm.ClearBonusSpecs(gameSpecInfo.Name,
                        cource))
                    {
                        // OK
                    }
                }
                // ゲーム仕様が見つかった場合、ゲームボーナス定義を削除、追加
                if (gs != null)
                {
                    // The spec is looked up again after the clear, and its id is used for the
                    // update, the sheet and each append.
                    gs = rm.FindGameSpec(gameSpecInfo.Name);
                    rm.UpdaetGameSpecInfo(gs.GameSpecId, gameSpecInfo.Name, gameSpecInfo.Memo);
                    gameSpecInfo.Id = gs.GameSpecId.ToString();
                    Globals.Sheet5.SetGameSpecInfo(gameSpecInfo);
                    BonusSpecInfo[] bonusSpecInfos = Globals.Sheet5.GetBonusSpecInfo();
                    foreach (var bsi in bonusSpecInfos)
                    {
                        int clearOrder;
                        int bonusSpecId =-1;
                        // A bonus whose append fails keeps its old Id and ClearOrder on the sheet.
                        if (rm.AppendBonusSpec(
                            out clearOrder, out bonusSpecId,
                            int.Parse(gameSpecInfo.Id),
                        cource, bsi.Name, bsi.ShortName, bsi.Specification, bsi.Point))
                        {
                            bsi.Id = bonusSpecId.ToString();
                            bsi.ClearOrder = clearOrder;
                        }
                    }
                    Globals.Sheet5.SetBonusSpecInfo(bonusSpecInfos);
                }
                rm.Close();
            }
        }

        /// <summary>
        /// Loads the picked spec and its bonuses for the newly picked course into Sheet5. It needs
        /// a spec picked in the combo above, or only a message is shown.
        /// </summary>
        private void comboBoxCourceNameForGameSpec_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (this.comboBoxGameSpecForGameSpec.SelectedItem == null)
            {
                MessageBox.Show("Please select GameSpec");
            }
            else
            {
                // The text comes from buttonGetGameSpec_Click. For example "Std;3" gives name
                // "Std" and id "3". The name is used for FindGameSpec and the id for the bonus
                // query.
                var gameSpec = this.comboBoxGameSpecForGameSpec.SelectedItem.ToString().Split(';');
                var gameSpecId = gameSpec[1];
                var gameSpecName = gameSpec[0];
                TalraDorRaceMgmtClient rm = new TalraDorRaceMgmtClient();
                TalraDorRM.BonusSpecInfo[] bonusSpecInfos;
                var course = CourseName.IN;
                var courceName = this.comboBoxCourceNameForGameSpec.SelectedItem.ToString();
                if (courceName.CompareTo(CourseName.IN.ToString()) == 0)
                {
                    course = CourseName.IN;
                }
                else
                {
                    course = CourseName.OUT;
                }
                TalraDorRM.GameSpecInfo gs = rm.FindGameSpec(gameSpecName);
                if (gs != null)
                {
                    // The spec header is written even when the bonus query below fails. The bonus
                    // rows then keep what the sheet held before.
                    Globals.Sheet5.SetGameSpecInfo(new GameSpecInfo
                    {
                        Id = gs.GameSpecId.ToString(),
                        Name = gs.Name,
                        Memo = gs.Memo,
                        CourceName = course.ToString()

                    });
                    if (rm.GetGameCourseBonusSpecInfo(out bonusSpecInfos, int.Parse(gameSpecId), course))
                    {
                        var bonuses = new List<BonusSpecInfo>();
                        foreach (var bsi in bonusSpecInfos)
                        {
                            bonuses.Add(
                              new BonusSpecInfo
                              {
                                  Id = bsi.BonusSpecId.ToString(),
                                  Name = bsi.Name,
                                  ShortName = bsi.ShortName,
                                  Specification = bsi.Specification,
                                  Point = bsi.Point,
                                  ClearOrder = bsi.ClearOrder
                              });
                        }
                        Globals.Sheet5.SetBonusSpecInfo(bonuses.ToArray());
                    }
                }
                rm.Close();
            }
        }

        /// <summary>
        /// Registers the contest typed on Sheet6 and writes it back. The returned id is stored only
        /// when registration succeeds. The sheet is rewritten either way.
        /// </summary>
        private void buttonUpdateContestInfo_Click(object sender, EventArgs e)
        {
            TalraDorRaceMgmtClient rm = new TalraDorRaceMgmtClient();
            ContestInfo contestInfo = Globals.Sheet6.GetContestInfo();
            if (contestInfo != null)
            {
                int id = -1;
                if (rm.RegistContest(out id,
                    contestInfo.Name, contestInfo.Memo, contestInfo.Year)) contestInfo.ID = id.ToString();
                Globals.Sheet6.SetContestInfo(contestInfo);
            }
            rm.Close();
        }

        /// <summary>
        /// Reads the selected contest's year, name and memo from the service into Sheet6, using the
        /// id from contestInfo.
        /// </summary>
        private void buttonContestInfo_Click(object sender, EventArgs e)
        {
            if (this.comboBoxContestSelect.SelectedItem == null)
            {
                MessageBox.Show("Contestで選択を!!");
            }
            else
            {
                var contestId = this.contestInfo[this.comboBoxContestSelect.SelectedItem.ToString()];
                TalraDorRaceMgmtClient rm = new TalraDorRaceMgmtClient();
                int year;
                string name, memo;
                if (rm.GetContestById(out year, out name, out memo, contestId))
                {
                    Globals.Sheet6.SetContestInfo(
                        new ContestInfo
                        {
                            ID = contestId.ToString(),
                            Year = year,
                            Name = name,
                            Memo = memo
                        });
                }
                rm.Close();
            }
        }

        /// <summary>
        /// Lets the user pick a game spec XML file and lists its spec names. The file check runs
        /// even after Cancel, so the path already in the box is used again.
        /// </summary>
        private void buttonOpenGSDefFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.DefaultExt = "xml";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                this.textBoxGameSpecDefFileName.Text = ofd.FileName;
            }
            // The XmlReader is created with CloseInput, so closing it also closes the FileStream.
            if (System.IO.File.Exists(this.textBoxGameSpecDefFileName.Text))
            {
                XmlReader reader = XmlReader.Create(
                    new System.IO.FileStream(this.textBoxGameSpecDefFileName.Text, System.IO.FileMode.Open, System.IO.FileAccess.Read), new XmlReaderSettings { CloseInput = true });
                var xdoc = XDocument.Load(reader);
                reader.Close();

                // The file must have a root "Contests" with a "GameSpecs" child. First() throws
                // when either is missing, and each GameSpec needs a Name attribute.
                var gameSpecs = xdoc.Elements("Contests").First().
                    Elements("GameSpecs").First().Elements("GameSpec");
                this.comboBoxGameSpecName.Items.Clear();
                foreach (var gs in gameSpecs)
                {
                    this.comboBoxGameSpecName.Items.Add(gs.Attribute("Name").Value);
                }
            }
        }

        /// <summary>
        /// Sends the whole XML text with the selected spec name to LoadGameSpec. It then reads the
        /// same file again. When it holds exactly one Contest element, that contest is registered
        /// from its Name and Year attributes with an empty memo.
        /// </summary>
        private void buttonLoadGameSpecXML_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(this.textBoxGameSpecDefFileName.Text))
            {
                TalraDorRaceMgmtClient rm = new TalraDorRaceMgmtClient();
                var fs = new System.IO.FileStream(
                    this.textBoxGameSpecDefFileName.Text, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                var reader = new System.IO.StreamReader(fs);
                var xmlText = reader.ReadToEnd();
                var gameSpecName = this.comboBoxGameSpecName.SelectedItem as string;
                rm.LoadGameSpec(gameSpecName,xmlText);

                // ReadToEnd left the stream at its end, so it is rewound before the second parse.
                fs.Seek(0, System.IO.SeekOrigin.Begin);
                var reader2 = XmlReader.Create(fs);
                var xdoc = XDocument.Load(reader2);
                fs.Close();
                var contests = xdoc.Elements("Contests").First().Elements("Contest");
                if (contests.Count() == 1)
                {
                    var contestE = contests.First();
                    int contestId = -1;
                    rm.RegistContest(out contestId, contestE.Attribute("Name").Value, "", System.Convert.ToInt32(contestE.Attribute("Year").Value));
                }
                rm.Close();
            }
        }

        private void buttonOpenFileDialogTeamInfoDefFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.DefaultExt = "xml";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                this.textBoxTeamInfoDefFileName.Text = ofd.FileName;
            }

        }

        /// <summary>
        /// Sends the raw text of the team info file, together with the contest name typed in the
        /// box, to LoadTeamInfo. Nothing happens when the path does not exist.
        /// </summary>
        private void buttonUploadTeamInfo_Click(object sender, EventArgs e)
        {
            if (System.IO.File.Exists(this.textBoxTeamInfoDefFileName.Text))
            {
                TalraDorRaceMgmtClient rm = new TalraDorRaceMgmtClient();
                var fs = new System.IO.FileStream(
                    this.textBoxTeamInfoDefFileName.Text, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                var reader = new System.IO.StreamReader(fs);
                var xmlText = reader.ReadToEnd();
                reader.Close();
                rm.LoadTeamInfo(this.textBoxContestNameForTeamInfo.Text, xmlText);
                rm.Close();
            }
        }

        /// <summary>
        /// Lets the user pick a contest-and-teams XML file and fills the contest combo of the Entry
        /// tab from its Contest elements' Name attributes. As with the spec file, an existing path
        /// in the box is read even after Cancel.
        /// </summary>
        private void buttonOpenFileDialogForContestAndTeams_Click(object sender, EventArgs e)
        {
            OpenFileDialog ofd = new OpenFileDialog();
            ofd.DefaultExt = "xml";
            if (ofd.ShowDialog() == DialogResult.OK)
            {
                this.textBoxContestAndTeamsFileName.Text = ofd.FileName;
            }
            if (System.IO.File.Exists(this.textBoxContestAndTeamsFileName.Text))
            {
                XmlReader reader = XmlReader.Create(
                    new System.IO.FileStream(this.textBoxContestAndTeamsFileName.Text, System.IO.FileMode.Open, System.IO.FileAccess.Read), new XmlReaderSettings { CloseInput = true });
                var xdoc = XDocument.Load(reader);
                reader.Close();

                var contests = xdoc.Elements("Contests").First().Elements("Contest");
                this.comboBoxContestForTeamRegist.Items.Clear();
                foreach (var c in contests)
                {
                    this.comboBoxContestForTeamRegist.Items.Add(c.Attribute("Name").Value);
                }
            }
        }

        /// <summary>
        /// Uploads the team file for the chosen contest. When that succeeds, it lays the contest's
        /// teams of the chosen division out on Sheet4 as turn pairs. With Assign Turn Auto, bibs
        /// are drawn at random. Otherwise teams keep file order and get no bib.
        /// </summary>
        private void buttonLoadTeamInfo_Click(object sender, EventArgs e)
        {
            if (this.comboBoxContestForTeamRegist.SelectedItem == null ||
                this.comboBoxDivisionForTeamRegist.SelectedItem == null)
            {
                MessageBox.Show("Please select contest and division!");
                return;
            }
            TalraDorRaceMgmtClient rm = new TalraDorRaceMgmtClient();
            if (System.IO.File.Exists(this.textBoxContestAndTeamsFileName.Text))
            {
                var fs = new System.IO.FileStream(
                    this.textBoxContestAndTeamsFileName.Text, System.IO.FileMode.Open, System.IO.FileAccess.Read);
                var reader = new System.IO.StreamReader(fs);
                var xmlText = reader.ReadToEnd();
                reader.Close();
                // The sheet layout happens only after a successful upload, and it reuses the text
                // already read instead of opening the file again.
                if (rm.LoadTeamInfo(this.comboBoxContestForTeamRegist.SelectedItem.ToString(), xmlText))
                {
                    var reader2 = XmlReader.Create(new System.IO.StringReader(xmlText));
                    var xdoc = XDocument.Load(reader2);
                    foreach (var c in xdoc.Elements("Contests").First().Elements("Contest"))
                    {
                        if (c.Attribute("Name").Value.CompareTo(
                              this.comboBoxContestForTeamRegist.SelectedItem.ToString()) == 0)
                        {
                            // Division matching is a substring test, so picking "RCX" also keeps
                            // any team whose Division text contains "RCX".
                            var teams = c.Elements("Teams").First().Elements("Team").
                                Where(t => t.Attribute("Division").Value.Contains(
                                    this.comboBoxDivisionForTeamRegist.SelectedItem.ToString()));
                            // Two teams share a turn; Update reads this many turn rows.
                            Globals.Sheet4.SetTurnNo((teams.Count() + 1) / 2);
                            if (this.checkBoxAssignTurnAuto.Checked)
                            {

                                // Seeding with the current millisecond allows only 1000 different
                                // draws.
                                var rnd = new Random(System.DateTime.Now.Millisecond);
                                var indices = new List<int>();
                                for (int i = 0; i < teams.Count(); i++)
                                {
                                    indices.Add(i);
                                }
                                var drawnTeams = new List<TeamInfo>();
                                var bib = 1;

                                while (indices.Count() > 0)
                                {
                                    // NextDouble is below 1, so index stays inside the remaining
                                    // list. With 4 left and 0.6 drawn, index is 2. Removing the
                                    // drawn position makes each team get exactly one bib, numbered
                                    // 1, 2, 3 in draw order.
                                    var index = (int)(indices.Count * rnd.NextDouble());
                                    drawnTeams.Add(
                                        new TeamInfo()
                                        {
                                            Bib = bib++,
                                            Name = teams.ElementAt(indices.ElementAt(index)).Attribute("Name").Value,
                                            Id = teams.ElementAt(indices.ElementAt(index)).Attribute("Id").Value
                                        }
                                        );
                                    indices.RemoveAt(index);
                                }
                                var teamsByBib = from t in drawnTeams orderby t.Bib select t;
                                // Pairs go two per turn. Bib 1 is Left and bib 2 Right on turn 1,
                                // bib 3 Left and bib 4 Right on turn 2, and so on.
                                for (int i = 0; i < teamsByBib.Count(); i += 2)
                                {
                                    var left = teamsByBib.ElementAt(i);

                                    Globals.Sheet4.SetTeamInfo(
                                        left.Id,
                                        left.Bib.ToString(),
                                        left.Name,
                                        i / 2 + 1,
                                        Sheet4.Side.Left
                                        );
                                    // With an odd count the last team has no partner. For 5 teams,
                                    // bib 5 sits alone on the Left of turn 3.
                                    if (i < teamsByBib.Count() - 1)
                                    {
                                        var right = teamsByBib.ElementAt(i + 1);
                                        Globals.Sheet4.SetTeamInfo(
                                         right.Id,
                                         right.Bib.ToString(),
                                         right.Name,
                                         i / 2 + 1,
                                         Sheet4.Side.Right
                                         );
                                    }
                                }
                            }
                            else
                            {
                                // File order fills the turns: index 0 goes Left on turn 1, index 1
                                // Right on turn 1, index 2 Left on turn 2. The bib is left empty.
                                var teamIndex = 0;
                                while (teamIndex < teams.Count())
                                {
                                    var side = Sheet4.Side.Left;
                                    if (teamIndex % 2 != 0)
                                    {
                                        side = Sheet4.Side.Right;
                                    }

                                    var row = teamIndex / 2 + 1;
                                    var team = teams.ElementAt(teamIndex);
                               
                                        Globals.Sheet4.SetTeamInfo(
                                            team.Attribute("Id").Value, "", team.Attribute("Name").Value, row, side);
                                    
                                    teamIndex += 1;
                                }
                            }
                        }
                    }
                }

            }
            rm.Close();
        }

        /// <summary>
        /// チーム情報の表示
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void buttonGetEntryTeams_Click(object sender, EventArgs e)
        {
            // Writes the selected game's name, round 1, turn count and area to Sheet4. Each entry
            // team is then placed at its round 1 turn and side, which puts a game already
            // registered back into the form that buttonEntryTeam_Click reads.
            if (this.comboBoxContestSelect.SelectedItem == null ||
                !this.gameInfos.ContainsKey(this.comboBoxGameSelect.SelectedItem as string ?? "")
                )
            {
                MessageBox.Show("Please Select Contest and Game!");
                return;
            }
            TalraDorRaceMgmtClient rm = new TalraDorRaceMgmtClient();
            int roundNo = 1;
            var gameName = this.comboBoxGameSelect.SelectedItem as string;
            var gameId = this.gameInfos[gameName];
            TeamInfo[] teams;
            if (rm.GetEntryTeamInfo(out teams, gameId))
            {
                Globals.Sheet4.SetGameName(gameName);
                Globals.Sheet4.SetRoundNo(1);
                // Two teams per turn, rounded up. 7 teams give 4 turns.
                Globals.Sheet4.SetTurnNo((teams.Count() + 1) / 2);
                Globals.Sheet4.SetAreaName(this.areaOfGames[gameName]);
                foreach (var t in teams)
                {
                    int entryTeamId;
                    int turnNo;
                    CourseName course;
                    // Only turn data of round 1 is read. IN maps to Side.Left and OUT to Side.Right,
                    // which Sheet4 puts on the swapped columns while the reverse box is checked.
                    if (rm.GetTurnInfoOfTeam(out entryTeamId, out turnNo, out course, 
                        gameId, t.Id, t.RegId,roundNo))
                    {
                        Sheet4.Side side;
                        if (course == CourseName.IN)
                        {
                            side = Sheet4.Side.Left;
                        }
                        else
                        {
                            side = Sheet4.Side.Right;
                        }
                        // The team's RegId is written in the id column, and teams whose turn
                        // lookup fails are left off the sheet.
                        Globals.Sheet4.SetTeamInfo(t.RegId.ToString(), t.Bib.ToString(), t.Name, turnNo, side);
                   }
                }
            }
            rm.Close();
        }

        /// <summary>
        /// Asks Sheet1 to reverse the result editing of each checked round. With neither box
        /// checked, nothing happens.
        /// </summary>
        private void buttonReverseResult_Click(object sender, EventArgs e)
        {
            if (this.checkBoxReverseRound1.Checked)
            {
                Globals.Sheet1.ReverseResultEditing(1);
            }
            if (this.checkBoxReverseRound2.Checked)
            {
                Globals.Sheet1.ReverseResultEditing(2);
            }
        }

        /// <summary>
        /// Fills Sheet7 with the team totals of the selected game. With the placeholder picked, no
        /// game id is found and the click does nothing.
        /// </summary>
        private void buttonAnalysisShow_Click(object sender, EventArgs e)
        {
            if (this.comboBoxGameSelect.SelectedItem == null)
            {
                MessageBox.Show("Please select Game!");
                return;
            }
            int gameId = -1;
            var isGameSelected = false;
            if (this.comboBoxGameSelect.SelectedItem != null)
            {
                string gameName = this.comboBoxGameSelect.SelectedItem as string;
                if (this.gameInfos.TryGetValue(gameName, out gameId))
                {
                    isGameSelected = true;
                }
            }
            if (isGameSelected)
            {
                TalraDorRaceMgmtClient rm = new TalraDorRaceMgmtClient();
                TeamTotalResult[] ttr;
                if (rm.GetTeamTotalResults(out ttr,
                    gameId))
                {
                    Globals.Sheet7.UpdateResultInfo(ttr);
                }
                rm.Close();
            }
        }

        /// <summary>
        /// Copies Sheet1 results into Sheet9, one row per bib starting from bib 1.
        /// </summary>
        private void buttonEditRearrange_Click(object sender, EventArgs e)
        {
            var bib = 1;
            var rowNo = 1;
            while (true)
            {
                var course = "IN";
                string teamName;
                int point;
                string[] bonus;
                // Results are copied bib by bib, IN and then OUT, until a result is missing.
                // If only the IN result of a bib exists, it is written and the loop ends.
                if (!Globals.Sheet1.GetTeamResult(bib, course, out teamName, out point, out bonus))
                {
                    break;
                }
                // Both results of a bib go to the same row number, each passed with its course.
                Globals.Sheet9.WriteTeamResult(rowNo, bib, teamName, course, point, bonus);
                course = "OUT";
                if (!Globals.Sheet1.GetTeamResult(bib, course, out teamName, out point, out bonus))
                {
                    break;
                }
                Globals.Sheet9.WriteTeamResult(rowNo, bib, teamName, course, point, bonus);
                rowNo++;
                bib++;
            }
        }

        /// <summary>
        /// Sends the model points edited on Sheet8 to the service. All model points of the game are
        /// cleared first, and then each row with a value is sent by its team registration id. A
        /// failed row shows a message, but the loop goes on with the next row.
        /// </summary>
        private void buttonModelResultCopyUpdate_Click(object sender, EventArgs e)
        {
            if (this.comboBoxContestSelect.SelectedItem == null || !this.gameInfos.ContainsKey(this.comboBoxGameSelect.SelectedItem as string ?? ""))
            {
                MessageBox.Show("Please select Game!");
                return;
            }
            int row = 0;
            var mgr = new TalraDorRaceMgmtClient();
            int bib;
            string teamRegIdText, teamName;
            double? modelPoint;
            var game = this.comboBoxGameSelect.SelectedItem as string;
            // Because of this clear, rows whose cell is empty end up with no model point.
            mgr.ClearEntryTeamModelPoint(this.gameInfos[game]);

            // row is passed by ref, so Sheet8 moves its own cursor. The loop runs while the call
            // returns zero or more.
            while (Globals.Sheet8.GetTeamModelPoint(out teamRegIdText, out bib, out teamName, out modelPoint, ref row) >= 0)
            {
                if(!modelPoint.HasValue)
                {
                    continue;
                }
                int mp, teamRegId;
                // The sheet shows points and the service stores hundredths. 12.34 becomes 1234,
                // rounded to whole hundredths (1.15 * 100 is 114.99999...).
                mp = (int)Math.Round(modelPoint.Value * 100);
                teamRegId = int.Parse(teamRegIdText);
                // teamRegIdText must be a number, or int.Parse throws before the call.
                if (!mgr.UpdateEntryTeamModelPoint(teamRegId, mp))
                {
                    MessageBox.Show("The Team Id may not exist!");
                }
             }
            mgr.Close();
        }

        /// <summary>
        /// Fills Sheet8 with each team's registration id, bib, name and model point in points. It
        /// also rebuilds EntryTeamInfos, so buttonUpdateTotalResults_Click works after this Show
        /// too. Sheet8 is activated only when the service call succeeds.
        /// </summary>
        private void buttonModelResultCopyShow_Click(object sender, EventArgs e)
        {
            if (this.comboBoxContestSelect.SelectedItem == null || !this.gameInfos.ContainsKey(this.comboBoxGameSelect.SelectedItem as string ?? ""))
            {
                MessageBox.Show("Please select Game!");
                return;
            }
            TalraDorRaceMgmtClient rm = new TalraDorRaceMgmtClient();
            this.EntryTeamInfos.Clear();
            var game = this.comboBoxGameSelect.SelectedItem as string;
            EntryTeamResultInfo[] resultInfos;
            if (rm.GetEntryTeamResultInfos(out resultInfos, this.gameInfos[game], this.checkBoxCalc.Checked))
            {
                var row = 0;
                foreach (var info in resultInfos)
                {
                    double? modelPoint = null;
                    if (info.ModelPoint.HasValue)
                    {
                        modelPoint = info.ModelPoint / 100.0;
                    }
                    // AddTeamModelPoint returns the next position, which is passed in for the
                    // following team.
                    row = Globals.Sheet8.AddTeamModelPoint(info.TeamRegId.ToString(), info.Bib,info.TeamName,
                       modelPoint, row);
                    this.EntryTeamInfos.Add(info.TeamName, info.EntryTeamId);
                }
                Globals.Sheet8.Activate();
            }
            rm.Close();
        }
    }
}
