/*
 * Drives the main window through connecting, browsing and searching, and checks what its controls
 * show against a share laid out like the Mini's roms folder. Each test connects before using the
 * game tabs, because the tab control stays on tab 0 until a connect has read the lists. Browse
 * clicks a machine logo and, when given, a media radio button, and Names reads a list box back for
 * comparison. Messages is asserted empty wherever no error should be shown, and holds exactly one
 * text when a failure is expected.
 */
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace MsxMiniManager.Tests
{
  public class BrowseTests : FormTest
  {
    [Fact]
    public void ConnectByDefaultNameAndByAddressReadsTheListsAndOpensTheTabs()
    {
      Connect();
      // The default choice connects by the name RETROPIE to its roms share.
      Assert.Equal(@"\\RETROPIE\roms\", Get<string>("ConnectionString"));
      Assert.True(Shows(Get<PictureBox>("pictureBoxConnect").Image, "connectSuccess"));
      // Every generation's list is kept locally twice after a connect, as gamelist.xml and as a
      // gamelist.bak.
      Assert.All(Generations, gen => Assert.True(File.Exists(Local + gen + "/gamelist.xml") && File.Exists(Local + gen + "/gamelist.bak")));
      // The sample MSX list has three games: two on Disk/ROM and one on cassette, as the browse
      // test shows.
      Assert.Equal(3, Get<System.Collections.IList>("MSXgames").Count);
      Assert.Equal(7, Get<System.Collections.IList>("MSXturborgames").Count);
      OpenTab(2);
      Assert.Equal(2, Get<TabControl>("tabControl").SelectedIndex);

      // A second connect, by address, replaces the connection string and the tabs open again.
      Get<RadioButton>("radioButtonIPaddress").Checked = true;
      Get<TextBox>("txtConnectIP").Text = "127.0.0.1";
      Connect();
      Assert.Equal(@"\\127.0.0.1\roms\", Get<string>("ConnectionString"));
      OpenTab(1);
      Assert.Equal(1, Get<TabControl>("tabControl").SelectedIndex);
      Assert.Empty(Messages);
    }

    [Fact]
    public void ConnectToAnAddressWithoutShareFailsAndKeepsTheTabsClosed()
    {
      Get<RadioButton>("radioButtonIPaddress").Checked = true;
      Get<TextBox>("txtConnectIP").Text = "127.0.0.2";
      Connect();

      Assert.Contains("problem with connecting", Messages.Single());
      Assert.True(Shows(Get<PictureBox>("pictureBoxConnect").Image, "connectFailed"));
      // The failed connect leaves the connection string empty and tab 1 cannot be opened.
      Assert.Equal("", Get<string>("ConnectionString"));
      OpenTab(1);
      Assert.Equal(0, Get<TabControl>("tabControl").SelectedIndex);
    }

    /// <summary>
    /// Each machine's lists are split by the machine a game was made for: under the MSX2 logo the
    /// MSX list holds the MSX games found in the MSX2 gamelist.
    /// </summary>
    [Fact]
    public void EachMachineAndMediaShowsItsOwnGames()
    {
      Connect();
      OpenTab(1);
      var msx = Get<ListBox>("listBoxGamesMSX");
      var msx2 = Get<ListBox>("listBoxGamesMSX2");
      var msx2plus = Get<ListBox>("listBoxGamesMSX2plus");
      var turbor = Get<ListBox>("listBoxGamesTurbor");

      Browse("pictureBoxMSX");
      Assert.Equal(new[] { "Castle Quest", "Space Hopper" }, Names(msx));
      Browse("pictureBoxMSX", "radioButtonCas");
      Assert.Equal(new[] { "Tape Runner" }, Names(msx));

      Browse("pictureBoxMSX2");
      Assert.Equal(new[] { "Old Timer" }, Names(msx));
      Assert.Equal(new[] { "Bubble Quest", "Night Driver" }, Names(msx2));
      // Cassette games exist only for MSX, so the button is off for the other logos.
      Assert.False(Get<RadioButton>("radioButtonCas").Enabled);
      Browse("pictureBoxMSX2", "radioButtonMultiDisk");
      Assert.Equal(new[] { "Star Saga" }, Names(msx2));

      Browse("pictureBoxMSX2plus");
      Assert.Equal(new[] { "Rock Roller" }, Names(msx));
      Assert.Equal(new[] { "Plus Puzzle" }, Names(msx2plus));
      // An MSX2+ multi-disk game is not an MSX2 one as well.
      Browse("pictureBoxMSX2plus", "radioButtonMultiDisk");
      Assert.Equal(new[] { "Dragon Path" }, Names(msx2));
      Assert.Equal(new[] { "Moon Mission" }, Names(msx2plus));

      Browse("pictureBoxTurboR");
      Assert.Equal(new[] { "Tiny Tank" }, Names(msx));
      Assert.Equal(new[] { "Maze Master" }, Names(msx2));
      Assert.Equal(new[] { "Color Clash" }, Names(msx2plus));
      Assert.Equal(new[] { "Ghost Hunt", "Turbo Track" }, Names(turbor));
      Browse("pictureBoxTurboR", "radioButtonMultiDisk");
      Assert.Equal(new[] { "Deep Space" }, Names(msx2));
      Assert.Equal(new[] { "Sky Fortress" }, Names(msx2plus));
      Assert.Equal(new[] { "Ghost Hunt" }, Names(turbor));

      // The last browse left the turbo R page open; page 1 then counts its one MSX2 game, Deep
      // Space.
      Assert.Equal(3, Get<TabControl>("tabControlGames").SelectedIndex);
      Get<TabControl>("tabControlGames").SelectedIndex = 1;
      Assert.Equal("Number of Games:1", Get<Label>("labelNumber").Text);
    }

    /// <summary>
    /// A missing gamelist.xml for one machine gives one "not found!" message, while the other lists
    /// still load.
    /// </summary>
    [Fact]
    public void BrowseShowsTheListsOfTheLastConnectWithOneListMissing()
    {
      File.Delete(Share + "msx2plus/gamelist.xml");
      Connect();
      OpenTab(1);
      Browse("pictureBoxMSX");
      Assert.Equal(new[] { "Castle Quest", "Space Hopper" }, Names(Get<ListBox>("listBoxGamesMSX")));
      Assert.EndsWith(@"msx2plus\gamelist.xml not found!", Messages.Single());

      // A second connect reads the share again, so the game removed there leaves the browse list.
      var list = Doc(Share + "msx/gamelist.xml");
      list.DocumentElement.RemoveChild(list.SelectSingleNode("gameList/game[name='Space Hopper']"));
      list.Save(Share + "msx/gamelist.xml");
      OpenTab(0);
      Connect();
      OpenTab(1);
      Browse("pictureBoxMSX");
      Assert.Equal(new[] { "Castle Quest" }, Names(Get<ListBox>("listBoxGamesMSX")));
    }

    [Fact]
    public void SelectingAGameShowsItsDetailsFavouriteAndStars()
    {
      Connect();
      OpenTab(1);
      Browse("pictureBoxMSX");
      // Index 1 is Space Hopper, the second of the two MSX ROM games.
      Get<ListBox>("listBoxGamesMSX").SelectedIndex = 1;

      var info = Get<GameInformation>("gameInformationBrowse");
      Assert.Equal("Space Hopper", Get<TextBox>(info, "txtName").Text);
      Assert.Equal("Hop from star to star.", Get<TextBox>(info, "txtDescription").Text);
      Assert.Equal("04/12/1985", Get<MaskedTextBox>(info, "txtReleaseDate").Text);
      Assert.Equal("Pixel Works", Get<TextBox>(info, "txtDeveloper").Text);
      Assert.Equal("Action", Get<ComboBox>(info, "cmbBoxGenre").Text);
      Assert.True(Get<CheckBox>(info, "checkBoxFavorite").Checked);
      // A rating of 0.6 lights 0.6 × 5 = 3 of the five stars.
      Assert.Equal("True True True False False", Stars(info));
    }

    /// <summary>
    /// Under nl-NL the comma is the decimal separator, yet "0.6" still lights three stars and "0,2"
    /// one, as under the invariant culture.
    /// </summary>
    [Fact]
    public void RatingLightsTheSameStarsWhateverTheCulture()
    {
      var info = new GameInformation();
      foreach (string culture in new[] { "", "nl-NL" })
      {
        Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
        info.AddGameInfo(new MsxMiniGame { Name = "A", Rating = "0.6" });
        Assert.Equal("True True True False False", Stars(info));
        info.AddGameInfo(new MsxMiniGame { Name = "B", Rating = "0,2" });
        Assert.Equal("True False False False False", Stars(info));
      }
      // The thread is left on the invariant culture for the tests that follow.
      Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
    }

    [Fact]
    public void SearchInTheListSelectsTheFirstMatchOrNothing()
    {
      Connect();
      OpenTab(1);
      Browse("pictureBoxMSX2");
      Get<TabControl>("tabControlGames").SelectedIndex = 1;
      var list = Get<ListBox>("listBoxGamesMSX2");
      var search = Get<TextBox>("txtSearchGame");

      // With the first search mode, "nig" matches the start of Night Driver.
      search.Text = "nig";
      Assert.Equal("Night Driver", list.SelectedItem.ToString());
      search.Text = "xyz";
      // Text that matches no game clears the selection to -1.
      Assert.Equal(-1, list.SelectedIndex);

      // Mode 1 matches anywhere in the name, so "quest" finds Bubble Quest.
      Get<ComboBox>("comboBoxSearch").SelectedIndex = 1;
      search.Text = "quest";
      Assert.Equal("Bubble Quest", list.SelectedItem.ToString());
      search.Text = "xyz";
      Assert.Equal(-1, list.SelectedIndex);
    }

    /// <summary>
    /// Joins the Tag of the five star boxes, true for a lit star, as "True True True False False".
    /// </summary>
    private static string Stars(GameInformation info)
    {
      return string.Join(" ", Enumerable.Range(1, 5).Select(i => Get<PictureBox>(info, "picboxRat" + i).Tag));
    }
  }
}
