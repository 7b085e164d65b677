using System;
using System.Collections.Generic;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MsxMiniManager.Tests
{
  /// <summary>
  /// Runs FrmMain, shown as the program shows it, against a fresh copy of the stand-in share, and calls its
  /// handlers as the form's own events do. Message boxes are closed by a timer and their texts kept.
  /// </summary>
  public abstract class FormTest : IDisposable
  {
    protected const BindingFlags Hidden = BindingFlags.NonPublic | BindingFlags.Instance;
    protected const string Share = "/RETROPIE/roms/";
    protected static readonly string Local = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + "/";
    protected static readonly string[] Generations = { "msx", "msx2", "msx2plus", "msxturbor" };

    protected FrmMain Form;
    protected readonly List<string> Messages = new List<string>();
    protected readonly string Scratch = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString())).FullName + "/";
    private readonly Timer boxCloser = new Timer { Interval = 100 };

    protected FormTest()
    {
      string repo = Local;
      while (!Directory.Exists(repo + "stubs"))
        repo = Path.GetDirectoryName(repo.TrimEnd('/')) + "/";
      var share = new ProcessStartInfo("bash", "\"" + repo + "stubs/msxmini/share.sh\" RETROPIE 127.0.0.1") { UseShellExecute = false, RedirectStandardOutput = true };
      Process.Start(share).WaitForExit();
      foreach (string gen in Generations)
        foreach (string list in new[] { "gamelist.xml", "gamelist.bak" })
          File.Delete(Local + gen + "/" + list);

      boxCloser.Tick += (s, e) =>
      {
        foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
        {
          Messages.Add((string)box.GetType().GetField("msgbox_text", Hidden).GetValue(box));
          box.Close();
        }
      };
      boxCloser.Start();
      Form = NewForm();
    }

    protected FrmMain NewForm()
    {
      var form = new FrmMain();
      form.Show();
      Get<CheckBox>(form, "checkBoxShowMessages").Checked = false;
      return form;
    }

    public void Dispose()
    {
      boxCloser.Stop();
      foreach (Form open in Application.OpenForms.Cast<Form>().ToList())
        open.Close();
      Directory.Delete(Scratch, true);
    }

    /// <summary>The program's stored settings, Properties.Settings.Default.</summary>
    protected static ApplicationSettingsBase Settings
    {
      get { return (ApplicationSettingsBase)typeof(FrmMain).Assembly.GetType("MsxMiniManager.Properties.Settings").GetProperty("Default").GetValue(null); }
    }

    protected static T Get<T>(object owner, string field)
    {
      return (T)owner.GetType().GetField(field, Hidden).GetValue(owner);
    }

    protected T Get<T>(string field)
    {
      return Get<T>(Form, field);
    }

    protected static object Call(object owner, string method, params object[] args)
    {
      return owner.GetType().GetMethod(method, Hidden).Invoke(owner, args);
    }

    /// <summary>Clicks a picture box or button of the form through its Click handler.</summary>
    protected void Click(string control)
    {
      object sender = Get<object>(control);
      Call(Form, sender is PictureBox ? "pictureBox_Click" : "Button_Click", sender, EventArgs.Empty);
    }

    protected void Connect()
    {
      Click("pictureBoxConnect");
    }

    protected void OpenTab(int index)
    {
      Get<TabControl>("tabControl").SelectedIndex = index;
    }

    protected void Browse(string machineLogo, string media = "radioButtonDiskRom")
    {
      Click(machineLogo);
      Get<RadioButton>(media).Checked = true;
    }

    protected static string[] Names(ListBox box)
    {
      return box.Items.Cast<MsxMiniGame>().Select(g => g.Name).ToArray();
    }

    /// <summary>The picture shows the resource when their middle pixels match: every placeholder has its own colour.</summary>
    protected static bool Shows(Image shown, string resource)
    {
      var expected = (Bitmap)typeof(FrmMain).Assembly.GetType("MsxMiniManager.Properties.Resources")
        .GetProperty(resource, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
      var actual = (Bitmap)shown;
      return actual.GetPixel(actual.Width / 2, actual.Height / 2) == expected.GetPixel(expected.Width / 2, expected.Height / 2);
    }

    /// <summary>The game entry with that name in a gamelist file, or null.</summary>
    protected static XmlNode Entry(string listFile, string name)
    {
      return Doc(listFile).SelectNodes("gameList/game").Cast<XmlNode>().FirstOrDefault(n => n["name"].InnerText == name);
    }

    protected static XmlDocument Doc(string file)
    {
      var doc = new XmlDocument();
      doc.Load(file);
      return doc;
    }

    /// <summary>What LoadGame does with the files chosen in its dialog.</summary>
    protected void Load(params string[] files)
    {
      files = files.Select(MakeFile).ToArray();
      Get<TextBox>("txtGameLoc").Text = files.First();
      var list = Get<ListBox>("listBoxNewGame");
      list.Items.Clear();
      foreach (string file in files)
        list.Items.Add(file);
      Get<GameInformation>("gameInformationCopy").AddGameInfo(new MsxMiniGame { Name = Path.GetFileNameWithoutExtension(files.First()) });
      Click("picBoxMSX");
    }

    /// <summary>A small local file, such as a game file or an image that the user picks.</summary>
    protected string MakeFile(string name)
    {
      File.WriteAllText(Scratch + name, name);
      return Scratch + name;
    }
  }
}
