/*
 * Drives the Copy Games tab: Load fills the disk list and the game information, the kind of game
 * and the music decide which machines are targets, and Copy writes the game files, the images and
 * the gamelist entries to the share. A single-file game goes into the machine's own folder, or
 * into 00msx below a later machine's folder, while multi-disk games put their disks in mdisk and
 * an m3u per target. Targets and Disks read the four target check boxes and the disk list back as
 * strings for comparison. A copy with no file, no target or no name writes nothing at all.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace MsxMiniManager.Tests
{
  public class CopyTests : FormTest
  {
    [Fact]
    public void LoadedDisksFillTheListAndMoveUpAndDownBetweenTheEnds()
    {
      // The name comes from the first disk's file name without its extension.
      Load("Quest 1.dsk", "Quest 2.dsk", "Quest 3.dsk");
      var list = Get<ListBox>("listBoxNewGame");
      Assert.Equal("Quest 1", Get<TextBox>(Get<GameInformation>("gameInformationCopy"), "txtName").Text);

      // Up on the first disk and Down on the last change nothing: the three Downs give Quest 2,
      // Quest 3, Quest 1 with the selection at index 2.
      list.SelectedIndex = 0;
      Click("btnUp");
      Assert.Equal(new[] { "Quest 1", "Quest 2", "Quest 3" }, Disks());
      Click("btnDown");
      Click("btnDown");
      Click("btnDown");
      Assert.Equal(new[] { "Quest 2", "Quest 3", "Quest 1" }, Disks());
      Assert.Equal(2, list.SelectedIndex);
      Click("btnUp");
      Assert.Equal(new[] { "Quest 2", "Quest 1", "Quest 3" }, Disks());
    }

    [Fact]
    public void KindOfGameAndMusicChooseTheTargets()
    {
      Load("Lode Digger.rom");
      // An MSX game can run on all four machines, so every target is checked.
      Assert.Equal("True True True True", Targets());
      // Each later kind drops the machines before it: MSX2 leaves MSX2, MSX2+ and turbo R.
      Click("picBoxMSX2");
      Assert.Equal("False True True True", Targets());
      Click("picBoxMSX2plus");
      Assert.Equal("False False True True", Targets());
      Click("picBoxTurboR");
      Assert.Equal("False False False True", Targets());

      // MSX Audio needs an MSX2+ or turbo R, so even an MSX game targets only those two and MSX2
      // is disabled.
      Get<RadioButton>("radioButtonAudio").Checked = true;
      Click("picBoxMSX");
      Assert.Equal("False False True True", Targets());
      Assert.False(Get<CheckBox>("checkBoxMSX2").Enabled);
      // Moonsound leaves turbo R alone; Psg enables MSX again.
      Get<RadioButton>("radioButtonMoon").Checked = true;
      Assert.Equal("False False False True", Targets());
      Assert.False(Get<CheckBox>("checkBoxMSX2plus").Enabled);
      Get<RadioButton>("radioButtonPSG").Checked = true;
      Assert.True(Get<CheckBox>("checkBoxMSX").Enabled);

      // The copy logo toggles its check box and switches between the on and off pictures.
      Click("picBoxCopyMSX");
      Assert.True(Get<CheckBox>("checkBoxMSX").Checked);
      Assert.True(Shows(Get<PictureBox>("picBoxCopyMSX").Image, "MSX_logo"));
      Click("picBoxCopyMSX");
      Assert.True(Shows(Get<PictureBox>("picBoxCopyMSX").Image, "MSX_logo_off"));

      // Loading two disks makes the kind MSX2, so MSX is no target.
      Load("Quest 1.dsk", "Quest 2.dsk");
      Assert.Equal(ComputerType.MSX2, Get<ComputerType>("ActiveCompType"));
      Assert.Equal("False True True True", Targets());
    }

    [Fact]
    public void SingleFileGameIsCopiedToEveryTargetWithItsImage()
    {
      Connect();
      OpenTab(2);
      // A game file typed in the box, with no file loaded before, is copied as well.
      Get<TextBox>("txtGameLoc").Text = MakeFile("Typed.rom");
      Get<TextBox>(Get<GameInformation>("gameInformationCopy"), "txtName").Text = "Typed";
      Click("btnCopy");
      Assert.True(File.Exists(Share + "msx/Typed.rom"));

      Load("Lode Digger.rom");
      Get<TextBox>(Get<GameInformation>("gameInformationCopy"), "txtImage").Text = MakeFile("lode.png");
      Click("btnCopy");

      // An MSX game lands in msx itself and in 00msx below each later machine, with its image
      // under images in the same folder.
      foreach (string folder in new[] { "msx", "msx2/00msx", "msx2plus/00msx", "msxturbor/00msx" })
      {
        Assert.True(File.Exists(Share + folder + "/Lode Digger.rom"));
        Assert.True(File.Exists(Share + "images/" + folder + "/lode.png"));
        var game = Entry(Share + folder.Split('/')[0] + "/gamelist.xml", "Lode Digger");
        Assert.Equal("/home/pi/RetroPie/roms/" + folder + "/Lode Digger.rom", game["path"].InnerText);
        Assert.Equal("/home/pi/RetroPie/roms/images/" + folder + "/lode.png", game["image"].InnerText);
      }
      Assert.NotNull(Entry(Share + "msx2/gamelist.xml", "Bubble Quest"));
      // The two copies leave eight game entries in the local copy list.
      Assert.Equal(8, Doc(Local + "FileCopyList.xml").SelectNodes("FileCopyList/game").Count);

      Load("Plain.rom");
      Click("btnCopy");
      // A game without an image gets an empty image element, and earlier copies stay listed.
      Assert.Equal("", Entry(Share + "msx/gamelist.xml", "Plain")["image"].InnerText);
      Assert.NotNull(Entry(Share + "msx/gamelist.xml", "Lode Digger"));
      Assert.Empty(Messages);
      OpenTab(1);
      Browse("pictureBoxMSX");
      Assert.Contains("Lode Digger", Names(Get<ListBox>("listBoxGamesMSX")));
    }

    [Fact]
    public void MultiDiskGameIsCopiedWithAnM3uInListOrder()
    {
      Connect();
      OpenTab(2);
      Load("Quest 1.dsk", "Quest 2.dsk");
      Get<TextBox>(Get<GameInformation>("gameInformationCopy"), "txtName").Text = "Quest";
      Get<TextBox>(Get<GameInformation>("gameInformationCopy"), "txtImage").Text = MakeFile("cave.png");
      Get<ListBox>("listBoxNewGame").SelectedIndex = 0;
      Click("btnDown");
      Click("btnCopy");

      Assert.True(File.Exists(Share + "mdisk/Quest 1.dsk") && File.Exists(Share + "mdisk/Quest 2.dsk"));
      // The m3u lists the disks in list order after the Down, as paths to mdisk two folders up.
      Assert.Equal(new[] { "../../mdisk/Quest 2.dsk", "../../mdisk/Quest 1.dsk" }, File.ReadAllLines(Scratch + "Quest.m3u"));
      // MSX2 keeps multi-disk games in 00Multidisk, MSX2+ and turbo R in 00Multidisk2, each with
      // the same m3u.
      foreach (string folder in new[] { "msx2/00Multidisk", "msx2plus/00Multidisk2", "msxturbor/00Multidisk2" })
      {
        Assert.Equal(File.ReadAllLines(Scratch + "Quest.m3u"), File.ReadAllLines(Share + folder + "/Quest.m3u"));
        var game = Entry(Share + folder.Split('/')[0] + "/gamelist.xml", "Quest");
        Assert.Equal("/home/pi/RetroPie/roms/" + folder + "/Quest.m3u", game["path"].InnerText);
        Assert.True(File.Exists(Share + "images/" + folder + "/cave.png"));
        Assert.Equal("/home/pi/RetroPie/roms/images/" + folder + "/cave.png", game["image"].InnerText);
      }
      // Images are written under the lower-case images folder only.
      Assert.False(Directory.Exists(Share + "Images"));

      Load("Saga 1.dsk", "Saga 2.dsk");
      Click("btnCopy");
      // The local MSX2 list keeps Quest after the next copy.
      Assert.NotNull(Entry(Local + "msx2/msx2_gamelist.xml", "Quest"));
      foreach (string machine in new[] { "msx2", "msx2plus", "msxturbor" })
        Assert.Equal("", Entry(Share + machine + "/gamelist.xml", "Saga 1")["image"].InnerText);
      Assert.NotNull(Entry(Share + "msx2/gamelist.xml", "Quest"));

      // A turbo R game's m3u lies in msxturbor itself, one folder below roms.
      Load("Orbit 1.dsk", "Orbit 2.dsk");
      Click("picBoxTurboR");
      Click("btnCopy");
      // Without a typed name the m3u is named after the first disk, Orbit 1.
      string[] turbor = File.ReadAllLines(Share + "msxturbor/Orbit 1.m3u");
      Assert.Equal(2, turbor.Length);
      Assert.All(turbor, disk => Assert.True(File.Exists(Share + "msxturbor/" + disk)));
      Assert.Empty(Messages);

      // Deleting Quest from the MSX2 list keeps the disks that the MSX2+ and turbo R lists still use.
      OpenTab(1);
      Browse("pictureBoxMSX2", "radioButtonMultiDisk");
      var msx2 = Get<ListBox>("listBoxGamesMSX2");
      msx2.SelectedIndex = System.Array.IndexOf(Names(msx2), "Quest");
      Click("btnDeleteGame");
      Click("btnChangesToMini");
      Assert.False(File.Exists(Share + "msx2/00Multidisk/Quest.m3u"));
      Assert.True(File.Exists(Share + "mdisk/Quest 1.dsk") && File.Exists(Share + "msxturbor/00Multidisk2/Quest.m3u"));
    }

    /// <summary>
    /// Three tries: no file loaded, no target checked, and an empty name.
    /// </summary>
    [Fact]
    public void NoFileNoTargetOrNoNameCopiesNothing()
    {
      Connect();
      OpenTab(2);
      Click("btnCopy");

      Load("Lode Digger.rom");
      foreach (string box in new[] { "checkBoxMSX", "checkBoxMSX2", "checkBoxMSX2plus", "checkBoxTurboR" })
        Get<CheckBox>(box).Checked = false;
      Click("btnCopy");

      Load("Lode Digger.rom");
      Get<TextBox>(Get<GameInformation>("gameInformationCopy"), "txtName").Text = "";
      Click("btnCopy");

      Assert.False(File.Exists(Local + "FileCopyList.xml"));
      Assert.False(File.Exists(Local + "msx/msx_gamelist.xml"));
      Assert.False(File.Exists(Share + "msx/Lode Digger.rom"));
    }

    /// <summary>
    /// Returns the loaded disks' names without extension, in list order.
    /// </summary>
    private string[] Disks()
    {
      return Get<ListBox>("listBoxNewGame").Items.Cast<string>().Select(Path.GetFileNameWithoutExtension).ToArray();
    }

    /// <summary>
    /// Returns the MSX, MSX2, MSX2+ and turbo R check states as "True True True True".
    /// </summary>
    private string Targets()
    {
      return string.Join(" ", new[] { "checkBoxMSX", "checkBoxMSX2", "checkBoxMSX2plus", "checkBoxTurboR" }.Select(b => Get<CheckBox>(b).Checked));
    }
  }
}
