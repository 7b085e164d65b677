/*
 * Tests for the dev-machine controls. Each test connects to the share stub, drives the controls
 * through the FormTest helpers and then reads the gamelist XML files. It checks the files on the
 * share (Share) and beside the program (Local), and the staging list FileCopyList.xml.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace MsxMiniManager.Tests
{
  /// <summary>The controls that InitializeForm shows on "devmachine" only; they exist, hidden, on every machine.</summary>
  public class DevMachineTests : FormTest
  {
    [Fact]
    public void WorkLocalConnectsToTheDefaultShareWithTheLocalListsOnly()
    {
      Connect();
      // An empty share msx list and a deleted images/msx2 folder let the asserts below tell reads
      // from the local lists apart from reads on the share.
      File.WriteAllText(Share + "msx/gamelist.xml", "<gameList />");
      Directory.Delete(Share + "images/msx2");
      Get<RadioButton>("radioButtonIPaddress").Checked = true;
      Get<TextBox>("txtConnectIP").Text = "127.0.0.2";

      Get<CheckBox>("checkBoxWorkLocal").Checked = true;

      // Turning work-local on also unchecks copying to the mini.
      Assert.False(Get<CheckBox>("checkBoxCopyToMini").Checked);
      Assert.Equal(@"\\RETROPIE\roms\", Get<string>("ConnectionString"));
      Assert.Equal(3, Get<System.Collections.IList>("MSXgames").Count);
      Assert.NotNull(Entry(Local + "msx/gamelist.xml", "Space Hopper"));
      // Working locally leaves the deleted share folder uncreated.
      Assert.False(Directory.Exists(Share + "images/msx2"));
      Assert.Empty(Messages);
    }

    [Fact]
    public void WithoutCopyOnStartConnectReadsTheLocalLists()
    {
      Connect();
      File.WriteAllText(Share + "msx/gamelist.xml", "<gameList />");
      // The share list was emptied above, so three MSX games after this second connect means they
      // came from the local lists.
      Get<CheckBox>("checkBoxCopyFilesOnStart").Checked = false;
      Connect();

      Assert.Equal(3, Get<System.Collections.IList>("MSXgames").Count);
      Assert.NotNull(Entry(Local + "msx/gamelist.xml", "Space Hopper"));
    }

    [Fact]
    public void StageOnlyWritesTheListsBesideTheProgramAndCopiesNothing()
    {
      Connect();
      OpenTab(2);
      // With copy-to-mini off, btnCopy only stages the game instead of copying it to the share.
      Get<CheckBox>("checkBoxCopyToMini").Checked = false;
      Load("Lode Digger.rom");
      Click("btnCopy");
      Load("Plain.rom");
      Click("btnCopy");

      foreach (string gen in Generations)
      {
        // Staged lists are named after their generation, such as msx/msx_gamelist.xml, and hold
        // every staged game, while the share lists stay without them.
        Assert.NotNull(Entry(Local + gen + "/" + gen + "_gamelist.xml", "Lode Digger"));
        Assert.NotNull(Entry(Local + gen + "/" + gen + "_gamelist.xml", "Plain"));
        Assert.Null(Entry(Share + gen + "/gamelist.xml", "Lode Digger"));
      }
      // The two staged games give eight CopyTo entries.
      Assert.Equal(8, CopyList().Length);
      Assert.False(File.Exists(Share + "msx/Lode Digger.rom"));
    }

    [Fact]
    public void BulkImportMergesTheStagedListsAndCopiesTheListedFiles()
    {
      Connect();
      OpenTab(2);
      Get<CheckBox>("checkBoxCopyToMini").Checked = false;
      Load("Space Hopper.rom");
      Click("btnCopy");
      Load("Lode Digger.rom");
      Click("btnCopy");

      // Without FileCopyList.xml, bulk import adds nothing to the share lists.
      File.Delete(Local + "FileCopyList.xml");
      Click("btnBulkImport");
      Assert.Null(Entry(Share + "msx/gamelist.xml", "Lode Digger"));

      // Clicking btnCopy again with Lode Digger still loaded writes a new staging list for the
      // import to use.
      Click("btnCopy");
      Click("btnBulkImport");
      foreach (string gen in Generations)
        Assert.NotNull(Entry(Share + gen + "/gamelist.xml", "Lode Digger"));
      // Space Hopper, staged and already on the share, is still a single entry after the merge.
      Assert.Single(Doc(Share + "msx/gamelist.xml").SelectNodes("gameList/game[name='Space Hopper']").Cast<XmlNode>());
      Assert.All(CopyList(), to => Assert.True(File.Exists(to)));
      Assert.Empty(Messages);
    }

    [Fact]
    public void ClearLastPlayedRewritesAllListsWithoutPlayHistory()
    {
      Connect();
      Click("btnDeleteLastPlayed");

      foreach (string gen in Generations)
        Assert.All(Doc(Share + gen + "/gamelist.xml").SelectNodes("gameList/game").Cast<XmlNode>(), g => Assert.Equal("", g["lastplayed"].InnerText + g["playcount"].InnerText));
      var spaceHopper = Entry(Share + "msx/gamelist.xml", "Space Hopper");
      // Other fields keep their values: rating 0.6, the description and favorite true.
      Assert.Equal("0.6 Hop from star to star. true", spaceHopper["rating"].InnerText + " " + spaceHopper["desc"].InnerText + " " + spaceHopper["favorite"].InnerText);
      // Folder entries in the list are kept as well.
      Assert.NotNull(Doc(Share + "msx/gamelist.xml").SelectSingleNode("gameList/folder[name='Cassettes']"));
    }

    private static string[] CopyList()
    {
      // One CopyTo text for each game entry in the staging list, in file order.
      return Doc(Local + "FileCopyList.xml").SelectNodes("FileCopyList/game/CopyTo").Cast<XmlNode>().Select(n => n.InnerText).ToArray();
    }
  }
}
