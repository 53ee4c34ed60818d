using System.Linq;
using System.Windows.Forms;
using WelreBex.TalraDorRM;
using Xunit;

namespace WelreBex.Tests
{
    /// <summary>One test a job of the actions pane, from the workbook's start.</summary>
    public class JobTests
    {
        [Fact]
        public void GetGamesListsContestsSpecsAndTheContestsGames()
        {
            using (var wb = new OpenWorkbook())
            {
                Contest.EnterGame(wb);

                Assert.Equal(new object[] { "Spring Cup" }, wb.Control<ComboBox>("comboBoxContestSelect").Items.Cast<object>());
                Assert.Equal(new object[] { "Standard" }, wb.Control<ComboBox>("comboBoxGameSpec").Items.Cast<object>());
                Assert.Equal(new object[] { "[Regist Game]", "Final" }, wb.Control<ComboBox>("comboBoxGameSelect").Items.Cast<object>());
                Assert.True(wb.Control<Button>("buttonShow").Enabled);
            }
        }
    }
}
