/*
 * Each test checks a rule that the jobs depend on, or that the workbook catches an input mistake
 * with exactly one message and stays usable afterwards. Edits on Sheet1 go through
 * OpenWorkbook.Type, so its Change checks run as if a user had typed them. The odd-team test runs
 * one game end to end, from the team file through entry, show, reverse, update and rearrange, to
 * follow the runner who has no partner.
 */
using System.Linq;
using System.Windows.Forms;
using WelreBex.TalraDorRM;
using Xunit;

namespace WelreBex.Tests
{
    /// <summary>The rules that the jobs rest on, and the mistakes that the workbook checks for.</summary>
    public class RuleTests
    {
        [Fact]
        public void Sheet1RefusesABadValueWithOneMessageEmptiesItAndMarksNothing()
        {
            using (var wb = new OpenWorkbook())
            {
                Contest.EnterGame(wb);
                wb.Click("buttonShow_Click");

                // Status, run time and bonus cells each reject a bad value with one message.
                Assert.Equal(1, OpenWorkbook.Type(Globals.Sheet1, 5, 7, "FOO"));
                Assert.Equal(1, OpenWorkbook.Type(Globals.Sheet1, 5, 8, "fast"));
                Assert.Equal(1, OpenWorkbook.Type(Globals.Sheet1, 5, 11, "YES"));
                // Each rejected value is erased and leaves no D mark.
                Assert.Equal(new object[] { null, null, null, null }, new[] { 7, 8, 11, 17 }.Select(c => OpenWorkbook.Cell(Globals.Sheet1, 5, c)));

                // RETIRED is accepted silently, fills the run time with 1200 and marks the row.
                Assert.Equal(0, OpenWorkbook.Type(Globals.Sheet1, 5, 7, "RETIRED"));
                Assert.Equal(new object[] { 1200.0, "D" }, new[] { 8, 17 }.Select(c => OpenWorkbook.Cell(Globals.Sheet1, 5, c)));
            }
        }

        [Fact]
        public void ADeclinedRowLosesItsRunTimeAndBonusesAndIsSentAsDeclined()
        {
            using (var wb = new OpenWorkbook())
            {
                Contest.EnterGame(wb);
                wb.Click("buttonShow_Click");
                // Row 6 is round 1 turn 1's OUT runner, which is why the service is queried with
                // OutCourseRunnerId.
                OpenWorkbook.Type(Globals.Sheet1, 6, 7, "COMPLETED");
                OpenWorkbook.Type(Globals.Sheet1, 6, 8, 310);
                OpenWorkbook.Type(Globals.Sheet1, 6, 12, "OK");

                // Switching to DECLINED empties the run time and the bonus mark typed just before,
                // and the row keeps its D.
                OpenWorkbook.Type(Globals.Sheet1, 6, 7, "DECLINED");
                Assert.Equal(new object[] { null, null, "D" }, new[] { 8, 12, 17 }.Select(c => OpenWorkbook.Cell(Globals.Sheet1, 6, c)));
                Assert.Equal(0, wb.Click("buttonUpdate_Click"));

                TurnInfo[] round1;
                RunnerStatus status;
                int? runTime, runPoint;
                string[] bonus;
                wb.Service.GetRaceOrder(out round1, Contest.GameId(wb), 1);
                Assert.True(wb.Service.GetTeamRaceResult(out status, out runTime, out runPoint, out bonus, round1[0].TurnId, round1[0].OutCourseRunnerId));
                Assert.Equal(RunnerStatus.DECLINED, status);
                // The declined result is stored with an empty bonus list.
                Assert.Empty(bonus);
            }
        }

        [Fact]
        public void MistakesShowOneMessageAndTheWorkbookGoesOn()
        {
            using (var wb = new OpenWorkbook())
            {
                // Before any specs exist, even fetching contest info shows a message.
                Assert.Equal(1, wb.Click("buttonContestInfo_Click"));
                Contest.UploadSpecs(wb);
                var gameHandlers = new[] { "buttonShowResult_Click", "buttonUpdateTotalResults_Click", "buttonModelResultCopyUpdate_Click", "buttonModelResultCopyShow_Click", "buttonGetEntryTeams_Click" };
                // The first pass has no game chosen at all, and the second picks the [Regist Game]
                // entry. Both must count as no game.
                foreach (var noGame in new[] { null, "[Regist Game]" })
                {
                    if (noGame != null)
                    {
                        wb.Select("comboBoxGameSelect", noGame);
                    }
                    Assert.All(gameHandlers, handler => Assert.Equal(1, wb.Click(handler)));
                    // Clear and Fix show no message without a game, and Show stays disabled.
                    Assert.Equal(0, wb.Click("buttonClearEntryInfo_Click") + wb.Click("buttonFixTurnRunner_Click"));
                    Assert.False(wb.Control<Button>("buttonShow").Enabled);
                }
                wb.Control<TextBox>("textBoxContestAndTeamsFileName").Text = wb.File("teams.xml", Contest.Teams);
                wb.Click("buttonOpenFileDialogForContestAndTeams_Click");
                wb.Select("comboBoxContestForTeamRegist", "Spring Cup");
                // With the division first offered, loading and entering each show one message.
                Assert.Equal(1, wb.Click("buttonLoadTeamInfo_Click"));
                Assert.Equal(1, wb.Click("buttonEntryTeam_Click"));

                wb.Select("comboBoxDivisionForTeamRegist", "NXT");
                // After choosing NXT the load succeeds silently and writes the first team to row
                // 6.
                Assert.Equal(0, wb.Click("buttonLoadTeamInfo_Click"));
                Assert.Equal("Alpha", OpenWorkbook.Cell(Globals.Sheet4, 6, 2));
            }
        }

        [Fact]
        public void WithAnOddTeamCountTheLoneRunnerIsSentKeptOnItsRowByReverseAndRearranged()
        {
            using (var wb = new OpenWorkbook())
            {
                Contest.UploadSpecs(wb);
                // Renaming RCX to NXT puts five teams in one division, so round 1 has two full
                // turns and a third turn with one runner.
                wb.Control<TextBox>("textBoxContestAndTeamsFileName").Text = wb.File("teams.xml", Contest.Teams.Replace("RCX", "NXT"));
                wb.Click("buttonOpenFileDialogForContestAndTeams_Click");
                wb.Select("comboBoxContestForTeamRegist", "Spring Cup");
                wb.Select("comboBoxDivisionForTeamRegist", "NXT");
                wb.Click("buttonLoadTeamInfo_Click");
                // ToList forces the lazy Select to run, typing bibs 1 to 5 into the bib cells; the
                // last one, row 8 column 1, is the lone IN cell.
                new[] { (6, 1), (6, 4), (7, 1), (7, 4), (8, 1) }.Select((c, i) => OpenWorkbook.Type(Globals.Sheet4, c.Item1, c.Item2, i + 1)).ToList();
                Globals.Sheet4.SetGameName("Final");
                wb.Select("comboBoxGameSpec", "Standard");
                wb.Click("buttonEntryTeam_Click");
                wb.Click("buttonGetGames_Click");
                wb.Select("comboBoxContestSelect", "Spring Cup");
                wb.Select("comboBoxGameSelect", "Final");
                wb.Click("buttonShow_Click");

                // Row 16 is round 2 turn 3, where the lone runner Echo runs OUT.
                Assert.Equal(new object[] { 2.0, 3.0, "Echo", "OUT" }, new[] { 1, 2, 5, 6 }.Select(c => OpenWorkbook.Cell(Globals.Sheet1, 16, c)));
                // Row 9 is the lone runner's IN row in round 1. Row 11 is round 2 turn 1's IN row,
                // and row 16 is Echo's round 2 row.
                OpenWorkbook.Type(Globals.Sheet1, 9, 7, "COMPLETED");
                OpenWorkbook.Type(Globals.Sheet1, 9, 8, 300);
                OpenWorkbook.Type(Globals.Sheet1, 11, 7, "DECLINED");
                OpenWorkbook.Type(Globals.Sheet1, 16, 7, "RETIRED");
                wb.Control<CheckBox>("checkBoxReverseRound1").Checked = true;
                wb.Click("buttonReverseResult_Click");
                // Reversing round 1 leaves the lone runner's results on row 9 and does not move
                // them to its empty partner row 10.
                Assert.Equal(new object[] { "COMPLETED", 300.0, null }, new[] { (9, 7), (9, 8), (10, 7) }.Select(c => OpenWorkbook.Cell(Globals.Sheet1, c.Item1, c.Item2)));
                // Update sends every marked row, including the one-runner turns, without a
                // message.
                Assert.Equal(0, wb.Click("buttonUpdate_Click"));
                wb.Click("buttonShow_Click");

                TurnInfo[] round2;
                RunnerStatus status;
                int? runTime, runPoint;
                string[] bonus;
                wb.Service.GetRaceOrder(out round2, Contest.GameId(wb), 2);
                Assert.True(wb.Service.GetTeamRaceResult(out status, out runTime, out runPoint, out bonus, round2[2].TurnId, round2[2].OutCourseRunnerId));
                // The RETIRED status on row 16 reached the service with the 1200 run time that
                // RETIRED fills in.
                Assert.Equal(1200, runTime);

                wb.Control<CheckBox>("checkBoxReverseRound1").Checked = false;
                wb.Control<CheckBox>("checkBoxReverseRound2").Checked = true;
                wb.Click("buttonReverseResult_Click");
                // Reversing round 2 moves DECLINED from row 11 to row 12, while Echo's lone row 16
                // keeps its RETIRED.
                Assert.Equal(new object[] { null, "DECLINED", "RETIRED" }, new[] { 11, 12, 16 }.Select(r => OpenWorkbook.Cell(Globals.Sheet1, r, 7)));

                wb.Click("buttonEditRearrange_Click");
                // Rearrange still gives one Sheet9 row to each of the five bibs, the lone runner
                // included.
                Assert.Equal(new object[] { 1.0, 2.0, 3.0, 4.0, 5.0 }, Enumerable.Range(2, 5).Select(r => OpenWorkbook.Cell(Globals.Sheet9, r, 2)));
            }
        }
    }
}
