/*
 * Tests start-up and settings. A new form must make the local generation folders, erase stale
 * staging files and show the version and info text. The manual must open only once at a time, and
 * the show-messages choice must carry over to a fresh form.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace MsxMiniManager.Tests
{
  public class StartTests : FormTest
  {
    [Fact]
    public void StartShowsVersionMakesLocalFoldersAndErasesStagingFiles()
    {
      // Stale staging files are planted before the form starts.
      string[] staging = { "msx/_gamelist.xml", "msx/msx_gamelist.xml", "FileCopyList.xml" };
      foreach (string file in staging)
        File.WriteAllText(Local + file, "<gameList />");

      // The constructor already made a form, so a second one repeats start-up over the planted
      // files.
      Form = NewForm();

      Assert.Equal("Version " + Assembly.GetEntryAssembly().GetName().Version, Get<Label>("labelVersie").Text);
      using (var info = new StreamReader(typeof(FrmMain).Assembly.GetManifestResourceStream("MsxMiniManager.VersionInfo.txt")))
        Assert.Equal(info.ReadToEnd(), Get<TextBox>("txtBoxInfo").Text);
      Assert.All(Generations, gen => Assert.True(Directory.Exists(Local + gen)));
      Assert.All(staging, file => Assert.False(File.Exists(Local + file)));
    }

    [Fact]
    public void ManualButtonOpensOneManualAndAgainAfterItCloses()
    {
      // The manual's position must match the stored Formlocation setting, and a second click must
      // not open another manual.
      Form.Location = new Point(300, 200);
      Click("btnManual");
      Click("btnManual");
      var manual = Application.OpenForms.OfType<FrmManual>().Single();
      Assert.Equal(Settings["Formlocation"], manual.Location.X + "," + manual.Location.Y);

      Application.OpenForms.OfType<FrmManual>().Single().Close();
      // Closing the manual clears ManualOpened, which lets the next click open it again.
      Assert.False(Form.ManualOpened);
      Click("btnManual");
      Assert.Single(Application.OpenForms.OfType<FrmManual>());
    }

    [Fact]
    public void ShowCopyMessagesIsKeptForTheNextStart()
    {
      foreach (bool show in new[] { true, false })
      {
        Get<CheckBox>("checkBoxShowMessages").Checked = show;
        // Reload drops values that were not saved, so the new form's matching checkbox shows that
        // the toggle stored the setting.
        Settings.Reload();
        Assert.Equal(show, Get<CheckBox>(new FrmMain(), "checkBoxShowMessages").Checked);
      }
    }
  }
}
