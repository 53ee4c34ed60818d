/*
 * Each test opens a new OpenWorkbook, which supplies a hosted RaceMgmtService, the workbook and
 * its actions pane. Contest helpers then bring the service to a known point: specs uploaded, teams
 * loaded, a game entered or results recorded. Each test clicks pane handlers by name and checks
 * the outcome two ways: by reading sheet cells, where numbers come back as doubles, and by
 * querying Service directly for what the handler stored or sent. Team wraps the one service query
 * that several tests share.
 */
using System.Linq;
using System.Windows.Forms;
using WelreBex.TalraDorRM;
using Xunit;

namespace WelreBex.Tests
{
    /// <summary>One test a job of the actions pane, from the workbook's start.</summary>
    public class JobTests
    {
        /// <summary>
        /// Looks up one team's result record for the current game. Single throws when the name is
        /// absent or repeated, so a misspelt name fails the test instead of silently reading
        /// another team.
        /// </summary>
        private static EntryTeamResultInfo Team(OpenWorkbook wb, string name)
        {
            EntryTeamResultInfo[] results;
            wb.Service.GetEntryTeamResultInfos(out results, Contest.GameId(wb), false);
            return results.Single(r => r.TeamName == name);
        }

        [Fact]
        public void GetGamesListsContestsSpecsAndTheContestsGames()
        {
            using (var wb = new OpenWorkbook())
            {
                Contest.EnterGame(wb);

                // After EnterGame each combo holds exactly what the service has: one contest, one
                // spec, and the games list headed by the [Regist Game] entry before the real game.
                Assert.Equal(new object[] { "Spring Cup" }, wb.Control<ComboBox>("comboBoxContestSelect").Items.Cast<object>());
                Assert.Equal(new object[] { "Standard" }, wb.Control<ComboBox>("comboBoxGameSpec").Items.Cast<object>());
                Assert.Equal(new object[] { "[Regist Game]", "Final" }, wb.Control<ComboBox>("comboBoxGameSelect").Items.Cast<object>());
                Assert.True(wb.Control<Button>("buttonShow").Enabled);
                // Fetching the games and picking the contest again leaves no game chosen, and Show
                // is then disabled until one is picked.
                wb.Click("buttonGetGames_Click");
                wb.Select("comboBoxContestSelect", "Spring Cup");
                Assert.False(wb.Control<Button>("buttonShow").Enabled);
            }
        }

        [Fact]
        public void EntryUpdateEntersSheet4sTurnsAsRound1AndSwapsTheCoursesInRound2()
        {
            using (var wb = new OpenWorkbook())
            {
                Contest.EnterGame(wb);

                TeamInfo[] teams;
                TurnInfo[] round1, round2;
                wb.Service.GetEntryTeamInfo(out teams, Contest.GameId(wb));
                wb.Service.GetRaceOrder(out round1, Contest.GameId(wb), 1);
                wb.Service.GetRaceOrder(out round2, Contest.GameId(wb), 2);
                // Runner ids are mapped to bibs so the race order can be checked as bib numbers.
                var bib = teams.ToDictionary(t => t.EntryTeamId, t => t.Bib);
                Assert.Equal(new[] { "Alpha", "Bravo", "Charlie", "Delta" }, teams.Select(t => t.Name));
                // Round 1 runs bib 1 IN against bib 2 OUT, then bib 3 IN against bib 4 OUT.
                Assert.Equal(new[] { 1, 2, 3, 4 }, round1.SelectMany(t => new[] { bib[t.InCourseRunnerId], bib[t.OutCourseRunnerId] }));
                // Round 2 reads 2, 1, 4, 3: the same pairs with their courses swapped.
                Assert.Equal(new[] { 2, 1, 4, 3 }, round2.SelectMany(t => new[] { bib[t.InCourseRunnerId], bib[t.OutCourseRunnerId] }));
                Assert.Equal(2.0, OpenWorkbook.Cell(Globals.Sheet4, 2, 2));
            }
        }

        [Fact]
        public void EntryLoadWithAssignTurnAutoGivesEachTeamOneBibAndPairsThemInBibOrder()
        {
            using (var wb = new OpenWorkbook())
            {
                // The auto-assign box is ticked before the load so that the load itself writes the
                // bibs.
                Contest.UploadSpecs(wb);
                wb.Control<CheckBox>("checkBoxAssignTurnAuto").Checked = true;
                Contest.LoadTeams(wb);

                // Columns 1 and 4 of rows 6 and 7 are the four bib cells, and each team gets one
                // of bibs 1 to 4.
                Assert.Equal(new object[] { 1.0, 2.0, 3.0, 4.0 }, new[] { (6, 1), (6, 4), (7, 1), (7, 4) }
                    .Select(c => OpenWorkbook.Cell(Globals.Sheet4, c.Item1, c.Item2)));
                // Names are sorted before the compare, because only the pairing in bib order is
                // fixed, not which team draws which bib.
                Assert.Equal(new[] { "Alpha", "Bravo", "Charlie", "Delta" }, new[] { (6, 2), (6, 5), (7, 2), (7, 5) }
                    .Select(c => (string)OpenWorkbook.Cell(Globals.Sheet4, c.Item1, c.Item2)).OrderBy(n => n));
            }
        }

        [Fact]
        public void EntryShowFillsSheet4FromTheServiceOnTheColumnsThatTheReverseBoxChooses()
        {
            using (var wb = new OpenWorkbook())
            {
                Contest.EnterGame(wb);
                // Row 6 is blanked first so that the values checked next must come from the
                // service, not from what EnterGame left there.
                for (int col = 1; col <= 6; col++)
                {
                    OpenWorkbook.Type(Globals.Sheet4, 6, col, null);
                }

                wb.Click("buttonGetEntryTeams_Click");
                // Unreversed, row 6 holds the IN side in columns 1 to 3 (bib, name and 101) and
                // the OUT side in columns 4 to 6.
                Assert.Equal(new object[] { 1.0, "Alpha", 101.0, 2.0, "Bravo", 102.0 },
                    Enumerable.Range(1, 6).Select(col => OpenWorkbook.Cell(Globals.Sheet4, 6, col)));
                var reverse = wb.Control<CheckBox>("checkBoxCourceReverse");
                reverse.Checked = true;
                // The finally unticks the box even when an assertion fails, and unticking must
                // itself restore the heading, as checked right after the block.
                try
                {
                    wb.Click("buttonGetEntryTeams_Click");
                    Assert.Equal(new object[] { 2.0, "Bravo", 102.0, 1.0, "Alpha", 101.0 },
                        Enumerable.Range(1, 6).Select(col => OpenWorkbook.Cell(Globals.Sheet4, 6, col)));
                    // Reversed, Bravo's block comes first and the heading in row 4 column 1
                    // switches to the other course's text.
                    Assert.Equal("アウトコース", OpenWorkbook.Cell(Globals.Sheet4, 4, 1));
                }
                finally
                {
                    reverse.Checked = false;
                }
                Assert.Equal("インコース", OpenWorkbook.Cell(Globals.Sheet4, 4, 1));
                // Row 1 carries the game's name and further game data that the show writes along
                // with the teams.
                Assert.Equal("Final", OpenWorkbook.Cell(Globals.Sheet4, 1, 2));
                Assert.Equal("Tokyo", OpenWorkbook.Cell(Globals.Sheet4, 1, 5));
            }
        }

        [Fact]
        public void EntryFixThenClearRemovesTheGamesEntries()
        {
            using (var wb = new OpenWorkbook())
            {
                Contest.EnterGame(wb);

                Assert.True(wb.Control<Button>("buttonFixTurnRunner").Enabled);
                // Fix is enabled after entry and runs without any message box. Clear then leaves
                // the service with no teams for the game.
                Assert.Equal(0, wb.Click("buttonFixTurnRunner_Click"));
                wb.Click("buttonClearEntryInfo_Click");

                TeamInfo[] teams;
                wb.Service.GetEntryTeamInfo(out teams, Contest.GameId(wb));
                Assert.Empty(teams);
            }
        }

        [Fact]
        public void EditShowWritesBothRoundsAndUpdateSendsTheMarkedRows()
        {
            using (var wb = new OpenWorkbook())
            {
                Contest.EnterGame(wb);
                // Show lays Sheet1 out from row 5, with columns 1, 2, 4, 5 and 6 read here as
                // round, turn, bib, name and course.
                wb.Click("buttonShow_Click");

                // Round 1 starts at row 5 with Alpha IN. Its two turns of two runners fill rows 5
                // to 8.
                Assert.Equal(new object[] { 1.0, 1.0, 1.0, "Alpha", "IN" }, new[] { 1, 2, 4, 5, 6 }.Select(c => OpenWorkbook.Cell(Globals.Sheet1, 5, c)));
                // Round 2 starts at row 9, where Bravo runs IN because of the course swap.
                Assert.Equal(new object[] { 2.0, 1.0, 2.0, "Bravo", "IN" }, new[] { 1, 2, 4, 5, 6 }.Select(c => OpenWorkbook.Cell(Globals.Sheet1, 9, c)));
                // Each typed edit sets the D mark in column 17, and Update sends only the rows
                // that carry it.
                OpenWorkbook.Type(Globals.Sheet1, 5, 7, "COMPLETED");
                OpenWorkbook.Type(Globals.Sheet1, 5, 8, 300);
                OpenWorkbook.Type(Globals.Sheet1, 5, 11, "OK");
                OpenWorkbook.Type(Globals.Sheet1, 5, 16, "OK");
                Assert.Equal("D", OpenWorkbook.Cell(Globals.Sheet1, 5, 17));
                wb.Click("buttonUpdate_Click");

                TurnInfo[] round1;
                RunnerStatus status;
                int? runTime, runPoint;
                string[] bonus;
                wb.Service.GetRaceOrder(out round1, Contest.GameId(wb), 1);
                Assert.True(wb.Service.GetTeamRaceResult(out status, out runTime, out runPoint, out bonus, round1[0].TurnId, round1[0].InCourseRunnerId));
                Assert.Equal(RunnerStatus.COMPLETED, status);
                // The run point 220 is the run time 300 minus the two Standard IN bonuses marked
                // OK: 50 for MC and 30 for GI.
                Assert.Equal(300 - 50 - 30, runPoint);
                Assert.Equal(new[] { "MC", "GI" }, bonus);
                // Sending clears the row's mark.
                Assert.Null(OpenWorkbook.Cell(Globals.Sheet1, 5, 17));
            }
        }

        [Fact]
        public void EditReverseSwapsTheInAndOutResultsOfRound1()
        {
            using (var wb = new OpenWorkbook())
            {
                Contest.EnterGame(wb);
                wb.Click("buttonShow_Click");
                // Only round 1's first IN row gets results, and only the round 1 reverse box is
                // ticked.
                OpenWorkbook.Type(Globals.Sheet1, 5, 7, "COMPLETED");
                OpenWorkbook.Type(Globals.Sheet1, 5, 8, 300);
                OpenWorkbook.Type(Globals.Sheet1, 5, 11, "OK");
                Assert.True(wb.Control<Button>("buttonReverseResult").Enabled);
                wb.Control<CheckBox>("checkBoxReverseRound1").Checked = true;

                wb.Click("buttonReverseResult_Click");

                // The results move to row 6, the same turn's OUT row, and carry the D mark.
                Assert.Equal(new object[] { "COMPLETED", 300.0, "OK", "D" }, new[] { 7, 8, 11, 17 }.Select(c => OpenWorkbook.Cell(Globals.Sheet1, 6, c)));
                // Row 5 is left empty.
                Assert.Equal(new object[] { null, null, null }, new[] { 7, 8, 11 }.Select(c => OpenWorkbook.Cell(Globals.Sheet1, 5, c)));
                // Row 9 is in round 2, so it is untouched.
                Assert.Null(OpenWorkbook.Cell(Globals.Sheet1, 9, 7));
            }
        }

        [Fact]
        public void EditRearrangeCopiesEachBibsInAndOutResultsToSheet9()
        {
            using (var wb = new OpenWorkbook())
            {
                Contest.EnterGame(wb);
                Contest.RecordResults(wb);

                // Rearrange writes one Sheet9 row per bib from row 2. Each row holds the bib
                // twice, the name, and the values taken from that team's IN and OUT runs.
                wb.Click("buttonEditRearrange_Click");

                // For Alpha those values are 300, MC and 315, and column 7 is empty.
                Assert.Equal(new object[] { 1.0, 1.0, "Alpha", 300.0, "MC", 315.0, null }, Enumerable.Range(1, 7).Select(c => OpenWorkbook.Cell(Globals.Sheet9, 2, c)));
                Assert.Equal(new object[] { 4.0, 4.0, "Delta", 325.0 }, Enumerable.Range(1, 4).Select(c => OpenWorkbook.Cell(Globals.Sheet9, 5, c)));
            }
        }

        [Fact]
        public void ResultShowRanksTheTeamsAndModelPointUpdateSendsHundredths()
        {
            using (var wb = new OpenWorkbook())
            {
                Contest.EnterGame(wb);
                Contest.RecordResults(wb);
                // The calc box is ticked so that Show also computes the totals and the ranks.
                wb.Control<CheckBox>("checkBoxCalc").Checked = true;

                wb.Click("buttonShowResult_Click");
                // Alpha's 565 is its round points 250 + 315, shown in columns 5 and 6, with rank 1
                // in column 7. Column 4, the model point, is still empty.
                Assert.Equal(new object[] { 1.0, 101.0, "Alpha", null, 565.0, 565.0, 1.0 }, Enumerable.Range(1, 7).Select(c => OpenWorkbook.Cell(Globals.Sheet3, 2, c)));
                // Ranks go 2 and 3 down the next rows, and the fourth team gets none; Delta's Rank
                // in the service is null as well.
                Assert.Equal(new object[] { 2.0, 3.0, null }, Enumerable.Range(3, 3).Select(r => OpenWorkbook.Cell(Globals.Sheet3, r, 7)));
                // A model point typed as 12.34 is sent in hundredths: 12.34 × 100 = 1234.
                OpenWorkbook.Type(Globals.Sheet3, 2, 4, 12.34);
                wb.Click("buttonUpdateTotalResults_Click");

                Assert.Equal(1234, Team(wb, "Alpha").ModelPoint);
                Assert.Equal(1, Team(wb, "Alpha").Rank);
                Assert.Null(Team(wb, "Delta").Rank);
            }
        }

        [Fact]
        public void ModelResultCopyShowListsTheTeamsAndUpdateSendsHundredths()
        {
            using (var wb = new OpenWorkbook())
            {
                Contest.EnterGame(wb);

                wb.Click("buttonModelResultCopyShow_Click");
                // Sheet8 lists each team from row 2, with the model point in column 4 left empty.
                Assert.Equal(new object[] { 101.0, 1.0, "Alpha", null }, Enumerable.Range(1, 4).Select(c => OpenWorkbook.Cell(Globals.Sheet8, 2, c)));
                // 1.15 is sent as 115 and 2 as 200. Charlie's cell is never typed, so its
                // ModelPoint stays null rather than 0.
                OpenWorkbook.Type(Globals.Sheet8, 2, 4, 1.15);
                OpenWorkbook.Type(Globals.Sheet8, 3, 4, 2);
                wb.Click("buttonModelResultCopyUpdate_Click");

                Assert.Equal(115, Team(wb, "Alpha").ModelPoint);
                Assert.Equal(200, Team(wb, "Bravo").ModelPoint);
                Assert.Null(Team(wb, "Charlie").ModelPoint);
            }
        }

        [Fact]
        public void AnalysisShowWritesEachTeamsRunPointsByRound()
        {
            using (var wb = new OpenWorkbook())
            {
                Contest.EnterGame(wb);
                Contest.RecordResults(wb);

                wb.Click("buttonAnalysisShow_Click");

                // Columns 3 and 4 hold the points from rounds 1 and 2, and column 5 holds their
                // sum: 250 + 315 = 565, and for Delta 330 + 325 = 655.
                Assert.Equal(new object[] { 1.0, "Alpha", 250.0, 315.0, 565.0 }, Enumerable.Range(1, 5).Select(c => OpenWorkbook.Cell(Globals.Sheet7, 2, c)));
                Assert.Equal(new object[] { 4.0, "Delta", 330.0, 325.0, 655.0 }, Enumerable.Range(1, 5).Select(c => OpenWorkbook.Cell(Globals.Sheet7, 5, c)));
            }
        }

        [Fact]
        public void GameSpecUploadGetShowUpdateAndClear()
        {
            using (var wb = new OpenWorkbook())
            {
                Contest.UploadSpecs(wb);
                wb.Click("buttonGetGameSpec_Click");
                // The spec combo's item text begins with "Standard;", and Select matches by
                // prefix.
                wb.Select("comboBoxGameSpecForGameSpec", "Standard;");
                wb.Select("comboBoxCourceNameForGameSpec", "IN");

                // Rows 2 to 4 of column 2 hold the spec's name, its description and the chosen
                // course.
                Assert.Equal(new object[] { "Standard", "two bonuses a course", "IN" }, Enumerable.Range(2, 3).Select(r => OpenWorkbook.Cell(Globals.Sheet5, r, 2)));
                // Row 8 holds the GI bonus: name, code, text, 30 points and 2 in column 6.
                Assert.Equal(new object[] { "Goal in", "GI", "stop in the goal", 30.0, 2.0 }, Enumerable.Range(2, 5).Select(c => OpenWorkbook.Cell(Globals.Sheet5, 8, c)));
                // Raising GI from 30 to 35 and updating changes only that bonus, so the IN list
                // reads 50, 35.
                OpenWorkbook.Type(Globals.Sheet5, 8, 5, 35);
                wb.Click("buttonUpdateGameSpec_Click");
                TalraDorRM.BonusSpecInfo[] bonuses;
                wb.Service.GetGameCourseBonusSpecInfo(out bonuses, wb.Service.FindGameSpec("Standard").GameSpecId, CourseName.IN);
                Assert.Equal(new[] { 50, 35 }, bonuses.Select(b => b.Point));

                // Renaming the spec and updating registers a spec under the new name and writes
                // its id to row 1 column 2. Clear then removes that spec from the service.
                OpenWorkbook.Type(Globals.Sheet5, 2, 2, "Night");
                wb.Click("buttonUpdateGameSpec_Click");
                Assert.Equal((double)wb.Service.FindGameSpec("Night").GameSpecId, OpenWorkbook.Cell(Globals.Sheet5, 1, 2));
                wb.Click("buttonClearGameSpec_Click");
                Assert.Null(wb.Service.FindGameSpec("Night"));
            }
        }

        [Fact]
        public void ContestGetUpdateAndTeamUpload()
        {
            using (var wb = new OpenWorkbook())
            {
                Contest.UploadSpecs(wb);

                wb.Click("buttonContestInfo_Click");
                // Column 2 holds the contest's year and name, and an empty memo.
                Assert.Equal(new object[] { 2026.0, "Spring Cup", null }, Enumerable.Range(2, 3).Select(r => OpenWorkbook.Cell(Globals.Sheet6, r, 2)));
                OpenWorkbook.Type(Globals.Sheet6, 4, 2, "spring");
                wb.Click("buttonUpdateContestInfo_Click");
                int year;
                string name, memo;
                // The contest id is read back from row 1 column 2, a double that is cast to int.
                wb.Service.GetContestById(out year, out name, out memo, (int)(double)OpenWorkbook.Cell(Globals.Sheet6, 1, 2));
                Assert.Equal("spring", memo);

                // The team file is a copy of the test teams renamed to Autumn Cup, and uploading
                // it creates that contest.
                wb.Control<TextBox>("textBoxTeamInfoDefFileName").Text = wb.File("autumn.xml", Contest.Teams.Replace("Spring Cup", "Autumn Cup"));
                wb.Control<TextBox>("textBoxContestNameForTeamInfo").Text = "Autumn Cup";
                wb.Click("buttonUploadTeamInfo_Click");
                TalraDorRM.ContestInfo[] contests;
                wb.Service.GetContestInfo(out contests);
                Assert.Contains(contests, c => c.Name == "Autumn Cup");
            }
        }
    }
}
