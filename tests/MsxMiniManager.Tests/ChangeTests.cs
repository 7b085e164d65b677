/*
 * Checks that edits on the browse tab reach the share only when "Save changes to Mini" is pressed:
 * the changed entry is written, a local image is copied, and deleted games lose their files.
 * Changing an entry with btnChangeGame alone writes nothing; each test follows it with
 * btnChangesToMini before reading the share's gamelist.xml. The image dialog test answers the
 * modal FrmImage from a timer, since opening it blocks the test until the dialog closes.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MsxMiniManager.Tests
{
  public class ChangeTests : FormTest
  {
    [Fact]
    public void ChangedGameIsSavedToTheMiniWithItsNewImage()
    {
      Connect();
      OpenTab(1);
      Browse("pictureBoxMSX2");
      Get<TabControl>("tabControlGames").SelectedIndex = 1;
      Get<ListBox>("listBoxGamesMSX2").SelectedIndex = 0;
      var info = Get<GameInformation>("gameInformationBrowse");
      Get<TextBox>(info, "txtDescription").Text = "Now with more bubbles.";
      Get<TextBox>(info, "txtPublisher").Text = "Bubble House";
      // Clicking the fifth star saves the rating as "1".
      Call(info, "picbox_Click", Get<PictureBox>(info, "picboxRat5"), null);
      Get<CheckBox>(info, "checkBoxFavorite").Checked = true;
      // A local image file is copied to images/msx2 and the entry gets its path on the Mini.
      Get<TextBox>(info, "txtImage").Text = MakeFile("bubbles.png");
      Get<MaskedTextBox>(info, "txtReleaseDate").Text = "04/12/85";

      Click("btnChangeGame");
      Click("btnChangesToMini");

      XmlNodeAssert(Entry(Share + "msx2/gamelist.xml", "Bubble Quest"), "./Bubble Quest.dsk", "Now with more bubbles.", "Bubble House", "1", "true",
        "/home/pi/RetroPie/roms/images/msx2/bubbles.png");
      Assert.True(File.Exists(Share + "images/msx2/bubbles.png"));
      // The release date typed with a two-digit year is saved as an empty releasedate.
      Assert.Equal("", Entry(Share + "msx2/gamelist.xml", "Bubble Quest")["releasedate"].InnerText);
      // The other games of the list stay in it.
      Assert.NotNull(Entry(Share + "msx2/gamelist.xml", "Night Driver"));
      Assert.Empty(Messages);
    }

    [Fact]
    public void ImageButtonTakesTheImageChosenInFrmImageOnOkOnly()
    {
      var info = new GameInformation();
      info.AddGameInfo(new MsxMiniGame { Name = "Space Hopper", Image = "/home/pi/RetroPie/roms/images/msx/Space Hopper.png" });
      string chosen = MakeFile("cover.png");
      string title = null, preview = null;
      foreach (string button in new[] { "btnCancel", "btnOk" })
      {
        // The Windows Forms timer ticks inside the dialog's message loop, finds the open FrmImage,
        // previews the chosen file and presses the button.
        var answer = new Timer { Interval = 100 };
        answer.Tick += (s, e) =>
        {
          answer.Stop();
          var dialog = Application.OpenForms.OfType<FrmImage>().Single();
          title = dialog.Text;
          Call(dialog, "ShowImage", chosen); // as its Browse button does with the chosen file
          preview = Get<PictureBox>(dialog, "pictureBoxImage").ImageLocation;
          Get<Button>(dialog, button).PerformClick();
        };
        answer.Start();
        Call(info, "button_Click", Get<Button>(info, "btnOpenImageInfo"), null);
        // Cancel keeps the image path on the Mini; only OK hands the chosen file back.
        string expected = button == "btnOk" ? chosen : "/home/pi/RetroPie/roms/images/msx/Space Hopper.png";
        Assert.Equal(expected, info.GetImagePath());
      }
      Assert.Contains("Space Hopper", title);
      // The preview shows the chosen file because it exists locally.
      Assert.Equal(chosen, preview);
    }

    /// <summary>
    /// A change without edits keeps rating 0.6 and the image path on the Mini, and copies no image.
    /// </summary>
    [Fact]
    public void UnchangedImageOnTheMiniAndRatingStayAsTheyAre()
    {
      Connect();
      OpenTab(1);
      Browse("pictureBoxMSX");
      Get<ListBox>("listBoxGamesMSX").SelectedIndex = 1;

      Click("btnChangeGame");
      Click("btnChangesToMini");

      XmlNodeAssert(Entry(Share + "msx/gamelist.xml", "Space Hopper"), "./Space Hopper.rom", "Hop from star to star.", "Blue Disk", "0.6", "true",
        "/home/pi/RetroPie/roms/images/msx/Space Hopper.png");
    }

    [Fact]
    public void DeletedGamesLeaveTheMiniWithTheirImagesAndDisks()
    {
      Connect();
      OpenTab(1);
      Browse("pictureBoxMSX");
      Get<ListBox>("listBoxGamesMSX").SelectedIndex = 1;
      Click("btnDeleteGame");
      Click("btnChangesToMini");

      Assert.False(File.Exists(Share + "msx/Space Hopper.rom"));
      Assert.False(File.Exists(Share + "images/msx/Space Hopper.png"));
      Assert.Null(Entry(Share + "msx/gamelist.xml", "Space Hopper"));
      Assert.NotNull(Entry(Share + "msx/gamelist.xml", "Castle Quest"));
      // Deletions are carried out once: a file put back is not removed by the next save.
      File.WriteAllText(Share + "msx/Space Hopper.rom", "copied back");
      Click("btnChangesToMini");
      Assert.True(File.Exists(Share + "msx/Space Hopper.rom"));

      // Deleting a multi-disk game removes its m3u and its disks from mdisk.
      Browse("pictureBoxMSX2", "radioButtonMultiDisk");
      Get<ListBox>("listBoxGamesMSX2").SelectedIndex = 0;
      Click("btnDeleteGame");
      Click("btnChangesToMini");

      Assert.False(File.Exists(Share + "msx2/00Multidisk/Star Saga.m3u"));
      Assert.Empty(Directory.GetFiles(Share + "mdisk"));
      Assert.Null(Entry(Share + "msx2/gamelist.xml", "Star Saga"));
      Assert.Empty(Messages);
    }

    /// <summary>
    /// Compares six child elements of an entry by their text, in order; a missing element reads as
    /// null.
    /// </summary>
    private static void XmlNodeAssert(System.Xml.XmlNode game, string path, string desc, string publisher, string rating, string favorite, string image)
    {
      Assert.Equal(new[] { path, desc, publisher, rating, favorite, image },
        new[] { "path", "desc", "publisher", "rating", "favorite", "image" }.Select(e => game[e]?.InnerText));
    }
  }
}
