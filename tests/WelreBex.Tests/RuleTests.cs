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

                Assert.Equal(1, OpenWorkbook.Type(Globals.Sheet1, 5, 7, "FOO"));
                Assert.Equal(1, OpenWorkbook.Type(Globals.Sheet1, 5, 8, "fast"));
                Assert.Equal(1, OpenWorkbook.Type(Globals.Sheet1, 5, 11, "YES"));
                Assert.Equal(new object[] { null, null, null, null }, new[] { 7, 8, 11, 17 }.Select(c => OpenWorkbook.Cell(Globals.Sheet1, 5, c)));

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
                OpenWorkbook.Type(Globals.Sheet1, 6, 7, "COMPLETED");
                OpenWorkbook.Type(Globals.Sheet1, 6, 8, 310);
                OpenWorkbook.Type(Globals.Sheet1, 6, 12, "OK");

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
                Assert.Empty(bonus);
            }
        }

        [Fact]
        public void MistakesShowOneMessageAndTheWorkbookGoesOn()
        {
            using (var wb = new OpenWorkbook())
            {
                Assert.Equal(1, wb.Click("buttonContestInfo_Click"));
                Contest.UploadSpecs(wb);
                wb.Control<TextBox>("textBoxContestName").Text = wb.File("teams.xml", Contest.Teams);
                wb.Click("buttonOpenFileDialogForContestAndTeams_Click");
                wb.Select("comboBoxContestForTeamRegist", "Spring Cup");
                Assert.Equal(1, wb.Click("buttonLoadTeamInfo_Click"));
                Assert.Equal(1, wb.Click("buttonEntryTeam_Click"));

                wb.Select("comboBoxDivisionForTeamRegist", "NXT");
                Assert.Equal(0, wb.Click("buttonLoadTeamInfo_Click"));
                Assert.Equal("Alpha", OpenWorkbook.Cell(Globals.Sheet4, 6, 2));
            }
        }
    }
}
