using System.Linq;
using System.Windows.Forms;

namespace WelreBex.Tests
{
    /// <summary>A contest of four NXT teams and a game spec with two bonuses a course, entered as a user does.</summary>
    public static class Contest
    {
        public const string Teams = @"<Contests>
  <Contest Name=""Spring Cup"" Year=""2026"">
    <Teams>
      <Team Id=""101"" Name=""Alpha"" Division=""NXT"" />
      <Team Id=""102"" Name=""Bravo"" Division=""NXT"" />
      <Team Id=""103"" Name=""Charlie"" Division=""NXT"" />
      <Team Id=""104"" Name=""Delta"" Division=""NXT"" />
      <Team Id=""201"" Name=""Echo"" Division=""RCX"" />
    </Teams>
  </Contest>
</Contests>";

        public const string Specs = @"<Contests>
  <Contest Name=""Spring Cup"" Year=""2026"" />
  <GameSpecs>
    <GameSpec Name=""Standard"" Memo=""two bonuses a course"">
      <BonusSpec Course=""IN"" Name=""Middle gate"" ShortName=""MC"" Specification=""pass the middle gate"" Point=""50"" />
      <BonusSpec Course=""IN"" Name=""Goal in"" ShortName=""GI"" Specification=""stop in the goal"" Point=""30"" />
      <BonusSpec Course=""OUT"" Name=""Middle gate"" ShortName=""MC"" Specification=""pass the middle gate"" Point=""40"" />
      <BonusSpec Course=""OUT"" Name=""Short stop"" ShortName=""SST"" Specification=""stop on the line"" Point=""20"" />
    </GameSpec>
  </GameSpecs>
</Contests>";

        /// <summary>Game Spec "..." and Upload, then Get Games and the contest picked.</summary>
        public static void UploadSpecs(OpenWorkbook wb)
        {
            wb.Control<TextBox>("textBoxGameSpecDefFileName").Text = wb.File("specs.xml", Specs);
            wb.Click("buttonOpenGSDefFile_Click");
            wb.Select("comboBoxGameSpecName", "Standard");
            wb.Click("buttonLoadGameSpecXML_Click");
            wb.Click("buttonGetGames_Click");
            wb.Select("comboBoxContestSelect", "Spring Cup");
        }

        /// <summary>Entry: "..." and Load of the NXT teams in file order.</summary>
        public static void LoadTeams(OpenWorkbook wb)
        {
            wb.Control<TextBox>("textBoxContestAndTeamsFileName").Text = wb.File("teams.xml", Teams);
            wb.Click("buttonOpenFileDialogForContestAndTeams_Click");
            wb.Select("comboBoxContestForTeamRegist", "Spring Cup");
            wb.Select("comboBoxDivisionForTeamRegist", "NXT");
            wb.Click("buttonLoadTeamInfo_Click");
        }

        /// <summary>
        /// Bibs 1..4 typed in Sheet4 (Alpha 1 IN and Bravo 2 OUT in turn 1, Charlie 3 and Delta 4 in
        /// turn 2, Delta an exhibition team), game "Final" in area "Tokyo" registered by Update,
        /// then picked.
        /// </summary>
        public static void EnterGame(OpenWorkbook wb)
        {
            UploadSpecs(wb);
            LoadTeams(wb);
            OpenWorkbook.Type(Globals.Sheet4, 6, 1, 1);
            OpenWorkbook.Type(Globals.Sheet4, 6, 4, 2);
            OpenWorkbook.Type(Globals.Sheet4, 7, 1, 3);
            OpenWorkbook.Type(Globals.Sheet4, 7, 4, 4);
            OpenWorkbook.Type(Globals.Sheet4, 7, 5, "Delta*");
            Globals.Sheet4.SetGameName("Final");
            Globals.Sheet4.SetAreaName("Tokyo");
            wb.Select("comboBoxGameSpec", "Standard");
            wb.Click("buttonEntryTeam_Click");
            wb.Click("buttonGetGames_Click");
            wb.Select("comboBoxContestSelect", "Spring Cup");
            wb.Select("comboBoxGameSelect", "Final");
        }

        /// <summary>The id of the game "Final" in the service.</summary>
        public static int GameId(OpenWorkbook wb)
        {
            TalraDorRM.ContestInfo[] contests;
            TalraDorRM.GameInfo[] games;
            wb.Service.GetContestInfo(out contests);
            wb.Service.GetGameInfo(out games, contests.Single(c => c.Name == "Spring Cup").ContestId);
            return games.Single(g => g.Name == "Final").GameId;
        }

        /// <summary>
        /// Edit: Show, every run COMPLETED in Sheet1 (rows 5..12: round 1 Alpha IN, Bravo OUT,
        /// Charlie IN, Delta OUT, round 2 the courses swapped), Alpha's IN run with MC, and Update.
        /// </summary>
        public static void RecordResults(OpenWorkbook wb)
        {
            wb.Click("buttonShow_Click");
            int[] runTimes = { 300, 310, 320, 330, 305, 315, 325, 335 };
            for (int i = 0; i < runTimes.Length; i++)
            {
                OpenWorkbook.Type(Globals.Sheet1, 5 + i, 7, "COMPLETED");
                OpenWorkbook.Type(Globals.Sheet1, 5 + i, 8, runTimes[i]);
            }
            OpenWorkbook.Type(Globals.Sheet1, 5, 11, "OK");
            wb.Click("buttonUpdate_Click");
        }
    }
}
