using MsxMiniManager.Properties;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;

namespace MsxMiniManager
{
  public partial class FrmMain : Form
  {
    /// <summary>
    /// Root of the device share, such as \\RETROPIE\roms\. Every share path here is built by
    /// appending to it, so it must end in a backslash. Empty means not connected: ConnectToRetroPie
    /// clears it on failure, and the tab handler sends the user back to Setup while it is empty.
    /// </summary>
    private string ConnectionString = "";

    /// <summary>
    /// Folder of the running executable, with a trailing backslash. Its subfolders msx, msx2,
    /// msx2plus and msxturbor hold the downloaded gamelist.xml, its .bak copy and the lists written
    /// before upload.
    /// </summary>
    private readonly string LocalPath = Path.GetDirectoryName(Assembly.GetEntryAssembly().Location) + @"\";

    /// <summary>
    /// Maps a category key, such as "MSX2 MSX2 ROM", to the games of that category. The lists hold
    /// the same MsxMiniGame objects as the machine lists, so an edit to a game object shows in
    /// both, while adding or removing has to be done in both. GetAllGames builds it only when it is
    /// empty; LoadGameXMLs and MergeGameLists clear it so that it is rebuilt from fresh lists.
    /// </summary>
    private Dictionary<string, List<MsxMiniGame>> AllGames = new Dictionary<string, List<MsxMiniGame>>();

    /// <summary>
    /// Target lists handed to NewMsxMiniGame for newly copied games, one per machine. Nothing in
    /// this class clears them, so they last for the life of the form.
    /// </summary>
    private List<MsxMiniGame> tempMSXgames = new List<MsxMiniGame>();
    private List<MsxMiniGame> tempMSX2games = new List<MsxMiniGame>();
    private List<MsxMiniGame> tempMSX2plusgames = new List<MsxMiniGame>();
    private List<MsxMiniGame> tempMSXturborgames = new List<MsxMiniGame>();

    /// <summary>
    /// Machine chosen last, on either tab: the browse logos and the copy-tab logos both set it.
    /// SaveToMini, CopyTheGameListXml, ChangeGameList and GetCorrectDirectory all act on this one
    /// machine, so a choice made on the Copy tab also decides what a later save on the Browse tab
    /// writes.
    /// </summary>
    private ComputerType ActiveCompType;

    /// <summary>
    /// Games parsed from msx/gamelist.xml. The folders list beside it stays null until a list has
    /// loaded, and it is passed back unchanged whenever the list is written.
    /// </summary>
    private List<MsxMiniGame> MSXgames = new List<MsxMiniGame>();
    private List<MsxMiniGame> MSXfolders;

    private List<MsxMiniGame> MSX2games = new List<MsxMiniGame>();
    private List<MsxMiniGame> MSX2folders;

    private List<MsxMiniGame> MSX2plusgames = new List<MsxMiniGame>();
    private List<MsxMiniGame> MSX2plusfolders;

    private List<MsxMiniGame> MSXturborgames = new List<MsxMiniGame>();
    private List<MsxMiniGame> MSXturborfolders;

    /// <summary>
    /// Direction for the next search-grid header click. It flips after each click and starts false,
    /// so the first click sorts descending.
    /// </summary>
    private bool sortAscending;

    /// <summary>
    /// Source and target pairs of files to copy for new games. It is reset on entering the Copy
    /// tab, cleared after a copy that actually ran, and saved as FileCopyList.xml so that
    /// BulkImport can replay it.
    /// </summary>
    private List<FileCopyItem> TheFileCopyList = new List<FileCopyItem>();
    /// <summary>
    /// Images picked while editing games on the Browse tab, copied by SaveToMini. It is reset
    /// whenever the Browse tab is entered, so images not yet saved are dropped at that point.
    /// </summary>
    private List<FileCopyItem> TheImageCopyList = new List<FileCopyItem>();

    /// <summary>
    /// Games removed on the Browse tab whose files still exist on the share. DeleteGamesOnMini
    /// clears it only after every deletion in it has succeeded.
    /// </summary>
    private List<MsxMiniGame> TheDeleteList = new List<MsxMiniGame>();

    public string AppVersion { get; set; }

    /// <summary>
    /// Set when the manual window is shown; while it is true the manual button does nothing.
    /// </summary>
    public bool ManualOpened { get; set; }

    /// <summary>
    /// InitializeComponent has to run first, because InitializeForm reads and changes the designer
    /// controls.
    /// </summary>
    public FrmMain()
    {
      InitializeComponent();
      InitializeForm();
    }

    /// <summary>
    /// Startup steps in order: settings into controls, version text, local folders, removal of old
    /// generated lists, and default search modes.
    /// </summary>
    private void InitializeForm()
    {

      // Assigning Checked raises checkBoxShowMessages_CheckedChanged, which saves the value
      // straight back to the settings.
      checkBoxShowMessages.Checked = Settings.Default.ShowMessage;

      // On a machine with this one fixed name the hidden tool controls become visible. The
      // unchecking below also reaches the saved setting through the same change handler.
      if (Environment.MachineName.ToLower().Equals("devmachine"))
      {
        btnBulkImport.Visible = true;
        checkBoxCopyToMini.Visible = true;
        checkBoxCopyFilesOnStart.Visible = true;
        checkBoxWorkLocal.Visible = true;
        btnDeleteLastPlayed.Visible = true;

        checkBoxShowMessages.Checked = false;
      }

      AppVersion = Assembly.GetEntryAssembly().GetName().Version.ToString();
      VersionInfo();

      // The local folders must exist before CopyGamelistsLocal copies into them and before the
      // list writers use them.
      CreateDirectory(LocalPath + @"\msx");
      CreateDirectory(LocalPath + @"\msx2");
      CreateDirectory(LocalPath + @"\msx2plus");
      CreateDirectory(LocalPath + @"\msxturbor");

      // Old generated lists and FileCopyList.xml are deleted so that MergeGameLists, the upload
      // steps and BulkImport only see files written in this run.
      StartErase();

      // Setting these indexes raises the combo handlers, which run both searches once; with
      // AllGames still empty they find nothing.
      comboBoxSearch.SelectedIndex = 0;
      comboBoxSearchAllGames.SelectedIndex = 0;
      cmbBoxInfoType.SelectedIndex = 4; // Name

    }

    /// <summary>
    /// Working locally switches off copying to the device and connects again at once, so
    /// ConnectionString becomes the fixed default share.
    /// </summary>
    private void checkBoxWorkLocal_CheckedChanged(object sender, EventArgs e)
    {
      checkBoxCopyToMini.Checked = false;

      pictureBox_Click(pictureBoxConnect, null);
    }

    /// <summary>
    /// Creates the folder when it is missing. On any exception it shows the message and returns
    /// false instead of throwing.
    /// </summary>
    private bool CreateDirectory(string dir)
    {
      try
      {
        if (!Directory.Exists(dir))
        {
          Directory.CreateDirectory(dir);
        }
      }
      catch (Exception e)
      {
        MessageBox.Show(e.Message);
        return false;
      }
      return true;
    }


    /// <summary>
    /// Deletes each generated list in the four local folders, and FileCopyList.xml, when present.
    /// The first failure shows its message and stops, leaving the later files in place.
    /// </summary>
    private bool StartErase()
    {
      try
      {
        if (File.Exists(LocalPath + @"msx\_gamelist.xml"))
          File.Delete(LocalPath + @"msx\_gamelist.xml");

        if (File.Exists(LocalPath + @"msx2\_gamelist.xml"))
          File.Delete(LocalPath + @"msx2\_gamelist.xml");

        if (File.Exists(LocalPath + @"msx2plus\_gamelist.xml"))
          File.Delete(LocalPath + @"msx2plus\_gamelist.xml");

        if (File.Exists(LocalPath + @"msxturbor\_gamelist.xml"))
          File.Delete(LocalPath + @"msxturbor\_gamelist.xml");


        if (File.Exists(LocalPath + @"msx\msx_gamelist.xml"))
          File.Delete(LocalPath + @"msx\msx_gamelist.xml");

        if (File.Exists(LocalPath + @"msx2\msx2_gamelist.xml"))
          File.Delete(LocalPath + @"msx2\msx2_gamelist.xml");

        if (File.Exists(LocalPath + @"msx2plus\msx2plus_gamelist.xml"))
          File.Delete(LocalPath + @"msx2plus\msx2plus_gamelist.xml");

        if (File.Exists(LocalPath + @"msxturbor\msxturbor_gamelist.xml"))
          File.Delete(LocalPath + @"msxturbor\msxturbor_gamelist.xml");

        if (File.Exists(LocalPath + @"FileCopyList.xml"))
          File.Delete(LocalPath + @"FileCopyList.xml");
      }
      catch (Exception e)
      {
        MessageBox.Show(e.Message);
        return false;
      }
      return true;
    }

    /// <summary>
    /// Stores the position as "x,y" from the right and bottom edges minus fixed offsets, and saves
    /// the settings on every move. With Right 900 and Bottom 700 it stores "574,168".
    /// </summary>
    private void FrmMain_LocationChanged(object sender, EventArgs e)
    {
      int posx = Right - 326;
      int posy = Bottom - 532;

      Settings.Default.Formlocation = posx + "," + posy;
      Settings.Default.Save();
    }


    /// <summary>
    /// Saves the same position string as FrmMain_LocationChanged, then prepares the tab that was
    /// opened.
    /// </summary>
    private void tabControl_SelectedIndexChanged(object sender, EventArgs e)
    {
      int posx = Right - 326;
      int posy = Bottom - 532;

      Settings.Default.Formlocation = posx + "," + posy;
      Settings.Default.Save();

      switch (tabControl.SelectedIndex)
      {
        case 1: // Browse Games

          // Image picks not yet saved are dropped on every entry to this tab.
          TheImageCopyList = new List<FileCopyItem>();

          // Without a connection the Setup tab is selected again. That raises this handler once
          // more with index 0, which no case handles.
          if (string.IsNullOrEmpty(ConnectionString) || pictureBoxConnect.Image.Equals(Resources.connectOff))
          {
            tabControl.SelectedIndex = 0;
            return;
          }

          // The game dictionary is built only when it is still empty: once per connection, and again
          // after copied games were merged into the lists.
          if (!AllGames.Any())
            GetAllGames();
          break;


        case 2: // Copy Games
          // Copy entries not yet copied are dropped on every entry to this tab.
          TheFileCopyList = new List<FileCopyItem>();

          if (string.IsNullOrEmpty(ConnectionString) || pictureBoxConnect.Image.Equals(Resources.connectOff))
          {
            tabControl.SelectedIndex = 0;
            return;
          }

          if (!AllGames.Any())
            GetAllGames();
          break;

      }

    }

    /// <summary>
    /// Handles every button. The case is chosen by the control's Name, so renaming a button in the
    /// designer needs the matching string here.
    /// </summary>
    private void Button_Click(object sender, EventArgs e)
    {
      Button btn = sender as Button;
      if (btn == null) return;

      switch (btn.Name)
      {
        case "btnClose":
          Close();
          break;

        case "btnManual":
          if (ManualOpened) return;

          FrmManual frmManual = new FrmManual(this);
          frmManual.Show();
          ManualOpened = true;
          break;


        case "btnChangeGame":
          ChangeGame();
          break;

        // Clears play data in all four lists and uploads every local list, whatever machine is
        // active.
        case "btnDeleteLastPlayed":
          Cursor.Current = Cursors.WaitCursor;
          ChangelastPlayed();
          Cursor.Current = Cursors.Default;
          break;

        case "btnDeleteGame":
          DeleteGame();
          break;

        case "btnChangesToMini":
          Cursor.Current = Cursors.WaitCursor;
          var tochange = SaveToMini();
          Cursor.Current = Cursors.Default;
          // Queued images are kept after a failed save, so the next save tries them again.
          if (tochange)
            TheImageCopyList = new List<FileCopyItem>();
          break;

        case "btnLoadGame":
          LoadGame();
          break;

        case "btnUp":
          ListItemUp();
          break;

        case "btnDown":
          ListItemDown();
          break;

        case "btnCopy":
          Cursor.Current = Cursors.WaitCursor;
          var toCopy = CopyGameToMini();
          Cursor.Current = Cursors.Default;
          // When copying to the device is off, the entries stay queued and are already saved in
          // FileCopyList.xml, so BulkImport can copy them later.
          if (toCopy && checkBoxCopyToMini.Checked) 
            TheFileCopyList = new List<FileCopyItem>(); 
          break;

        case "btnBulkImport":
          Cursor.Current = Cursors.WaitCursor;
          BulkImport();
          Cursor.Current = Cursors.Default;
          break;
      }
    }

    /// <summary>
    /// Handles all picture boxes by Name. It is also called directly with null arguments to select
    /// a machine or connect from code.
    /// </summary>
    private void pictureBox_Click(object sender, EventArgs e)
    {
      PictureBox pb = sender as PictureBox;
      if (pb == null) return;

      switch (pb.Name)
      {
        case "pictureBoxEmail":
          // Starts the default mail handler through the shell with a prepared message body.
          Process.Start("mailto:support@msxmanager.example?body=Please type your question/suggestion about Msx Mini Manager in English or Dutch");
          break;

        case "pictureBoxMSX":
          // Browse logos set ActiveCompType before DoBrowse reads it. Forcing the disk/rom radio
          // afterwards raises radioButton_CheckedChanged when that radio was not already checked,
          // which browses again. Only MSX offers cassette games, and only the later machines offer
          // multi-disk games.
          ActiveCompType = ComputerType.MSX;
          pictureBoxMSX.Image = Resources.MSX_logo;
          pictureBoxMSX2.Image = Resources.MSX2_logo_off;
          pictureBoxMSX2plus.Image = Resources.MSX2plus_logo_off;
          pictureBoxTurboR.Image = Resources.TurboR_off;
          DoBrowse();
          radioButtonMultiDisk.Enabled = false;
          radioButtonDiskRom.Checked = true;
          radioButtonCas.Enabled = true;
          break;

        case "pictureBoxMSX2":
          // MSX2, MSX2+ and turbo R differ only in the logo lit and the machine set; each enables
          // multi-disk and disables cassette.
          ActiveCompType = ComputerType.MSX2;
          pictureBoxMSX.Image = Resources.MSX_logo_off;
          pictureBoxMSX2.Image = Resources.MSX2_logo;
          pictureBoxMSX2plus.Image = Resources.MSX2plus_logo_off;
          pictureBoxTurboR.Image = Resources.TurboR_off;
          DoBrowse();
          radioButtonMultiDisk.Enabled = true;
          radioButtonDiskRom.Checked = true;
          radioButtonCas.Enabled = false;
          break;

        case "pictureBoxMSX2plus":
          ActiveCompType = ComputerType.MSX2plus;
          pictureBoxMSX.Image = Resources.MSX_logo_off;
          pictureBoxMSX2.Image = Resources.MSX2_logo_off;
          pictureBoxMSX2plus.Image = Resources.MSX2plus_logo;
          pictureBoxTurboR.Image = Resources.TurboR_off;
          DoBrowse();
          radioButtonMultiDisk.Enabled = true;
          radioButtonDiskRom.Checked = true;
          radioButtonCas.Enabled = false;
          break;

        case "pictureBoxTurboR":
          ActiveCompType = ComputerType.TurboR;
          pictureBoxMSX.Image = Resources.MSX_logo_off;
          pictureBoxMSX2.Image = Resources.MSX2_logo_off;
          pictureBoxMSX2plus.Image = Resources.MSX2plus_logo_off;
          pictureBoxTurboR.Image = Resources.TurboR;
          DoBrowse();
          radioButtonMultiDisk.Enabled = true;
          radioButtonDiskRom.Checked = true;
          radioButtonCas.Enabled = false;
          break;

        case "pictureBoxConnect":
          ConnectToRetroPie();
          break;

        case "picBoxMSX":
          // A game chosen as several files is multi-disk, and CopyGameToMini has no MSX target for
          // that, so the choice is passed on to MSX2.
          if (listBoxNewGame.Items.Count > 1)
          {
            ActiveCompType = ComputerType.MSX2;
            pictureBox_Click(picBoxMSX2, null);
            return;
          }

          // Each copy-tab logo checks the chosen machine and every later one as destinations and
          // unchecks the earlier ones; CheckMusic then applies the limits of the chosen music
          // option. For MSX all four stay checked.
          ActiveCompType = ComputerType.MSX;
          picBoxMSX.Image = Resources.MSX_logo;
          picBoxMSX2.Image = Resources.MSX2_logo_off;
          picBoxMSX2plus.Image = Resources.MSX2plus_logo_off;
          picBoxTurboR.Image = Resources.TurboR_off;

          checkBoxMSX.Checked = true;
          checkBoxMSX2.Checked = true;
          checkBoxMSX2plus.Checked = true;
          checkBoxTurboR.Checked = true;

          CheckMusic();
          break;

        case "picBoxMSX2":
          // MSX2 unchecks only the MSX destination. Each change raises checkBox_CheckedChanged,
          // which swaps the destination logo.
          ActiveCompType = ComputerType.MSX2;
          picBoxMSX.Image = Resources.MSX_logo_off;
          picBoxMSX2.Image = Resources.MSX2_logo;
          picBoxMSX2plus.Image = Resources.MSX2plus_logo_off;
          picBoxTurboR.Image = Resources.TurboR_off;

          checkBoxMSX.Checked = false;
          checkBoxMSX2.Checked = true;
          checkBoxMSX2plus.Checked = true;
          checkBoxTurboR.Checked = true;

          CheckMusic();
          break;

        case "picBoxMSX2plus":
          ActiveCompType = ComputerType.MSX2plus;
          picBoxMSX.Image = Resources.MSX_logo_off;
          picBoxMSX2.Image = Resources.MSX2_logo_off;
          picBoxMSX2plus.Image = Resources.MSX2plus_logo;
          picBoxTurboR.Image = Resources.TurboR_off;

          checkBoxMSX.Checked = false;
          checkBoxMSX2.Checked = false;
          checkBoxMSX2plus.Checked = true;
          checkBoxTurboR.Checked = true;

          CheckMusic();
          break;

        case "picBoxTurboR":
          ActiveCompType = ComputerType.TurboR;
          picBoxMSX.Image = Resources.MSX_logo_off;
          picBoxMSX2.Image = Resources.MSX2_logo_off;
          picBoxMSX2plus.Image = Resources.MSX2plus_logo_off;
          picBoxTurboR.Image = Resources.TurboR;

          checkBoxMSX.Checked = false;
          checkBoxMSX2.Checked = false;
          checkBoxMSX2plus.Checked = false;
          checkBoxTurboR.Checked = true;

          CheckMusic();
          break;

        case "picBoxCopyMSX":
          // Clicking a destination logo toggles its check box, and the box's change handler
          // updates the logo.
          checkBoxMSX.Checked = !checkBoxMSX.Checked;
          break;
        case "picBoxCopyMSX2":
          checkBoxMSX2.Checked = !checkBoxMSX2.Checked;
          break;
        case "picBoxCopyMSX2plus":
          checkBoxMSX2plus.Checked = !checkBoxMSX2plus.Checked;
          break;
        case "picBoxCopyTurboR":
          checkBoxTurboR.Checked = !checkBoxTurboR.Checked;
          break;

      }
    }

    /// <summary>
    /// CheckedChanged fires for the radio that loses its check as well as for the one that gains
    /// it. The media cases therefore browse twice per switch; the music setters return unless their
    /// own radio is checked.
    /// </summary>
    private void radioButton_CheckedChanged(object sender, EventArgs e)
    {
      RadioButton rb = sender as RadioButton;
      if (rb == null) return;

      switch (rb.Name)
      {
        case "radioButtonConRetropie":
          txtConnectIP.Enabled = false;
          break;

        case "radioButtonIPaddress":
          txtConnectIP.Enabled = true;
          break;

        case "radioButtonMultiDisk":
          DoBrowse();
          break;

        case "radioButtonDiskRom":
          DoBrowse();
          break;

        case "radioButtonCas":
          DoBrowse();
          break;

        case "radioButtonPSG":
          SetPSG();
          break;

        case "radioButtonAudio":
          SetAudio();
          break;

        case "radioButtonMoon":
          SetMoon();
          break;
      }
    }

    /// <summary>
    /// Persists the choice at once, so it holds on the next start.
    /// </summary>
    private void checkBoxShowMessages_CheckedChanged(object sender, EventArgs e)
    {
      Settings.Default.ShowMessage = checkBoxShowMessages.Checked;
      Settings.Default.Save();
    }


    /// <summary>
    /// Chooses the share root, probes it, downloads and parses the game lists, and makes sure the
    /// image folders exist. Typed host text such as mini gives \\mini\roms\. After any exception it
    /// returns false with the connect picture set to failed and ConnectionString cleared.
    /// </summary>
    private bool ConnectToRetroPie()
    {
      try
      {
        // Working locally always uses the default share name, whatever radio is chosen.
        if (checkBoxWorkLocal.Checked)
          ConnectionString = @"\\RETROPIE\roms\";
        else
          ConnectionString = radioButtonConRetropie.Checked ? @"\\RETROPIE\roms\" : @"\\" + txtConnectIP.Text + @"\roms\";

        Cursor.Current = Cursors.WaitCursor;

        // The directory listing is only a reachability probe. An unreachable share throws here,
        // and the success picture is never set.
        Directory.GetDirectories(ConnectionString);
        // The success picture is set before the lists load; a later exception inside this try
        // still switches it to failed in the catch.
        pictureBoxConnect.Image = Resources.connectSuccess;

        bool result = true;

        // When the download step is skipped, LoadGameXMLs parses whatever gamelist.xml files are
        // already in the local folders.
        if (!checkBoxWorkLocal.Checked && checkBoxCopyFilesOnStart.Checked)
          result = CopyGamelistsLocal();

        // The lists are parsed only when the download succeeded. Otherwise the game fields from an
        // earlier connect, or empty lists, stay in place.
        if (result)
          LoadGameXMLs();

        if (!checkBoxWorkLocal.Checked)
        {
          // The image folders on the share are made up front. CreateDirectory handles its own
          // errors, so a failure here shows a message without ending the connect.
          CreateDirectory(ConnectionString + @"\images\msx");
          CreateDirectory(ConnectionString + @"\images\msx2");
          CreateDirectory(ConnectionString + @"\images\msx2plus");
          CreateDirectory(ConnectionString + @"\images\msxturbor");

        }

        Cursor.Current = Cursors.Default;
      }
      catch (Exception e)
      {
        MessageBox.Show("There is a problem with connecting to the MSX Mini Replica.\r\n" + e.Message + "\r\nDid you setup the WiFi connection in the Msx Mini Replica correct? Check the quick starting manual topic 'Copy using WiFi'");
        pictureBoxConnect.Image = Resources.connectFailed;
        ConnectionString = "";
        Cursor.Current = Cursors.Default;

        return false;
      }

      return true;

    }

    /// <summary>
    /// Replaces each machine's games and folders from its local gamelist.xml. GetXmlDocument
    /// returns an empty document instead of null when the file is missing or broken, so the
    /// InnerText test is what skips that machine and leaves its earlier lists in place.
    /// </summary>
    private void LoadGameXMLs()
    {
      // The game dictionary is built again from the lists read here when a tab next opens.
      AllGames.Clear();
      XmlDocument doc = GetXmlDocument(@"msx");
      if (doc != null && !string.IsNullOrEmpty(doc.InnerText))
      {
        MSXgames = gameInformationBrowse.GetGames(doc, ComputerType.MSX);
        MSXfolders = gameInformationBrowse.GetFolders(doc, ComputerType.MSX);
      }

      doc = GetXmlDocument(@"msx2");
      if (doc != null && !string.IsNullOrEmpty(doc.InnerText))
      {
        MSX2games = gameInformationBrowse.GetGames(doc, ComputerType.MSX2);
        MSX2folders = gameInformationBrowse.GetFolders(doc, ComputerType.MSX2);
      }

      doc = GetXmlDocument(@"msx2plus");
      if (doc != null && !string.IsNullOrEmpty(doc.InnerText))
      {
        MSX2plusgames = gameInformationBrowse.GetGames(doc, ComputerType.MSX2plus);
        MSX2plusfolders = gameInformationBrowse.GetFolders(doc, ComputerType.MSX2plus);
      }

      doc = GetXmlDocument(@"msxturbor");
      if (doc != null && !string.IsNullOrEmpty(doc.InnerText))
      {
        MSXturborgames = gameInformationBrowse.GetGames(doc, ComputerType.TurboR);
        MSXturborfolders = gameInformationBrowse.GetFolders(doc, ComputerType.TurboR);
      }
    }

    /// <summary>
    /// Copies each machine's gamelist.xml from the share into the local folder, then copies that
    /// fresh local file to gamelist.bak beside it. A machine whose list is missing on the share is
    /// skipped. The first failure shows a message and returns false, so ConnectToRetroPie does not
    /// parse.
    /// </summary>
    private bool CopyGamelistsLocal()
    {
      if (checkBoxWorkLocal.Checked)
        return true;

      try
      {

        if (File.Exists(ConnectionString + @"msx\gamelist.xml"))
          File.Copy(ConnectionString + @"msx\gamelist.xml", LocalPath + @"msx\gamelist.xml", true);

        if (File.Exists(ConnectionString + @"msx\gamelist.xml"))
          File.Copy(LocalPath + @"msx\gamelist.xml", LocalPath + @"msx\gamelist.bak", true);



        if (File.Exists(ConnectionString + @"msx2\gamelist.xml"))
          File.Copy(ConnectionString + @"msx2\gamelist.xml", LocalPath + @"msx2\gamelist.xml", true);

        if (File.Exists(ConnectionString + @"msx2\gamelist.xml"))
          File.Copy(LocalPath + @"msx2\gamelist.xml", LocalPath + @"msx2\gamelist.bak", true);


        if (File.Exists(ConnectionString + @"msx2plus\gamelist.xml"))
          File.Copy(ConnectionString + @"msx2plus\gamelist.xml", LocalPath + @"msx2plus\gamelist.xml", true);

        if (File.Exists(ConnectionString + @"msx2plus\gamelist.xml"))
          File.Copy(LocalPath + @"msx2plus\gamelist.xml", LocalPath + @"msx2plus\gamelist.bak", true);


        if (File.Exists(ConnectionString + @"msxturbor\gamelist.xml"))
          File.Copy(ConnectionString + @"msxturbor\gamelist.xml", LocalPath + @"msxturbor\gamelist.xml", true);

        if (File.Exists(ConnectionString + @"msxturbor\gamelist.xml"))
          File.Copy(LocalPath + @"msxturbor\gamelist.xml", LocalPath + @"msxturbor\gamelist.bak", true);
      }
      catch (Exception e)
      {

        MessageBox.Show(e.Message);
        return false;
      }

      return true;
    }

    /// <summary>
    /// Loads gamelist.xml from the named local folder, for example "msx2". With XmlResolver null,
    /// external resources referenced in the file are not fetched. A missing or unreadable file
    /// shows a message and the empty document is returned, never null.
    /// </summary>
    internal XmlDocument GetXmlDocument(string GameMap)
    {
      XmlDocument doc = new XmlDocument();
      doc.XmlResolver = null;
      string filename = LocalPath + GameMap + @"\gamelist.xml";
      string errmess = "";

      if (!File.Exists(filename))
      {
        errmess = filename + " not found!";
      }
      else
      {
        try
        {
          doc.Load(filename);
        }
        catch (Exception e)
        {
          errmess = e.Message;
        }
      }

      if (!string.IsNullOrEmpty(errmess))
        MessageBox.Show(errmess);

      return doc;
    }

    /// <summary>
    /// Shows the embedded VersionInfo.txt resource in the info box when the assembly has it, and
    /// always sets the version label.
    /// </summary>
    private void VersionInfo()
    {
      Stream manifestResourceStream = GetType().Assembly.GetManifestResourceStream("MsxMiniManager.VersionInfo.txt");
      if (manifestResourceStream != null)
      {
        var strm = new StreamReader(manifestResourceStream);
        string versinfo = strm.ReadToEnd();
        txtBoxInfo.Text = versinfo;
      }

      labelVersie.Text = "Version " + AppVersion;
    }

    /// <summary>
    /// Saves the edited fields of the selected game into memory. The game is taken from the visible
    /// machine tab, rebuilt from the editor, its image queued, and both the machine list and
    /// AllGames updated. Nothing reaches the share until SaveToMini, and it returns early when
    /// nothing is selected.
    /// </summary>
    private void ChangeGame()
    {
      MsxMiniGame selgame = new MsxMiniGame();
      ListBox Thelistbox = new ListBox();
      switch (tabControlGames.SelectedIndex)
      {
        case 0: //MSX
          var searchmsx = listBoxGamesMSX.SelectedItem as MsxMiniGame;
          if (searchmsx == null) return;
          selgame = searchmsx;
          Thelistbox = listBoxGamesMSX;
          break;

        case 1: //MSX2
          var searchmsx2 = listBoxGamesMSX2.SelectedItem as MsxMiniGame;
          if (searchmsx2 == null) return;
          selgame = searchmsx2;
          Thelistbox = listBoxGamesMSX2;
          break;

        case 2: //MSX2plus
          var searchmsx2plus = listBoxGamesMSX2plus.SelectedItem as MsxMiniGame;
          if (searchmsx2plus == null) return;
          selgame = searchmsx2plus;
          Thelistbox = listBoxGamesMSX2plus;
          break;

        case 3: //Turbor
          var searchturbor = listBoxGamesTurbor.SelectedItem as MsxMiniGame;
          if (searchturbor == null) return;
          selgame = searchturbor;
          Thelistbox = listBoxGamesTurbor;
          break;
      }


      // The index is taken before DoBrowse clears and refills the list boxes, and the same
      // position is selected again afterwards. The boxes are sorted, so what comes back is a
      // position, not a game object.
      int selIndex = Thelistbox.Items.IndexOf(selgame);

      // ChangeGameList finds the entry to replace by Path, and FindGameInAllGames by Path and
      // GameMachineType, so the game built by the editor has to carry both.
      selgame = gameInformationBrowse.SetGameInfo();

      selgame = AddImageToCopyList(selgame);

      ChangeGameList(selgame, false);

      DoBrowse();

      Thelistbox.SelectedIndex = selIndex;

    }

    /// <summary>
    /// Clears lastplayed and playcount on every game in all four lists, writes each list locally,
    /// and copies every local _gamelist.xml present over the share's gamelist.xml. A copy failure
    /// shows a message and stops; lists already copied stay changed.
    /// </summary>
    private void ChangelastPlayed()
    {
      foreach (MsxMiniGame gm in MSXgames)
      {
        gm.lastplayed = "";
        gm.playcount = "";
      }
      // Each list is written together with its folder list, unchanged.
      gameInformationCopy.WriteXMLtoMini(MSXgames, LocalPath + @"msx", MSXfolders);

      foreach (MsxMiniGame gm in MSX2games)
      {
        gm.lastplayed = "";
        gm.playcount = "";
      }
      gameInformationCopy.WriteXMLtoMini(MSX2games, LocalPath + @"msx2", MSX2folders);

      foreach (MsxMiniGame gm in MSX2plusgames)
      {
        gm.lastplayed = "";
        gm.playcount = "";
      }
      gameInformationCopy.WriteXMLtoMini(MSX2plusgames, LocalPath + @"msx2plus", MSX2plusfolders);

      foreach (MsxMiniGame gm in MSXturborgames)
      {
        gm.lastplayed = "";
        gm.playcount = "";
      }
      gameInformationCopy.WriteXMLtoMini(MSXturborgames, LocalPath + @"msxturbor", MSXturborfolders);

      try
      {
        if (File.Exists(LocalPath + @"msx\_gamelist.xml"))
          File.Copy(LocalPath + @"msx\_gamelist.xml", ConnectionString + @"msx\gamelist.xml", true);

        if (File.Exists(LocalPath + @"msx2\_gamelist.xml"))
          File.Copy(LocalPath + @"msx2\_gamelist.xml", ConnectionString + @"msx2\gamelist.xml", true);

        if (File.Exists(LocalPath + @"msx2plus\_gamelist.xml"))
          File.Copy(LocalPath + @"msx2plus\_gamelist.xml", ConnectionString + @"msx2plus\gamelist.xml", true);

        if (File.Exists(LocalPath + @"msxturbor\_gamelist.xml"))
          File.Copy(LocalPath + @"msxturbor\_gamelist.xml", ConnectionString + @"msxturbor\gamelist.xml", true);
      }
      catch (Exception e)
      {
        MessageBox.Show("Could not copy the gamelist.xml game!\r\n" + e.Message);
        return;
      }
    }

    /// <summary>
    /// Turns the editor's image choice into a share copy job and a device path. Example with MSX2
    /// active, ConnectionString \\RETROPIE\roms\, game Path ./abc.rom and picked file
    /// C:\pics\abc.png: the target is \\RETROPIE\roms\images\msx2\abc.png, and Image becomes
    /// /home/pi/RetroPie/roms/images/msx2/abc.png.
    /// </summary>
    private MsxMiniGame AddImageToCopyList(MsxMiniGame selgame)
    {
      selgame.CopyImageFromPath = gameInformationBrowse.GetImagePath();

      // An image already given as a device path needs no copy and is kept as it is.
      if (selgame.CopyImageFromPath.StartsWith("/home/pi"))
        return selgame;

      selgame.Image = Path.GetDirectoryName(GetCorrectDirectory(selgame.Path, true)) + @"\";
      selgame.Image = selgame.Image + Path.GetFileName(selgame.CopyImageFromPath);

      // Only a source file that exists is queued, but the device path is set either way.
      if (File.Exists(selgame.CopyImageFromPath))
        TheImageCopyList.Add(new FileCopyItem(selgame.CopyImageFromPath, selgame.Image));

      selgame.CopyImageToPath = selgame.Image;
      // Cutting ConnectionString off the front relies on GetCorrectDirectory having built the
      // target from ConnectionString.
      selgame.Image = "/home/pi/RetroPie/roms/" + selgame.Image.Substring(ConnectionString.Length, (selgame.Image.Length - ConnectionString.Length));
      selgame.Image = selgame.Image.Replace('\\', '/');
      return selgame;
    }

    /// <summary>
    /// Replaces the game with the same Path in the active machine's list when Remove is false, and
    /// removes it when Remove is true, then does the same in AllGames. The list searched is chosen
    /// by ActiveCompType, not by the game.
    /// </summary>
    private void ChangeGameList(MsxMiniGame selgame, bool Remove)
    {
      MsxMiniGame Foundgam;
      int idx;

      switch (ActiveCompType)
      {
        case ComputerType.MSX:
          // Path is the key here; when two games share a Path, the first one is taken.
          Foundgam = MSXgames.Where(p => p.Path.Equals(selgame.Path)).FirstOrDefault();
          idx = MSXgames.IndexOf(Foundgam);
          if (!Remove)
            MSXgames[idx] = selgame;
          if (Remove)
            MSXgames.RemoveAt(idx);
          break;

        case ComputerType.MSX2:
          Foundgam = MSX2games.Where(p => p.Path.Equals(selgame.Path)).FirstOrDefault();
          idx = MSX2games.IndexOf(Foundgam);
          if (!Remove)
            MSX2games[idx] = selgame;
          if (Remove)
            MSX2games.RemoveAt(idx);
          break;

        case ComputerType.MSX2plus:
          Foundgam = MSX2plusgames.Where(p => p.Path.Equals(selgame.Path)).FirstOrDefault();
          idx = MSX2plusgames.IndexOf(Foundgam);
          if (!Remove)
            MSX2plusgames[idx] = selgame;
          if (Remove)
            MSX2plusgames.RemoveAt(idx);
          break;

        case ComputerType.TurboR:
          Foundgam = MSXturborgames.Where(p => p.Path.Equals(selgame.Path)).FirstOrDefault();
          idx = MSXturborgames.IndexOf(Foundgam);
          if (!Remove)
            MSXturborgames[idx] = selgame;
          if (Remove)
            MSXturborgames.RemoveAt(idx);
          break;

      }

      FindGameInAllGames(selgame, Remove);

    }

    /// <summary>
    /// Finds the game with the same Path inside the AllGames entry named by its GameMachineType,
    /// which GetGames stamped when the game was listed, then replaces or removes it there.
    /// Replacing keeps AllGames pointing at the same new object as the machine list.
    /// </summary>
    private void FindGameInAllGames(MsxMiniGame selgame, bool remove)
    {
      var Foundlist = AllGames.Where(g => g.Key.Equals(selgame.GameMachineType)).ToList();

      MsxMiniGame Foundgam = new MsxMiniGame();
      foreach (KeyValuePair<string, List<MsxMiniGame>> found2 in Foundlist)
      {
        foreach (MsxMiniGame gam in found2.Value)
        {
          if (gam.Path.Equals(selgame.Path))
          {
            Foundgam = gam;
            break;
          }
        }
      }
      // The key and object test pick the entry that holds the exact object found above; the index
      // is then taken within that entry.
      var Foundlist2 = AllGames.Where(g => g.Key.Equals(selgame.GameMachineType) && g.Value.Contains(Foundgam)).FirstOrDefault();
      int itemIdx = Foundlist2.Value.IndexOf(Foundgam);

      if (remove)
        Foundlist2.Value.RemoveAt(itemIdx);
      else
        Foundlist2.Value[itemIdx] = selgame;
    }


    /// <summary>
    /// Removes the selected game of the visible machine tab from memory and queues it in
    /// TheDeleteList. The files on the share go only at the next SaveToMini.
    /// </summary>
    private void DeleteGame()
    {
      MsxMiniGame selgame = new MsxMiniGame();
      int lbidx;

      switch (tabControlGames.SelectedIndex)
      {
        case 0: //MSX
          var searchmsx = listBoxGamesMSX.SelectedItem as MsxMiniGame;
          if (searchmsx == null) return;
          selgame = searchmsx;
          lbidx = listBoxGamesMSX.SelectedIndex;
          listBoxGamesMSX.Items.RemoveAt(lbidx);
          // Clamped into the range of the remaining items. With 10 items and index 7 removed, 7
          // stays; after the steps below, row 6 is selected with TopIndex 1.
          lbidx = lbidx > 0 ? lbidx : 0;
          lbidx = lbidx > listBoxGamesMSX.Items.Count - 1 ? listBoxGamesMSX.Items.Count - 1 : lbidx;
          ChangeGameList(selgame, true);
          TheDeleteList.Add(selgame);
          // DoBrowse refills the boxes from the changed lists and may switch to the machine's
          // default tab, so the tab of the deleted game is selected again after it.
          DoBrowse();
          tabControlGames.SelectedIndex = 0;
          // Selection moves one up from the deleted spot and never goes below 0; an emptied box
          // keeps no selection. TopIndex is placed 5 rows higher so that row shows with some
          // context above it.
          lbidx = lbidx - 1 > 0 ? lbidx - 1 : 0;
          if (listBoxGamesMSX.Items.Count > 0)
            listBoxGamesMSX.SelectedIndex = lbidx;
          lbidx = lbidx - 5 > 0 ? lbidx - 5 : 0;
          listBoxGamesMSX.TopIndex = lbidx;
          break;

        case 1: //MSX2
          var searchmsx2 = listBoxGamesMSX2.SelectedItem as MsxMiniGame;
          if (searchmsx2 == null) return;
          selgame = searchmsx2;
          lbidx = listBoxGamesMSX2.SelectedIndex;
          listBoxGamesMSX2.Items.RemoveAt(lbidx);
          lbidx = lbidx > 0 ? lbidx : 0;
          lbidx = lbidx > listBoxGamesMSX2.Items.Count - 1 ? listBoxGamesMSX2.Items.Count - 1 : lbidx;
          ChangeGameList(selgame, true);
          DoBrowse();
          // Queueing after DoBrowse gives the same result as queueing before it, because DoBrowse
          // does not read TheDeleteList.
          TheDeleteList.Add(selgame);
          tabControlGames.SelectedIndex = 1;
          lbidx = lbidx - 1 > 0 ? lbidx - 1 : 0;
          if (listBoxGamesMSX2.Items.Count > 0)
            listBoxGamesMSX2.SelectedIndex = lbidx;
          lbidx = lbidx - 5 > 0 ? lbidx - 5 : 0;
          listBoxGamesMSX2.TopIndex = lbidx;
          break;

        case 2: //MSX2plus
          var searchmsx2plus = listBoxGamesMSX2plus.SelectedItem as MsxMiniGame;
          if (searchmsx2plus == null) return;
          selgame = searchmsx2plus;
          lbidx = listBoxGamesMSX2plus.SelectedIndex;
          listBoxGamesMSX2plus.Items.RemoveAt(lbidx);
          lbidx = lbidx > 0 ? lbidx : 0;
          lbidx = lbidx > listBoxGamesMSX2plus.Items.Count - 1 ? listBoxGamesMSX2plus.Items.Count - 1 : lbidx;
          ChangeGameList(selgame, true);
          DoBrowse();
          TheDeleteList.Add(selgame);
          tabControlGames.SelectedIndex = 2;
          lbidx = lbidx - 1 > 0 ? lbidx - 1 : 0;
          if (listBoxGamesMSX2plus.Items.Count > 0)
            listBoxGamesMSX2plus.SelectedIndex = lbidx;
          lbidx = lbidx - 5 > 0 ? lbidx - 5 : 0;
          listBoxGamesMSX2plus.TopIndex = lbidx;
          break;

        case 3: //Turbor
          var searchturbor = listBoxGamesTurbor.SelectedItem as MsxMiniGame;
          if (searchturbor == null) return;
          selgame = searchturbor;
          lbidx = listBoxGamesTurbor.SelectedIndex;
          listBoxGamesTurbor.Items.RemoveAt(lbidx);
          lbidx = lbidx > 0 ? lbidx : 0;
          lbidx = lbidx > listBoxGamesTurbor.Items.Count - 1 ? listBoxGamesTurbor.Items.Count - 1 : lbidx;
          ChangeGameList(selgame, true);
          DoBrowse();
          TheDeleteList.Add(selgame);
          tabControlGames.SelectedIndex = 3;
          lbidx = lbidx - 1 > 0 ? lbidx - 1 : 0;
          if (listBoxGamesTurbor.Items.Count > 0)
            listBoxGamesTurbor.SelectedIndex = lbidx;
          lbidx = lbidx - 5 > 0 ? lbidx - 5 : 0;
          listBoxGamesTurbor.TopIndex = lbidx;
          break;
      }
    }

    /// <summary>
    /// Has gameInformationCopy write the active machine's list into its local folder, deletes the
    /// queued games on the share (which also uploads that list), and copies the queued images,
    /// stopping at the first step that fails. Only the active machine's list is written, so edits
    /// to another machine's list stay in memory until a save while that machine is active.
    /// </summary>
    private bool SaveToMini()
    {
      bool result = true;

      switch (ActiveCompType)
      {
        case ComputerType.MSX:
          result = gameInformationCopy.WriteXMLtoMini(MSXgames, LocalPath + @"msx", MSXfolders);
          break;
        case ComputerType.MSX2:
          result = gameInformationCopy.WriteXMLtoMini(MSX2games, LocalPath + @"msx2", MSX2folders);
          break;
        case ComputerType.MSX2plus:
          result = gameInformationCopy.WriteXMLtoMini(MSX2plusgames, LocalPath + @"msx2plus", MSX2plusfolders);
          break;
        case ComputerType.TurboR:
          result = gameInformationCopy.WriteXMLtoMini(MSXturborgames, LocalPath + @"msxturbor", MSXturborfolders);
          break;
      }

      if (!result)
        return false;

      // Deletion comes after the local write because DeleteGamesOnMini ends by copying the local
      // _gamelist.xml to the share.
      result = DeleteGamesOnMini();
      if (!result)
        return false;

      result = CopyImagesOnMini();
      if (!result)
        return false;

      if (checkBoxShowMessages.Checked)
        MessageBox.Show("Don't forget to select 'Save metadata on exit is ON' and 'RESTART EMULATIONSTATION' in the START menu of the MSX Mini Replica in order to see these changes.");

      return result;
    }

    /// <summary>
    /// Deletes every queued game file and its image from the share; for a multi-disk entry (.m3u)
    /// it also removes the disk files the m3u lists. The first failure returns false and keeps the
    /// queue, so the next save retries it. Files already gone then count as deleted, since
    /// DeleteFile skips missing files.
    /// </summary>
    private bool DeleteGamesOnMini()
    {
      foreach (MsxMiniGame deletegame in TheDeleteList)
      {
        bool delresult = true;
        string gameonmini, imageonmini;

        if (deletegame.Path.ToLower().EndsWith(@".m3u"))
        {
          // The m3u is read from the share to learn its disks before it is deleted.
          gameonmini = GetCorrectDirectory(deletegame.Path, false);
          List<string> games = GetMdiskGames(gameonmini);
          imageonmini = GetImageFile(deletegame.Image);
          // The generations share one mdisk folder, so the disks stay while another list still
          // holds an m3u of the same name.
          if (MSX2games.Concat(MSX2plusgames).Concat(MSXturborgames).Any(g => Path.GetFileName(g.Path).Equals(Path.GetFileName(deletegame.Path))))
            games.Clear();

          foreach (string game in games)
          {
            delresult = DeleteFile(game);
            if (!delresult)
              return false;
          }


          // The m3u itself is deleted after its disks.
          delresult = DeleteFile(gameonmini);
          if (!delresult)
            return false;

          // Images outside the device roms tree give an empty path and are left in place.
          if (!string.IsNullOrEmpty(imageonmini))
          {
            if (File.Exists(imageonmini))
              delresult = DeleteFile(imageonmini);
          }

          if (delresult)
            continue;

          return false;
        }

        // Single-file games: the game file first, then the image.
        gameonmini = GetCorrectDirectory(deletegame.Path, false);
        imageonmini = GetImageFile(deletegame.Image);

        delresult = DeleteFile(gameonmini);
        if (!delresult)
          return false;

        if (!string.IsNullOrEmpty(imageonmini))
          if (File.Exists(imageonmini))
            delresult = DeleteFile(imageonmini);
        if (!delresult)
          return false;

      }

      // The files are gone, so a later save does not delete a game copied again to the same place.
      TheDeleteList.Clear();

      return CopyTheGameListXml();

    }

    /// <summary>
    /// Resets the attributes first so that a read-only file can be deleted. A missing file counts
    /// as success; an exception shows a message and returns false.
    /// </summary>
    private bool DeleteFile(string fil)
    {
      try
      {
        if (File.Exists(fil))
        {
          File.SetAttributes(fil, FileAttributes.Normal);
          File.Delete(fil);
        }
      }
      catch (Exception e)
      {
        MessageBox.Show("Could not delete the game!\r\n" + e.Message);
        return false;
      }

      return true;
    }

    /// <summary>
    /// Reads the m3u on the share and maps each line to a share path by dropping every "../" and
    /// turning slashes into backslashes, so ../../mdisk/d1.dsk becomes
    /// \\RETROPIE\roms\mdisk\d1.dsk. A missing m3u gives an empty list.
    /// </summary>
    private List<string> GetMdiskGames(string thegame)
    {
      var tempMdisks = new List<string>();
      if (!File.Exists(thegame))
        return tempMdisks;

      using (StreamReader reader = new StreamReader(thegame))
      {
        string rec;
        while ((rec = reader.ReadLine()) != null)
        {
          rec = ConnectionString + rec.Replace(@"../", "");
          rec = rec.Replace('/', '\\');
          tempMdisks.Add(rec);
        }
      }

      return tempMdisks;
    }

    /// <summary>
    /// Maps a device image path to its share path. Substring(23) drops /home/pi/RetroPie/roms and
    /// the slash after it, so /home/pi/RetroPie/roms/images/msx/a.png becomes
    /// \\RETROPIE\roms\images\msx\a.png. Images under a downloaded_images folder, and any other
    /// form, give an empty string, which DeleteGamesOnMini treats as nothing to delete.
    /// </summary>
    private string GetImageFile(string imgloc)
    {
      if (imgloc.ToLower().Contains("downloaded_images"))
        return "";

      if (imgloc.ToLower().StartsWith("/home/pi/retropie/roms"))
        return (ConnectionString + imgloc.Substring(23, imgloc.Length - 23)).Replace('/', '\\');

      return "";
    }

    /// <summary>
    /// Uploads only the active machine's local _gamelist.xml, over its gamelist.xml on the share;
    /// nothing is copied when the local file is missing.
    /// </summary>
    private bool CopyTheGameListXml()
    {
      try
      {
        switch (ActiveCompType)
        {
          case ComputerType.MSX:
            if (File.Exists(LocalPath + @"msx\_gamelist.xml"))
              File.Copy(LocalPath + @"msx\_gamelist.xml", ConnectionString + @"msx\gamelist.xml", true);
            break;
          case ComputerType.MSX2:
            if (File.Exists(LocalPath + @"msx2\_gamelist.xml"))
              File.Copy(LocalPath + @"msx2\_gamelist.xml", ConnectionString + @"msx2\gamelist.xml", true);
            break;
          case ComputerType.MSX2plus:
            if (File.Exists(LocalPath + @"msx2plus\_gamelist.xml"))
              File.Copy(LocalPath + @"msx2plus\_gamelist.xml", ConnectionString + @"msx2plus\gamelist.xml", true);
            break;
          case ComputerType.TurboR:
            if (File.Exists(LocalPath + @"msxturbor\_gamelist.xml"))
              File.Copy(LocalPath + @"msxturbor\_gamelist.xml", ConnectionString + @"msxturbor\gamelist.xml", true);
            break;
        }
      }
      catch (Exception e)
      {
        MessageBox.Show("Could not copy the gamelist.xml game!\r\n" + e.Message);
        return false;
      }

      return true;
    }

    /// <summary>
    /// Copies every queued image to the share, stopping at the first failure. The queue is not
    /// cleared here; Button_Click clears it after the whole save has succeeded.
    /// </summary>
    private bool CopyImagesOnMini()
    {
      if (TheImageCopyList.Count < 1) return true;

      try
      {
        foreach (FileCopyItem fi in TheImageCopyList)
        {
          // Targets may be in image folders that do not exist yet, so the folder is created before
          // copying. The closing backslash keeps it a share path where GetDirectoryName gives
          // "\\RETROPIE/roms/..." (Mono).
          string fipath = Path.GetDirectoryName(fi.CopyTo) + @"\";
          if (!Directory.Exists(fipath))
            Directory.CreateDirectory(fipath);
          // Existing targets are overwritten.
          File.Copy(fi.CopyFrom, fi.CopyTo, true);
        }
      }
      catch (Exception e)
      {
        MessageBox.Show("Could not copy the image!\r\n" + e.Message);
        return false;
      }

      return true;
    }

    /// <summary>
    /// Maps a game path from a list to its share path, or to its share image path when IsImage is
    /// set. Device paths under /home/pi/RetroPie/roms keep their folder; paths starting ./ are
    /// relative to the active machine's folder. With MSX2 active, ./abc.rom gives
    /// \\RETROPIE\roms\msx2\abc.rom, and for an image \\RETROPIE\roms\images\msx2\abc.rom. Any
    /// other form gives an empty string.
    /// </summary>
    private string GetCorrectDirectory(string game, bool IsImage = false)
    {
      string corrdir = "";
      if (game.StartsWith(@"/home/pi/RetroPie/roms"))
      {
        // Substring(23) skips /home/pi/RetroPie/roms and its slash, so
        // /home/pi/RetroPie/roms/msx2/00msx/a.rom keeps msx2/00msx/a.rom.
        corrdir = ConnectionString + game.Substring(23, (game.Length - 23));
        if (IsImage)
          corrdir = ConnectionString + @"images\" + game.Substring(23, (game.Length - 23));
      }

      switch (ActiveCompType)
      {
        case ComputerType.MSX:
          if (game.StartsWith(@"./"))
          {
            corrdir = ConnectionString + @"msx\" + game.Substring(2, (game.Length - 2));
            if (IsImage)
              corrdir = ConnectionString + @"images\msx\" + game.Substring(2, (game.Length - 2));
          }
          break;

        case ComputerType.MSX2:
          if (game.StartsWith(@"./"))
          {
            corrdir = ConnectionString + @"msx2\" + game.Substring(2, (game.Length - 2));
            if (IsImage)
              corrdir = ConnectionString + @"images\msx2\" + game.Substring(2, (game.Length - 2));
          }
          break;

        case ComputerType.MSX2plus:
          if (game.StartsWith(@"./"))
          {
            corrdir = ConnectionString + @"msx2plus\" + game.Substring(2, (game.Length - 2));
            if (IsImage)
              corrdir = ConnectionString + @"images\msx2plus\" + game.Substring(2, (game.Length - 2));
          }
          break;

        case ComputerType.TurboR:
          if (game.StartsWith(@"./"))
          {
            corrdir = ConnectionString + @"msxturbor\" + game.Substring(2, (game.Length - 2));
            if (IsImage)
              corrdir = ConnectionString + @"images\msxturbor\" + game.Substring(2, (game.Length - 2));
          }
          break;
      }

      // Slashes become backslashes only at the end, so the part taken from the device path is
      // converted too.
      return corrdir.Replace('/', '\\');
    }


    /// <summary>
    /// Fills the machine list boxes for ActiveCompType and the chosen media from AllGames. A
    /// machine's tabs show its own games and the games of earlier generations kept in its 00
    /// subfolders; for example, MSX2 disk/rom fills the MSX tab from "MSX2 MSX ROM" and the MSX2
    /// tab from "MSX2 MSX2 ROM". The keys must match those in GetAllGames exactly.
    /// </summary>
    private void DoBrowse()
    {
      List<MsxMiniGame> diskromgames = new List<MsxMiniGame>();
      List<MsxMiniGame> casgames = new List<MsxMiniGame>();
      List<MsxMiniGame> multidiskgames = new List<MsxMiniGame>();

      // All boxes are emptied first, so tabs that a machine does not use stay empty.
      listBoxGamesMSX.Items.Clear();
      listBoxGamesMSX2.Items.Clear();
      listBoxGamesMSX2plus.Items.Clear();
      listBoxGamesTurbor.Items.Clear();

      switch (ActiveCompType)
      {
        case ComputerType.MSX:
          // MSX shows either its disk/rom games or its cassette games, both in the MSX tab.
          if (radioButtonDiskRom.Checked)
          {
            diskromgames = GetGames("MSX ROMS");
            FillListbox(listBoxGamesMSX, diskromgames);
          }
          if (radioButtonCas.Checked)
          {
            casgames = GetGames("MSX CAS");
            FillListbox(listBoxGamesMSX, casgames);
          }
          // Selecting the machine's own tab raises tabControlGames_SelectedIndexChanged when the
          // index changes, which shows that tab's count; otherwise the label keeps the count from
          // the last FillListbox.
          tabControlGames.SelectedIndex = 0;
          break;

        case ComputerType.MSX2:
          if (radioButtonDiskRom.Checked)
          {
            diskromgames = GetGames("MSX2 MSX ROM");
            FillListbox(listBoxGamesMSX, diskromgames);
            diskromgames = GetGames("MSX2 MSX2 ROM");
            FillListbox(listBoxGamesMSX2, diskromgames);
          }
          if (radioButtonMultiDisk.Checked)
          {
            // The key text has to be the same as the one GetAllGames adds, "MSX2 MSX2 MUTLI".
            multidiskgames = GetGames("MSX2 MSX2 MUTLI");
            FillListbox(listBoxGamesMSX2, multidiskgames);
          }
          tabControlGames.SelectedIndex = 1;
          break;

        case ComputerType.MSX2plus:
          if (radioButtonDiskRom.Checked)
          {
            diskromgames = GetGames("MSX2PLUS MSX ROMS");
            FillListbox(listBoxGamesMSX, diskromgames);
            diskromgames = GetGames("MSX2PLUS MSX2PLUS ROMS");
            FillListbox(listBoxGamesMSX2plus, diskromgames);
          }
          if (radioButtonMultiDisk.Checked)
          {
            multidiskgames = GetGames("MSX2PLUS MSX2 MULTI");
            FillListbox(listBoxGamesMSX2, multidiskgames);
            multidiskgames = GetGames("MSX2PLUS MSX2PLUS MULTI");
            FillListbox(listBoxGamesMSX2plus, multidiskgames);
          }
          tabControlGames.SelectedIndex = 2;
          break;

        case ComputerType.TurboR:
          if (radioButtonDiskRom.Checked)
          {
            // Turbo R disk/rom fills all four tabs.
            diskromgames = GetGames("TURBOR MSX ROMS");
            FillListbox(listBoxGamesMSX, diskromgames);
            diskromgames = GetGames("TURBOR MSX2 ROMS");
            FillListbox(listBoxGamesMSX2, diskromgames);
            diskromgames = GetGames("TURBOR MSX2PLUS ROMS");
            FillListbox(listBoxGamesMSX2plus, diskromgames);
            diskromgames = GetGames("TURBOR TURBOR ROMS");
            FillListbox(listBoxGamesTurbor, diskromgames);
          }
          if (radioButtonMultiDisk.Checked)
          {
            multidiskgames = GetGames("TURBOR MSX2 MULTI");
            FillListbox(listBoxGamesMSX2, multidiskgames);
            multidiskgames = GetGames("TURBOR MSX2PLUS MULTI");
            FillListbox(listBoxGamesMSX2plus, multidiskgames);
            multidiskgames = GetGames("TURBOR TURBOR MULTI");
            FillListbox(listBoxGamesTurbor, multidiskgames);
          }
          tabControlGames.SelectedIndex = 3;
          break;
      }

    }

    /// <summary>
    /// Replaces the box contents with the given games. The designer sets Sorted, so items are
    /// reordered as they are added. The label shows this box's count, so after several calls it
    /// holds the count of the last one.
    /// </summary>
    private void FillListbox(ListBox lbox, List<MsxMiniGame> thegames)
    {
      lbox.Items.Clear();
      foreach (MsxMiniGame tmg in thegames)
        lbox.Items.Add(tmg);
      labelNumber.Text = "Number of Games:" + lbox.Items.Count;
    }

    /// <summary>
    /// Any change of the all-games search text reruns the search.
    /// </summary>
    private void txtSearchInAllGames_TextChanged(object sender, EventArgs e)
    {
      DoTheSearchAll();
    }

    /// <summary>
    /// Changing the mode reruns the search with the current text.
    /// </summary>
    private void comboBoxSearch_SelectedIndexChanged(object sender, EventArgs e)
    {
      txtSearchGame_TextChanged(null, null);
    }

    private void comboBoxSearchAllGames_SelectedIndexChanged(object sender, EventArgs e)
    {
      txtSearchInAllGames_TextChanged(null, null);
    }

    /// <summary>
    /// Selects the first match in the visible machine tab. A search with no match sets
    /// SelectedIndex to -1, which clears the selection; the search tab (index 4) has no case.
    /// </summary>
    private void txtSearchGame_TextChanged(object sender, EventArgs e)
    {
      int idx = 0;
      switch (tabControlGames.SelectedIndex)
      {
        case 0: //MSX
          idx = DoTheSearch(listBoxGamesMSX);
          if (listBoxGamesMSX.Items.Count > 0)
            listBoxGamesMSX.SelectedIndex = idx;
          break;

        case 1: //MSX2
          idx = DoTheSearch(listBoxGamesMSX2);
          if (listBoxGamesMSX2.Items.Count > 0)
            listBoxGamesMSX2.SelectedIndex = idx;
          break;

        case 2: //MSX2plus
          idx = DoTheSearch(listBoxGamesMSX2plus);
          if (listBoxGamesMSX2plus.Items.Count > 0)
            listBoxGamesMSX2plus.SelectedIndex = idx;
          break;

        case 3: //Turbor
          idx = DoTheSearch(listBoxGamesTurbor);
          if (listBoxGamesTurbor.Items.Count > 0)
            listBoxGamesTurbor.SelectedIndex = idx;
          break;
      }
    }


    /// <summary>
    /// In contains mode an empty search text matches the first item, as every name contains the
    /// empty string.
    /// </summary>
    private int DoTheSearch(ListBox lbox)
    {
      int result = -1;
      string sgame = txtSearchGame.Text.ToLower();

      if (comboBoxSearch.SelectedIndex == 0)
      {
        // Mode 0 is a case-insensitive prefix match through ListBox.FindString, which returns -1
        // when nothing matches. Mode 1 is a lowercase substring match on Name and returns -1 too
        // when nothing matches.
        result = lbox.FindString(txtSearchGame.Text);
      }
      else
      {
        foreach (MsxMiniGame gm in lbox.Items)
        {
          if (gm.Name.ToLower().Contains(sgame))
          {
            return lbox.Items.IndexOf(gm);
          }
        }
      }
      return result;
    }

    /// <summary>
    /// Filters one AllGames entry on the field named by cmbBoxInfoType, lowercasing both sides, and
    /// wraps each hit with the entry's key. An empty search text matches every game, since both
    /// StartsWith and Contains accept the empty string. The searched field must not be null for any
    /// game, because ToLower is called on it.
    /// </summary>
    private List<SearchMsxMiniGame> AddSearchGame(KeyValuePair<string, List<MsxMiniGame>> theSearchlist)
    {
      string sgame = txtSearchInAllGames.Text.ToLower();
      bool contains = comboBoxSearchAllGames.SelectedIndex == 1;

      List<SearchMsxMiniGame> templist = new List<SearchMsxMiniGame>();
      List<MsxMiniGame> tempgame = new List<MsxMiniGame>();

      // The switch uses the item text, so the designer's item strings and these cases have to
      // agree; a text with no case finds nothing.
      switch (cmbBoxInfoType.SelectedItem.ToString())
      {
        case "Description":
          tempgame = contains ? theSearchlist.Value.Where(g => g.Description.ToLower().Contains(sgame)).ToList() : theSearchlist.Value.Where(g => g.Description.ToLower().StartsWith(sgame)).ToList();
          break;

        case "Developer":
          tempgame = contains ? theSearchlist.Value.Where(g => g.Developer.ToLower().Contains(sgame)).ToList() : theSearchlist.Value.Where(g => g.Developer.ToLower().StartsWith(sgame)).ToList();
          break;

        case "Favorite":  //favorite
          tempgame = contains ? theSearchlist.Value.Where(g => g.favorite.ToLower().Contains(sgame)).ToList() : theSearchlist.Value.Where(g => g.favorite.ToLower().StartsWith(sgame)).ToList();
          break;

        case "Genre":
          tempgame = contains ? theSearchlist.Value.Where(g => g.Genre.ToLower().Contains(sgame)).ToList() : theSearchlist.Value.Where(g => g.Genre.ToLower().StartsWith(sgame)).ToList();
          break;

        case "Name":
          tempgame = contains ? theSearchlist.Value.Where(g => g.Name.ToLower().Contains(sgame)).ToList() : theSearchlist.Value.Where(g => g.Name.ToLower().StartsWith(sgame)).ToList();
          break;

        case "Players":
          tempgame = contains ? theSearchlist.Value.Where(g => g.Players.ToLower().Contains(sgame)).ToList() : theSearchlist.Value.Where(g => g.Players.ToLower().StartsWith(sgame)).ToList();
          break;

        case "Publisher":
          tempgame = contains ? theSearchlist.Value.Where(g => g.Publisher.ToLower().Contains(sgame)).ToList() : theSearchlist.Value.Where(g => g.Publisher.ToLower().StartsWith(sgame)).ToList();
          break;

        case "Release date":
          tempgame = contains ? theSearchlist.Value.Where(g => g.Releasedate.ToLower().Contains(sgame)).ToList() : theSearchlist.Value.Where(g => g.Releasedate.ToLower().StartsWith(sgame)).ToList();
          break;

      }


      if (tempgame.Any())
      {
        foreach (MsxMiniGame game in tempgame)
        {
          SearchMsxMiniGame smg = new SearchMsxMiniGame(theSearchlist.Key, game);
          templist.Add(smg);
        }
      }

      return templist;
    }

    /// <summary>
    /// Sorts the grid's current rows by the clicked column: the Gamelist column by game name then
    /// category, any other column by category then name. The secondary order is always ascending.
    /// </summary>
    private void dataGridViewSearchGames_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {
      var datasource = dataGridViewSearchGames.DataSource as List<SearchMsxMiniGame>;

      if (dataGridViewSearchGames.Columns[e.ColumnIndex].DataPropertyName.Equals("Gamelist"))
      {
        if (sortAscending)
          datasource = datasource.OrderBy(g => g.Gamelist.Name).ThenBy(n => n.GameMachineType).ToList();
        if (!sortAscending)
          datasource = datasource.OrderByDescending(g => g.Gamelist.Name).ThenBy(n => n.GameMachineType).ToList();
      }
      else
      {
        // Gamemachinetype

        if (sortAscending)
          datasource = datasource.OrderBy(g => g.GameMachineType).ThenBy(n => n.Gamelist.Name).ToList();
        if (!sortAscending)
          datasource = datasource.OrderByDescending(g => g.GameMachineType).ThenBy(n => n.Gamelist.Name).ToList();
      }

      // Assigning the new list rebinds the grid.
      dataGridViewSearchGames.DataSource = datasource;
      sortAscending = !sortAscending;
    }

    /// <summary>
    /// Searches every AllGames entry, shows the hits sorted by category and then game name, and
    /// puts the hit count in the label. With AllGames empty, the grid is bound to an empty list.
    /// </summary>
    private void DoTheSearchAll()
    {
      var searchlist = new List<SearchMsxMiniGame>();

      foreach (KeyValuePair<string, List<MsxMiniGame>> list in AllGames)
      {
        searchlist.AddRange(AddSearchGame(list));
      }

      searchlist = searchlist.OrderBy(g => g.GameMachineType).ThenBy(n => n.Gamelist.Name).ToList();
      dataGridViewSearchGames.DataSource = searchlist;
      dataGridViewSearchGames.AutoResizeColumns();

      labelNumber.Text = string.Format("Number of Games:{0}", searchlist.Count);
    }

    private void GetAllGames()
    {
      // Splits the four machine lists into categories by path text. A list holds device paths such
      // as /home/pi/RetroPie/roms/msx2/00msx/abc.rom, or paths relative to the machine folder such
      // as ./abc.rom; subfolders starting with 00 hold games of earlier generations or multi-disk
      // m3u files. That device path goes under "MSX2 MSX ROM", while ./abc.rom in the MSX2 list
      // goes under "MSX2 MSX2 ROM". The result is new lists that hold the same game objects.
      AllGames = new Dictionary<string, List<MsxMiniGame>>();

      var templist = new List<MsxMiniGame>();

      // MSX Games
      templist = MSXgames.Where(p => p.Path.Contains(@"roms/msx") && !p.Path.Contains(@"/00")).ToList();
      // Relative paths in the machine folder itself: "./00msx/..." contains /00 and is left out,
      // while "./abc.rom" is kept.
      templist.AddRange(MSXgames.Where(p => p.Path.StartsWith(@"./") && !p.Path.Contains(@"/00")).ToList());
      AllGames.Add("MSX ROMS", templist);

      //MSX Cas games
      templist = MSXgames.Where(p => p.Path.Contains(@"00CASImages")).ToList();
      AllGames.Add("MSX CAS", templist);

      //MSX2 MSX Games
      templist = MSX2games.Where(p => p.Path.Contains(@"00msx")).ToList();
      AllGames.Add("MSX2 MSX ROM", templist);

      //MSX2 MSX2 Games
      templist = MSX2games.Where(p => p.Path.Contains(@"roms/msx2") && !p.Path.Contains(@"/00")).ToList();
      templist.AddRange(MSX2games.Where(p => p.Path.StartsWith(@"./") && !p.Path.Contains(@"/00")).ToList());
      AllGames.Add("MSX2 MSX2 ROM", templist);

      //MSX2 Multi Disk Games
      templist = MSX2games.Where(p => p.Path.Contains(@"00Multidisk")).ToList();
      AllGames.Add("MSX2 MSX2 MUTLI", templist);

      // MSX2Plus MSX ROMS Games
      templist = MSX2plusgames.Where(p => p.Path.Contains(@"roms/msx2plus/00msx")).ToList();
      // Relative ./00msx paths are taken unless they lie in 00msx2..., whose name also starts with
      // 00msx.
      templist.AddRange(MSX2plusgames.Where(p => p.Path.StartsWith(@"./00msx") && !p.Path.Contains(@"00msx2")).ToList());
      AllGames.Add("MSX2PLUS MSX ROMS", templist);

      // MSX2Plus MSX2Plus ROMS Games
      templist = MSX2plusgames.Where(p => p.Path.Contains(@"roms/msx2plus") && !p.Path.Contains(@"/00")).ToList();
      templist.AddRange(MSX2plusgames.Where(p => p.Path.StartsWith(@"./") && !p.Path.Contains(@"/00")).ToList());
      AllGames.Add("MSX2PLUS MSX2PLUS ROMS", templist);

      //MSX2Plus MSX2 Multi Disk Games
      templist = MSX2plusgames.Where(p => p.Path.Contains(@"roms/msx2plus/00Multidisk2") && !p.Path.Contains(@"00Multidisk2plus")).ToList();
      // "00Multidisk2plus" starts with "00Multidisk2", which is why both lines exclude it
      // here.
      templist.AddRange(MSX2plusgames.Where(p => p.Path.StartsWith(@"./00Multidisk2") && !p.Path.Contains(@"00Multidisk2plus")).ToList());
      AllGames.Add("MSX2PLUS MSX2 MULTI", templist);

      //MSX2Plus MSX2plus Multi Disk Games
      templist = MSX2plusgames.Where(p => p.Path.Contains(@"roms/msx2plus/00Multidisk2plus")).ToList();
      AllGames.Add("MSX2PLUS MSX2PLUS MULTI", templist);

      //TurboR MSX ROMS Games
      templist = MSXturborgames.Where(p => p.Path.Contains(@"roms/msxturbor/00msx") && !p.Path.Contains(@"00msx2")).ToList();
      templist.AddRange(MSXturborgames.Where(p => p.Path.StartsWith(@"./00msx") && !p.Path.Contains(@"00msx2")).ToList());
      AllGames.Add("TURBOR MSX ROMS", templist);

      //TurboR MSX2 ROMS Games
      templist = MSXturborgames.Where(p => p.Path.Contains(@"roms/msxturbor/00msx2") && !p.Path.Contains(@"00msx2plus")).ToList();
      templist.AddRange(MSXturborgames.Where(p => p.Path.StartsWith(@"./00msx2") && !p.Path.Contains(@"00msx2plus")).ToList());
      AllGames.Add("TURBOR MSX2 ROMS", templist);

      //TurboR MSX2plus ROMS Games
      templist = MSXturborgames.Where(p => p.Path.Contains(@"roms/msxturbor/00msx2plus")).ToList();
      AllGames.Add("TURBOR MSX2PLUS ROMS", templist);

      //TurboR TURBOR ROMS Games
      templist = MSXturborgames.Where(p => p.Path.Contains(@"roms/msxturbor") && !p.Path.Contains(@"/00")).ToList();
      templist.AddRange(MSXturborgames.Where(p => p.Path.StartsWith(@"./") && !p.Path.Contains(@"/00")).ToList());
      AllGames.Add("TURBOR TURBOR ROMS", templist);

      //TurboR MSX2 Multi Disk Games
      templist = MSXturborgames.Where(p => p.Path.Contains(@"roms/msxturbor/00Multidisk2") && !p.Path.Contains(@"00Multidisk2plus")).ToList();
      AllGames.Add("TURBOR MSX2 MULTI", templist);

      //TurboR MSX2plus Multi Disk Games
      templist = MSXturborgames.Where(p => p.Path.Contains(@"roms/msxturbor/00Multidisk2plus")).ToList();
      templist.AddRange(MSXturborgames.Where(p => p.Path.StartsWith(@"./00Multidisk2plus")).ToList());
      AllGames.Add("TURBOR MSX2PLUS MULTI", templist);

      //TurboR Multi Disk Games
      templist = MSXturborgames.Where(p => p.Path.Contains(@"roms/msxturbor") && !p.Path.Contains(@"/00") && p.Path.ToLower().Contains("m3u")).ToList();
      // An m3u lying directly in the msxturbor folder also passes the "TURBOR TURBOR ROMS" test,
      // so such a game sits under both keys.
      AllGames.Add("TURBOR TURBOR MULTI", templist);
    }

    /// <summary>
    /// Collects the games of one category key and stamps that key into each game's GameMachineType.
    /// The objects are shared with AllGames and the machine lists, so the stamp stays on them, and
    /// FindGameInAllGames uses it later. An unknown key gives an empty list.
    /// </summary>
    private List<MsxMiniGame> GetGames(string searchmachine)
    {
      var tempGames = new List<MsxMiniGame>();

      foreach (var temp in AllGames.Where(g => g.Key.Equals(searchmachine)).ToList())
      {
        foreach (var tp in temp.Value)
        {
          tp.GameMachineType = temp.Key;
          tempGames.Add(tp);
        }
      }

      return tempGames;

    }

    /// <summary>
    /// Jumps from a search hit to the same game in the machine tabs. It clicks the machine logo,
    /// which browses; switches media where the category needs it, which browses again; selects the
    /// tab; and then selects the game. A double-click on the header row (index -1) is ignored.
    /// </summary>
    private void dataGridViewSearchGames_CellMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
    {
      if (e.RowIndex < 0)
        return;

      DataGridViewRow selectedrow = dataGridViewSearchGames.Rows[e.RowIndex];
      MsxMiniGame selgame = selectedrow.Cells[1].Value as MsxMiniGame;
      // The game is read from the second cell and its category from the first, and the category
      // overwrites GameMachineType on the shared object.
      selgame.GameMachineType = selectedrow.Cells[0].Value.ToString();
      int itemindex = 0;

      switch (selgame.GameMachineType)
      {
        case "MSX ROMS":
          pictureBox_Click(pictureBoxMSX, null);
          // IndexOf gives -1 when the game is not in the box, which leaves no selection.
          itemindex = listBoxGamesMSX.Items.IndexOf(selgame);
          listBoxGamesMSX.SelectedIndex = itemindex;
          break;

        case "MSX CAS":
          pictureBox_Click(pictureBoxMSX, null);
          // Cassette games appear in the MSX tab only after the media radio is switched, because
          // the logo click forces disk/rom.
          radioButtonCas.Checked = true;
          itemindex = listBoxGamesMSX.Items.IndexOf(selgame);
          listBoxGamesMSX.SelectedIndex = itemindex;
          break;

        case "MSX2 MSX ROM":
          pictureBox_Click(pictureBoxMSX2, null);
          tabControlGames.SelectedIndex = 0;
          itemindex = listBoxGamesMSX.Items.IndexOf(selgame);
          listBoxGamesMSX.SelectedIndex = itemindex;
          break;

        case "MSX2 MSX2 ROM":
          pictureBox_Click(pictureBoxMSX2, null);
          itemindex = listBoxGamesMSX2.Items.IndexOf(selgame);
          listBoxGamesMSX2.SelectedIndex = itemindex;
          break;

        case "MSX2 MSX2 MUTLI":
          pictureBox_Click(pictureBoxMSX2, null);
          radioButtonMultiDisk.Checked = true;
          itemindex = listBoxGamesMSX2.Items.IndexOf(selgame);
          listBoxGamesMSX2.SelectedIndex = itemindex;
          break;

        case "MSX2PLUS MSX ROMS":
          pictureBox_Click(pictureBoxMSX2plus, null);
          tabControlGames.SelectedIndex = 0;
          itemindex = listBoxGamesMSX.Items.IndexOf(selgame);
          listBoxGamesMSX.SelectedIndex = itemindex;
          break;

        case "MSX2PLUS MSX2PLUS ROMS":
          pictureBox_Click(pictureBoxMSX2plus, null);
          itemindex = listBoxGamesMSX2plus.Items.IndexOf(selgame);
          listBoxGamesMSX2plus.SelectedIndex = itemindex;
          break;

        case "MSX2PLUS MSX2 MULTI":
          pictureBox_Click(pictureBoxMSX2plus, null);
          radioButtonMultiDisk.Checked = true;
          tabControlGames.SelectedIndex = 1;
          itemindex = listBoxGamesMSX2.Items.IndexOf(selgame);
          listBoxGamesMSX2.SelectedIndex = itemindex;
          break;

        case "MSX2PLUS MSX2PLUS MULTI":
          pictureBox_Click(pictureBoxMSX2plus, null);
          radioButtonMultiDisk.Checked = true;
          itemindex = listBoxGamesMSX2plus.Items.IndexOf(selgame);
          listBoxGamesMSX2plus.SelectedIndex = itemindex;
          break;

        case "TURBOR MSX ROMS":
          pictureBox_Click(pictureBoxTurboR, null);
          tabControlGames.SelectedIndex = 0;
          itemindex = listBoxGamesMSX.Items.IndexOf(selgame);
          listBoxGamesMSX.SelectedIndex = itemindex;
          break;

        case "TURBOR MSX2 ROMS":
          pictureBox_Click(pictureBoxTurboR, null);
          tabControlGames.SelectedIndex = 1;
          itemindex = listBoxGamesMSX2.Items.IndexOf(selgame);
          listBoxGamesMSX2.SelectedIndex = itemindex;
          break;

        case "TURBOR MSX2PLUS ROMS":
          pictureBox_Click(pictureBoxTurboR, null);
          tabControlGames.SelectedIndex = 2;
          itemindex = listBoxGamesMSX2plus.Items.IndexOf(selgame);
          listBoxGamesMSX2plus.SelectedIndex = itemindex;
          break;

        case "TURBOR TURBOR ROMS":
          pictureBox_Click(pictureBoxTurboR, null);
          itemindex = listBoxGamesTurbor.Items.IndexOf(selgame);
          listBoxGamesTurbor.SelectedIndex = itemindex;
          break;

        case "TURBOR MSX2 MULTI":
          pictureBox_Click(pictureBoxTurboR, null);
          radioButtonMultiDisk.Checked = true;
          tabControlGames.SelectedIndex = 1;
          itemindex = listBoxGamesMSX2.Items.IndexOf(selgame);
          listBoxGamesMSX2.SelectedIndex = itemindex;
          break;

        case "TURBOR MSX2PLUS MULTI":
          pictureBox_Click(pictureBoxTurboR, null);
          radioButtonMultiDisk.Checked = true;
          tabControlGames.SelectedIndex = 2;
          itemindex = listBoxGamesMSX2plus.Items.IndexOf(selgame);
          listBoxGamesMSX2plus.SelectedIndex = itemindex;
          break;

        case "TURBOR TURBOR MULTI":
          pictureBox_Click(pictureBoxTurboR, null);
          radioButtonMultiDisk.Checked = true;
          itemindex = listBoxGamesTurbor.Items.IndexOf(selgame);
          listBoxGamesTurbor.SelectedIndex = itemindex;
          break;


      }
    }


    #region -------------------------Copy Games

    /// <summary>
    /// Lets the user pick one file, or every disk of a multi-disk game, and lists them in pick
    /// order for the up and down buttons. The first path goes into the location box, and its file
    /// name without extension is proposed as game name. The MSX copy logo is then clicked, which
    /// moves on to MSX2 when several files were chosen.
    /// </summary>
    private void LoadGame()
    {
      OpenFileDialog dialog = new OpenFileDialog();
      dialog.Filter = "Game files (*.cas, *.dsk, *.rom, *.zip) | *.cas; *.dsk; *.rom; *.zip";
      dialog.Multiselect = true;
      dialog.Title = "Select single game file or all files belonging to a multi disk game";

      if (dialog.ShowDialog() != DialogResult.OK)
        return;

      txtGameLoc.Text = dialog.FileNames.FirstOrDefault();
      listBoxNewGame.Items.Clear();

      foreach (var fil in dialog.FileNames)
        listBoxNewGame.Items.Add(fil);

      MsxMiniGame gm = new MsxMiniGame();
      gm.Name = Path.GetFileNameWithoutExtension(dialog.FileNames.FirstOrDefault());
      gameInformationCopy.AddGameInfo(gm);

      pictureBox_Click(picBoxMSX, null);
    }

    private void ListItemUp()
    {
      if (listBoxNewGame.Items.Count < 1 || listBoxNewGame.SelectedIndex < 0)
        return;
      MoveItem(-1);
    }

    private void ListItemDown()
    {
      if (listBoxNewGame.Items.Count < 1 || listBoxNewGame.SelectedIndex < 0)
        return;
      MoveItem(1);
    }

    /// <summary>
    /// Moves the selected new-game file one place up (-1) or down (+1) and keeps it selected; a
    /// move past either end does nothing. With a, b, c and c selected, up gives a, c, b. This order
    /// becomes the disk order in the m3u that Makem3u writes.
    /// </summary>
    public void MoveItem(int direction)
    {
      int indx = listBoxNewGame.SelectedIndex + direction;
      if (indx < 0 || indx >= listBoxNewGame.Items.Count)
        return;

      object selObj = listBoxNewGame.SelectedItem;
      listBoxNewGame.Items.Remove(selObj);
      listBoxNewGame.Items.Insert(indx, selObj);
      listBoxNewGame.SetSelected(indx, true);
    }

    /// <summary>
    /// Builds the gamelist entries and copy jobs for the game on the Copy tab, one set per
    /// destination, and uploads them when copying to the device is on. Each NewMsxMiniGame pairs a
    /// target list with the folder the game goes to and the folder whose list gets the entry.
    /// Returns false when the location, the destinations or the name are missing, or when a step
    /// fails.
    /// </summary>
    private bool CopyGameToMini()
    {
      // Checks
      if (string.IsNullOrEmpty(txtGameLoc.Text))
        return false;

      // At least one destination must be checked, even though the turbo R case below ignores the
      // check boxes.
      if (!checkBoxMSX.Checked && !checkBoxMSX2.Checked && !checkBoxMSX2plus.Checked && !checkBoxTurboR.Checked)
        return false;

      MsxMiniGame newGame = gameInformationCopy.SetGameInfo();

      if (string.IsNullOrEmpty(newGame.Name))
        return false;

      newGame.Computertype = ActiveCompType;

      // This is the same test as the picBoxMSX redirect. More than one chosen file means multi-disk.
      bool MultiDisk = listBoxNewGame.Items.Count > 1;

      List<NewMsxMiniGame> MsxMiniComputers = new List<NewMsxMiniGame>();

      // Older-generation games go into the later machines' 00 subfolders; for example, an MSX game
      // on MSX2 goes into msx2\00msx.
      switch (newGame.Computertype)
      {
        case ComputerType.MSX:
          if (checkBoxMSX.Checked)
            MsxMiniComputers.Add(new NewMsxMiniGame(tempMSXgames, @"msx", "msx"));

          if (checkBoxMSX2.Checked)
            MsxMiniComputers.Add(new NewMsxMiniGame(tempMSX2games, @"msx2\00msx", "msx2"));

          if (checkBoxMSX2plus.Checked)
            MsxMiniComputers.Add(new NewMsxMiniGame(tempMSX2plusgames, @"msx2plus\00msx", "msx2plus"));

          if (checkBoxTurboR.Checked)
            MsxMiniComputers.Add(new NewMsxMiniGame(tempMSXturborgames, @"msxturbor\00msx", "msxturbor"));

          break;

        case ComputerType.MSX2:
          if (MultiDisk)
          {
            // The mdisk entry is added whatever boxes are checked and receives the disk files; the
            // 00Multidisk entries only get the m3u.
            MsxMiniComputers.Add(new NewMsxMiniGame(tempMSX2games, @"mdisk", "msx2")); // Original game folder
            if (checkBoxMSX2.Checked)
              MsxMiniComputers.Add(new NewMsxMiniGame(tempMSX2games, @"msx2\00Multidisk", "msx2"));
            if (checkBoxMSX2plus.Checked)
              MsxMiniComputers.Add(new NewMsxMiniGame(tempMSX2plusgames, @"msx2plus\00Multidisk2", "msx2plus"));
            if (checkBoxTurboR.Checked)
              MsxMiniComputers.Add(new NewMsxMiniGame(tempMSXturborgames, @"msxturbor\00Multidisk2", "msxturbor"));
          }
          else
          {
            if (checkBoxMSX2.Checked)
              MsxMiniComputers.Add(new NewMsxMiniGame(tempMSX2games, @"msx2", "msx2"));
            if (checkBoxMSX2plus.Checked)
              MsxMiniComputers.Add(new NewMsxMiniGame(tempMSX2plusgames, @"msx2plus", "msx2plus"));
            if (checkBoxTurboR.Checked)
              MsxMiniComputers.Add(new NewMsxMiniGame(tempMSXturborgames, @"msxturbor\00msx2", "msxturbor"));
          }
          break;

        case ComputerType.MSX2plus:
          if (MultiDisk)
          {
            MsxMiniComputers.Add(new NewMsxMiniGame(tempMSX2plusgames, @"mdiskplus", "msx2plus"));
            if (checkBoxMSX2plus.Checked)
              MsxMiniComputers.Add(new NewMsxMiniGame(tempMSX2plusgames, @"msx2plus\00Multidisk2plus", "msx2plus"));
            if (checkBoxTurboR.Checked)
              MsxMiniComputers.Add(new NewMsxMiniGame(tempMSXturborgames, @"msxturbor\00Multidisk2plus", "msxturbor"));
          }
          else
          {
            if (checkBoxMSX2plus.Checked)
              MsxMiniComputers.Add(new NewMsxMiniGame(tempMSX2plusgames, @"msx2plus", "msx2plus"));
            if (checkBoxTurboR.Checked)
              MsxMiniComputers.Add(new NewMsxMiniGame(tempMSXturborgames, @"msxturbor\00msx2plus", "msxturbor"));
          }
          break;

        case ComputerType.TurboR:
          if (MultiDisk)
          {
            // A turbo R multi-disk game puts its disks in mdiskturbor and its m3u straight into
            // msxturbor.
            MsxMiniComputers.Add(new NewMsxMiniGame(tempMSXturborgames, @"mdiskturbor", "msxturbor"));
            MsxMiniComputers.Add(new NewMsxMiniGame(tempMSXturborgames, @"msxturbor", "msxturbor"));
          }
          else
            MsxMiniComputers.Add(new NewMsxMiniGame(tempMSXturborgames, @"msxturbor", "msxturbor"));

          break;
      }

      // Add Copy game and list to New games on Mini
      if (listBoxNewGame.Items.Count > 1)             // Multidisk
      {
        // Multi-disk: the mdisk-style targets receive the disk files and cause the m3u to be
        // written; every other target gets a copy of that m3u, a gamelist entry and the image.
        foreach (var MsxMiniComputer in MsxMiniComputers)
        {
          // Each target gets its own game object, so the path changes below stay per target.
          MsxMiniGame updatedGame = new MsxMiniGame()
          {
            Name = newGame.Name,
            Description = newGame.Description,
            Image = ConnectionString + @"images\" + Path.GetFileName(newGame.Image),
            Releasedate = newGame.Releasedate,
            Genre = newGame.Genre,
            Developer = newGame.Developer,
            Publisher = newGame.Publisher,
            Players = newGame.Players,
            Rating = newGame.Rating,
            playcount = newGame.playcount,
            lastplayed = newGame.lastplayed,
            favorite = newGame.favorite,
            Computertype = newGame.Computertype,
            CopyImageFromPath = newGame.CopyImageFromPath,
            CopyGameFromPath = txtGameLoc.Text,
          };
          updatedGame.Path = ConnectionString + MsxMiniComputer.GameCopyPad;
          updatedGame.GameListPath = ConnectionString + MsxMiniComputer.GameListPad;
          // Each target starts with a fresh disk list; only mdisk targets fill it.
          updatedGame.Multidisks = new List<string>();

          // Targets whose folder starts with mdisk take every chosen disk, queued in list order,
          // and get no gamelist entry.
          if (MsxMiniComputer.GameCopyPad.StartsWith(@"mdisk"))
          {
            foreach (string md in listBoxNewGame.Items)
            {
              updatedGame.Multidisks.Add(md);
              string copyto = updatedGame.Path + @"\" + Path.GetFileName(md);
              AddItem(new FileCopyItem(md, copyto));
            }

            // A failed m3u write stops the whole copy before the queue is saved.
            if (!Makem3u(updatedGame, MsxMiniComputer.GameCopyPad))
              return false;

            // continue skips the gamelist entry and the image for this target.
            continue;
          }

          // The m3u made by Makem3u lies next to the first disk, so its local path is built the
          // same way.
          updatedGame.CopyGameFromPath = Path.GetDirectoryName(updatedGame.CopyGameFromPath) + @"\" + newGame.Name + ".m3u";


          updatedGame.CopyGameToPath = updatedGame.Path + @"\" + newGame.Name + ".m3u";
          AddItem(new FileCopyItem(updatedGame.CopyGameFromPath, updatedGame.CopyGameToPath));

          // The entry's Path uses the device form, for example
          // /home/pi/RetroPie/roms/msx2/00Multidisk/Game.m3u.
          updatedGame.Path = @"/home/pi/RetroPie/roms/" + MsxMiniComputer.GameCopyPad + @"/" + newGame.Name + ".m3u";
          updatedGame.Path = SetPathImage(updatedGame.Path);

          updatedGame.Image = ConnectionString + @"images\" + MsxMiniComputer.GameCopyPad + @"\" + Path.GetFileName(newGame.Image);
          updatedGame.GameListPath = ConnectionString + MsxMiniComputer.GameListPad;

          updatedGame.CopyImageToPath = ConnectionString + @"images\" + MsxMiniComputer.GameCopyPad + @"\" + Path.GetFileName(newGame.Image);
          // With no image chosen, the entry's image is empty.
          if (string.IsNullOrEmpty(newGame.Image))
            updatedGame.Image = "";
          else
          {
            updatedGame.Image = @"/home/pi/RetroPie/roms/images/" + MsxMiniComputer.GameCopyPad + @"/" + Path.GetFileName(newGame.Image);
            updatedGame.Image = SetPathImage(updatedGame.Image);
          }

          // A name already in the target list is not added again.
          AddGameToGamedisk(MsxMiniComputer, updatedGame);

          // Writes the target's list into the matching local folder.
          gameInformationCopy.WriteXML(MsxMiniComputer, LocalPath + MsxMiniComputer.GameListPad);

          // The image is queued once per target folder, so each machine gets its own copy.
          string copytoImg = ConnectionString + @"images\" + MsxMiniComputer.GameCopyPad + @"\" + Path.GetFileName(newGame.Image);
          AddItem(new FileCopyItem(updatedGame.CopyImageFromPath, copytoImg));
        }
      }
      else // One disk
      {

        foreach (var MsxMiniComputer in MsxMiniComputers)
        {
          MsxMiniGame updatedGame = new MsxMiniGame()
          {
            Name = newGame.Name,
            Description = newGame.Description,
            Image = ConnectionString + @"images\" + Path.GetFileName(newGame.Image),
            Releasedate = newGame.Releasedate,
            Genre = newGame.Genre,
            Developer = newGame.Developer,
            Publisher = newGame.Publisher,
            Players = newGame.Players,
            Rating = newGame.Rating,
            playcount = newGame.playcount,
            lastplayed = newGame.lastplayed,
            favorite = newGame.favorite,
            Computertype = newGame.Computertype,
            CopyImageFromPath = newGame.CopyImageFromPath,
            CopyGameFromPath = txtGameLoc.Text,
          };
          updatedGame.CopyGameFromPath = txtGameLoc.Text;

          updatedGame.Path = ConnectionString + MsxMiniComputer.GameCopyPad + @"\" + Path.GetFileName(txtGameLoc.Text);
          updatedGame.Image = ConnectionString + @"images\" + MsxMiniComputer.GameCopyPad + @"\" + Path.GetFileName(newGame.Image);
          updatedGame.GameListPath = ConnectionString + MsxMiniComputer.GameListPad;

          updatedGame.CopyGameToPath = ConnectionString + MsxMiniComputer.GameCopyPad + @"\" + Path.GetFileName(txtGameLoc.Text);
          updatedGame.CopyImageToPath = ConnectionString + @"images\" + MsxMiniComputer.GameCopyPad + @"\" + Path.GetFileName(newGame.Image);

          // Example with ConnectionString \\RETROPIE\roms\, target msx2\00msx and file
          // C:\g\abc.rom: the file is copied to \\RETROPIE\roms\msx2\00msx\abc.rom, and Path
          // becomes /home/pi/RetroPie/roms/msx2/00msx/abc.rom.
          updatedGame.Path = @"/home/pi/RetroPie/roms/" + MsxMiniComputer.GameCopyPad + @"/" + Path.GetFileName(txtGameLoc.Text);
          updatedGame.Path = SetPathImage(updatedGame.Path);

          if (string.IsNullOrEmpty(newGame.Image))
            updatedGame.Image = "";
          else
          {
            updatedGame.Image = @"/home/pi/RetroPie/roms/images/" + MsxMiniComputer.GameCopyPad + @"/" + Path.GetFileName(newGame.Image);
            updatedGame.Image = SetPathImage(updatedGame.Image);
          }

          AddGameToGamedisk(MsxMiniComputer, updatedGame);

          gameInformationCopy.WriteXML(MsxMiniComputer, LocalPath + MsxMiniComputer.GameListPad);

          // The game file is queued once per target folder, so a game checked for four machines is
          // copied four times.
          string copyto = ConnectionString + MsxMiniComputer.GameCopyPad + @"\" + Path.GetFileName(txtGameLoc.Text);
          AddItem(new FileCopyItem(updatedGame.CopyGameFromPath, copyto));

          string copytoImg = ConnectionString + @"images\" + MsxMiniComputer.GameCopyPad + @"\" + Path.GetFileName(newGame.Image);
          AddItem(new FileCopyItem(updatedGame.CopyImageFromPath, copytoImg));

        }
      }


      // The queue is saved even when nothing is copied now, so that BulkImport can replay it.
      if (!SaveFileCopyList())
        return false;

      // With copying to the device off, the lists and the queue stay local, and the call counts as
      // a success.
      if (!checkBoxCopyToMini.Checked)
        return true;

      if (!CopyToMSXMiniActions())
        return false;

      if (checkBoxShowMessages.Checked)
        MessageBox.Show("Don't forget to select 'Save metadata on exit is ON' and 'RESTART EMULATIONSTATION' in the START menu of the MSX Mini Replica in order to see these changes.");

      return true;

    }

    /// <summary>
    /// Turns a built path into device form by changing backslashes to slashes.
    /// </summary>
    private string SetPathImage(string pad)
    {
      return pad.Replace('\\', '/');
    }



    /// <summary>
    /// Replays a saved FileCopyList.xml: the queue is replaced by the file's entries, then the
    /// lists are merged and everything is copied. Nothing happens when the file is missing.
    /// </summary>
    private void BulkImport()
    {
      if (!LoadFileCopyList())
        return;

      CopyToMSXMiniActions();

    }

    /// <summary>
    /// Merges the new entries into the machine lists, uploads every local _gamelist.xml, then
    /// copies each queued file after creating its target folder. Entries with an empty or missing
    /// source are skipped. The first failure shows the file and returns false; files copied before
    /// it stay on the share.
    /// </summary>
    private bool CopyToMSXMiniActions()
    {
      // Copy gamelist to Mini
      try
      {
        // MergeGameLists runs inside the try, so a list that fails to load ends here with the copy
        // message.
        MergeGameLists();


        if (File.Exists(LocalPath + @"msx\_gamelist.xml"))
          File.Copy(LocalPath + @"msx\_gamelist.xml", ConnectionString + @"msx\gamelist.xml", true);

        if (File.Exists(LocalPath + @"msx2\_gamelist.xml"))
          File.Copy(LocalPath + @"msx2\_gamelist.xml", ConnectionString + @"msx2\gamelist.xml", true);

        if (File.Exists(LocalPath + @"msx2plus\_gamelist.xml"))
          File.Copy(LocalPath + @"msx2plus\_gamelist.xml", ConnectionString + @"msx2plus\gamelist.xml", true);

        if (File.Exists(LocalPath + @"msxturbor\_gamelist.xml"))
          File.Copy(LocalPath + @"msxturbor\_gamelist.xml", ConnectionString + @"msxturbor\gamelist.xml", true);

      }
      catch (Exception e)
      {
        MessageBox.Show("Copying the gamelist xml failed!\r\n" + e.Message);
        return false;
      }

      // Copy game and image to Mini
      string errdir = "";
      try
      {
        foreach (FileCopyItem fi in TheFileCopyList)
        {
          // Remembered so that the message can name the file that failed.
          errdir = fi.CopyFrom;
          if (!string.IsNullOrEmpty(fi.CopyFrom) && !string.IsNullOrEmpty(fi.CopyTo) && File.Exists(fi.CopyFrom))
          {
            CreateDirectory(Path.GetDirectoryName(fi.CopyTo) + @"\"); // A share path, as in CopyImagesOnMini
            File.Copy(fi.CopyFrom, fi.CopyTo, true);
          }
        }
      }
      catch (Exception e)
      {
        MessageBox.Show("Copying " + errdir + " failed!\r\n" + e.Message);
        return false;
      }
      return true;
    }

    /// <summary>
    /// For each machine with a local msx_gamelist.xml-style file, adds its games whose Name is not
    /// yet in the machine list and writes the whole list back locally. A game whose name is already
    /// listed is skipped, even if its path differs. AllGames is cleared so that the tabs rebuild it
    /// from the merged lists.
    /// </summary>
    private void MergeGameLists()
    {
      AllGames.Clear();
      if (File.Exists(LocalPath + @"msx\msx_gamelist.xml"))
      {
        XmlDocument doc = new XmlDocument();
        doc.XmlResolver = null;
        doc.Load(LocalPath + @"msx\msx_gamelist.xml");
        List<MsxMiniGame> games = gameInformationCopy.GetGames(doc, ComputerType.MSX);
        foreach (MsxMiniGame gm in games)
        {
          var found = MSXgames.Where(n => n.Name.Equals(gm.Name)).FirstOrDefault();
          if (found == null)
            MSXgames.Add(gm);
        }
        gameInformationCopy.WriteXMLtoMini(MSXgames, LocalPath + @"msx", MSXfolders);
      }

      if (File.Exists(LocalPath + @"msx2\msx2_gamelist.xml"))
      {
        XmlDocument doc = new XmlDocument();
        doc.XmlResolver = null;
        doc.Load(LocalPath + @"msx2\msx2_gamelist.xml");
        List<MsxMiniGame> games = gameInformationCopy.GetGames(doc, ComputerType.MSX2);
        foreach (MsxMiniGame gm in games)
        {
          var found = MSX2games.Where(n => n.Name.Equals(gm.Name)).FirstOrDefault();
          if (found == null)
            MSX2games.Add(gm);
        }
        gameInformationCopy.WriteXMLtoMini(MSX2games, LocalPath + @"msx2", MSX2folders);
      }

      if (File.Exists(LocalPath + @"msx2plus\msx2plus_gamelist.xml"))
      {
        XmlDocument doc = new XmlDocument();
        doc.XmlResolver = null;
        doc.Load(LocalPath + @"msx2plus\msx2plus_gamelist.xml");
        List<MsxMiniGame> games = gameInformationCopy.GetGames(doc, ComputerType.MSX2plus);
        foreach (MsxMiniGame gm in games)
        {
          var found = MSX2plusgames.Where(n => n.Name.Equals(gm.Name)).FirstOrDefault();
          if (found == null)
            MSX2plusgames.Add(gm);
        }
        gameInformationCopy.WriteXMLtoMini(MSX2plusgames, LocalPath + @"msx2plus", MSX2plusfolders);
      }

      if (File.Exists(LocalPath + @"msxturbor\msxturbor_gamelist.xml"))
      {
        XmlDocument doc = new XmlDocument();
        doc.XmlResolver = null;
        doc.Load(LocalPath + @"msxturbor\msxturbor_gamelist.xml");
        List<MsxMiniGame> games = gameInformationCopy.GetGames(doc, ComputerType.TurboR);
        foreach (MsxMiniGame gm in games)
        {
          var found = MSXturborgames.Where(n => n.Name.Equals(gm.Name)).FirstOrDefault();
          if (found == null)
            MSXturborgames.Add(gm);
        }
        gameInformationCopy.WriteXMLtoMini(MSXturborgames, LocalPath + @"msxturbor", MSXturborfolders);
      }
    }

    /// <summary>
    /// Reads FileCopyList.xml back into a fresh queue, using the layout SaveFileCopyList writes.
    /// Returns false when the file is missing or an entry cannot be read.
    /// </summary>
    private bool LoadFileCopyList()
    {
      string filename = LocalPath + @"FileCopyList.xml";
      if (!File.Exists(filename))
      {
        return false;
      }
      XmlDocument doc = new XmlDocument();
      doc.XmlResolver = null;
      doc.Load(filename);
      TheFileCopyList = new List<FileCopyItem>();
      try
      {
        var nodes = doc.SelectNodes("FileCopyList/game");
        foreach (XmlNode node in nodes)
        {
          FileCopyItem fci = new FileCopyItem(node.GetInnerText("CopyFrom"), node.GetInnerText("CopyTo"));
          TheFileCopyList.Add(fci);
        }
      }
      catch (Exception)
      {
        return false;
      }
      return true;
    }

    /// <summary>
    /// Writes the queue as FileCopyList.xml, each pair as a game element holding CopyFrom and
    /// CopyTo. With a null encoding the writer uses UTF-8. A failure shows a message and returns
    /// false.
    /// </summary>
    private bool SaveFileCopyList()
    {
      string filename = LocalPath + @"FileCopyList.xml";
      try
      {
        using (XmlTextWriter xWriter = new XmlTextWriter(filename, null))
        {
          xWriter.Formatting = Formatting.Indented;
          xWriter.WriteStartDocument();

          xWriter.WriteStartElement("FileCopyList");

          foreach (FileCopyItem filetocpy in TheFileCopyList)
          {
            xWriter.WriteStartElement("game");

            xWriter.WriteElementString("CopyFrom", filetocpy.CopyFrom);
            xWriter.WriteElementString("CopyTo", filetocpy.CopyTo);

            xWriter.WriteEndElement();
          }

          xWriter.WriteEndElement();
        }
      }
      catch (Exception e)
      {
        MessageBox.Show("Could not write FileCopyList xml!\r\n" + e.Message);
        return false;
      }

      return true;
    }

    /// <summary>
    /// Adds the game to the target's list unless a game with the same Name is already there, and
    /// returns the same target.
    /// </summary>
    private NewMsxMiniGame AddGameToGamedisk(NewMsxMiniGame cpad, MsxMiniGame Newgame)
    {
      var found = cpad.Gamelist.Where(n => n.Name.Equals(Newgame.Name)).FirstOrDefault();
      if (found != null)
        return cpad;

      cpad.Gamelist.Add(Newgame);
      return cpad;
    }

    /// <summary>
    /// Writes the m3u that lists the disks of a multi-disk game, in the order of the new-game list.
    /// An existing file of the same name is overwritten. Returns false after showing a message when
    /// the file cannot be written.
    /// </summary>
    private bool Makem3u(MsxMiniGame game, string gamecopypad)
    {
      // The m3u is written next to the first chosen disk file. Later entries in CopyGameToMini
      // copy it from this same folder, so the name pattern must match their CopyGameFromPath.
      string thestore = Path.GetDirectoryName(game.CopyGameFromPath) + @"\" + game.Name + ".m3u";
      // Each disk is listed two folders up from the m3u, so an m3u in "msx2\00Multidisk" reaches
      // "mdisk\d1.dsk" as "../../mdisk/d1.dsk"; a turbo R game's m3u lies in "msxturbor" itself, one
      // folder up. GetMdiskGames drops every "../".
      string path = (gamecopypad == @"mdiskturbor" ? @"../" : @"../../") + gamecopypad + @"/";
      try
      {
        using (StreamWriter outputFile = new StreamWriter(thestore))
        {
          foreach (string st in game.Multidisks)
          {
            string data = path + Path.GetFileName(st);
            outputFile.WriteLine(data);
          }

        }
      }
      catch (Exception e)
      {
        MessageBox.Show("Could not make the m3u file!\r\n" + e.Message);
        return false;
      }

      return true;
    }

    /// <summary>
    /// Queues a copy pair with slashes turned into backslashes. Pairs with an empty side are
    /// dropped, and a pair already queued, as judged by FileCopyItem's own equality, is not added
    /// twice.
    /// </summary>
    private void AddItem(FileCopyItem fci)
    {
      if (string.IsNullOrEmpty(fci.CopyFrom) || string.IsNullOrEmpty(fci.CopyTo))
        return;

      fci.CopyFrom = fci.CopyFrom.Replace('/', '\\');
      fci.CopyTo = fci.CopyTo.Replace('/', '\\');
      if (!TheFileCopyList.Contains(fci))
        TheFileCopyList.Add(fci);
    }


    #endregion

    #region ------------------------System and media changed

    /// <summary>
    /// Shows the count of the selected machine tab; the search tab shows 0 until a search sets the
    /// label.
    /// </summary>
    private void tabControlGames_SelectedIndexChanged(object sender, EventArgs e)
    {
      int lbIdx = 0;
      switch (tabControlGames.SelectedIndex)
      {
        case 0:
          lbIdx = listBoxGamesMSX.Items.Count;
          break;

        case 1:
          lbIdx = listBoxGamesMSX2.Items.Count;
          break;

        case 2:
          lbIdx = listBoxGamesMSX2plus.Items.Count;
          break;

        case 3:
          lbIdx = listBoxGamesTurbor.Items.Count;
          break;
      }
      labelNumber.Text = "Number of Games:" + lbIdx;
    }

    /// <summary>
    /// Shows the selected game in the browse editor. When the selection is cleared, the item is
    /// null and that null is passed on.
    /// </summary>
    private void listBoxGames_SelectedIndexChanged(object sender, EventArgs e)
    {
      ListBox lb = sender as ListBox;
      if (lb == null) return;

      MsxMiniGame selgame = lb.SelectedItem as MsxMiniGame;
      gameInformationBrowse.AddGameInfo(selgame);
    }

    /// <summary>
    /// Keeps each destination logo in step with its check box.
    /// </summary>
    private void checkBox_CheckedChanged(object sender, EventArgs e)
    {
      CheckBox cb = sender as CheckBox;
      if (cb == null) return;

      switch (cb.Name)
      {
        case "checkBoxMSX":
          picBoxCopyMSX.Image = checkBoxMSX.Checked ? Resources.MSX_logo : Resources.MSX_logo_off;
          break;

        case "checkBoxMSX2":
          picBoxCopyMSX2.Image = checkBoxMSX2.Checked ? Resources.MSX2_logo : Resources.MSX2_logo_off;
          break;

        case "checkBoxMSX2plus":
          picBoxCopyMSX2plus.Image = checkBoxMSX2plus.Checked ? Resources.MSX2plus_logo : Resources.MSX2plus_logo_off;
          break;

        case "checkBoxTurboR":
          picBoxCopyTurboR.Image = checkBoxTurboR.Checked ? Resources.TurboR : Resources.TurboR_off;
          break;
      }

    }

    /// <summary>
    /// Reapplies the chosen music option after a machine logo has reset the destination boxes; only
    /// the checked option changes anything.
    /// </summary>
    private void CheckMusic()
    {
      if (radioButtonPSG.Checked)
        SetPSG();

      if (radioButtonAudio.Checked)
        SetAudio();

      if (radioButtonMoon.Checked)
        SetMoon();
    }

    /// <summary>
    /// PSG/SCC/FM-PAC allows every destination: it enables them all but leaves their checks as they
    /// are.
    /// </summary>
    private void SetPSG()
    {
      if (!radioButtonPSG.Checked) return;

      checkBoxMSX.Enabled = true;
      picBoxCopyMSX.Enabled = true;
      checkBoxMSX2.Enabled = true;
      picBoxCopyMSX2.Enabled = true;
      checkBoxMSX2plus.Enabled = true;
      picBoxCopyMSX2plus.Enabled = true;
      checkBoxTurboR.Enabled = true;
      picBoxCopyTurboR.Enabled = true;
    }

    /// <summary>
    /// MSX-Audio rules out MSX and MSX2, which are unchecked and disabled. MSX2+ is checked, and
    /// turbo R is enabled with its check unchanged.
    /// </summary>
    private void SetAudio()
    {
      if (!radioButtonAudio.Checked) return;

      checkBoxMSX.Enabled = false;
      checkBoxMSX.Checked = false;
      picBoxCopyMSX.Enabled = false;
      checkBoxMSX2.Enabled = false;
      checkBoxMSX2.Checked = false;
      picBoxCopyMSX2.Enabled = false;

      checkBoxMSX2plus.Enabled = true;
      checkBoxMSX2plus.Checked = true;
      picBoxCopyMSX2plus.Enabled = true;
      checkBoxTurboR.Enabled = true;
      picBoxCopyTurboR.Enabled = true;
    }

    /// <summary>
    /// Moonsound leaves only turbo R, which is checked.
    /// </summary>
    private void SetMoon()
    {
      if (!radioButtonMoon.Checked) return;

      checkBoxMSX.Enabled = false;
      checkBoxMSX.Checked = false;
      picBoxCopyMSX.Enabled = false;
      checkBoxMSX2.Enabled = false;
      checkBoxMSX2.Checked = false;
      picBoxCopyMSX2.Enabled = false;
      checkBoxMSX2plus.Enabled = false;
      checkBoxMSX2plus.Checked = false;
      picBoxCopyMSX2plus.Enabled = false;
      checkBoxTurboR.Enabled = true;
      checkBoxTurboR.Checked = true;
      picBoxCopyTurboR.Enabled = true;
    }

    #endregion
  }
}
