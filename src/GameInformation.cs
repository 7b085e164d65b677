/*
 * A WinForms control for editing one game's metadata. AddGameInfo copies a MsxMiniGame into the
 * text boxes, the genre box, the favourite check box and five star pictures, and SetGameInfo
 * builds a fresh MsxMiniGame back from those controls. The star rating lives only in each star
 * picture's Tag string ("True" or "False"); SetRatingBoxes and ShowStar set that Tag, and
 * GetRating counts it. Release dates are held in the game data as a compact yyyyMMdd string with a
 * T suffix and shown in the masked box as mm/dd/yyyy, with a private helper converting in each
 * direction. The same class also turns gameList XML into lists of games and folders and writes
 * such lists back to a file, and those methods use none of the controls.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace MsxMiniManager
{
    public class GameInformation : UserControl
    {
        private IContainer components;
        private Label lblRating;
        /// <summary>
        /// Its mask and culture are set in InitializeForm, and the Substring offsets in
        /// ConvertDateToXML rely on the mm/dd/yyyy layout that mask gives.
        /// </summary>
        private MaskedTextBox txtReleaseDate;
        private ComboBox cmbBoxGenre;
        private Label lblPlayers;
        private Label lblGenre;
        private Label lblPublisher;
        private Label lblDeveloper;
        private TextBox txtDeveloper;
        private TextBox txtPublisher;
        private Label lblReleaseDate;
        private Label lblImage;
        private TextBox txtImage;
        private Label lblDescription;
        private TextBox txtDescription;
        private Label lblName;
        private TextBox txtName;
        private Button btnOpenImageInfo;
        private TextBox txtPlayers;
        /// <summary>
        /// txtPath, txtplaycount, txtlastplayed and txtGameMachineType are hidden in the designer.
        /// They only carry those values from AddGameInfo through to SetGameInfo, so the values
        /// survive an edit.
        /// </summary>
        private TextBox txtPath;
        private TextBox txtplaycount;
        private TextBox txtlastplayed;
        private ToolTip toolTippie;
        /// <summary>
        /// The five star pictures keep the rating in their Tag, which is "True" when the star is
        /// lit. GetRating reads the Tags, not the images.
        /// </summary>
        private PictureBox picboxRat2;
        private PictureBox picboxRat3;
        private PictureBox picboxRat4;
        private PictureBox picboxRat5;
        private PictureBox picboxRat1;
        private Label label1;
        private Button btnGameInfo;
        private TextBox txtGameMachineType;
        private CheckBox checkBoxFavorite;

        public GameInformation()
        {
            InitializeComponent();
            // This call must follow InitializeComponent, which creates txtReleaseDate.
            InitializeForm();
        }

        private void InitializeForm()
        {
            // In a mask, '/' stands for the culture's date separator. The culture is therefore
            // given '/' so the typed text keeps the mm/dd/yyyy form, with separators at positions
            // 2 and 5, which ConvertDateToXML depends on.
            var culture = CultureInfo.CreateSpecificCulture("en-US");
            culture.DateTimeFormat.DateSeparator = "/";
            txtReleaseDate.Mask = "00/00/0000";
            txtReleaseDate.Culture = culture;
        }

        /// <summary>
        /// Fills every field from game, and a null game leaves the control unchanged. Missing
        /// values show as empty, with two exceptions: Players shows "1", and a null release date
        /// shows today's date.
        /// </summary>
        public void AddGameInfo(MsxMiniGame game)
        {
            if (game == null)
            {
                return;
            }

            txtName.Text = game.Name ?? "";
            txtDescription.Text = game.Description ?? "";
            txtImage.Text = game.Image ?? "";
            txtReleaseDate.Text = game.Releasedate != null ? ConvertDateFromXML(game.Releasedate) : DateTime.Now.ToString("MM/dd/yyyy");
            cmbBoxGenre.Text = game.Genre ?? "";
            txtDeveloper.Text = game.Developer ?? "";
            txtPublisher.Text = game.Publisher ?? "";
            txtPlayers.Text = game.Players ?? "1";
            txtPath.Text = game.Path ?? "";
            txtplaycount.Text = game.playcount ?? "";
            txtlastplayed.Text = game.lastplayed ?? "";
            // Only the exact lower-case string "true" checks the box; "True" or "1" leave it
            // unchecked.
            checkBoxFavorite.Checked = game.favorite != null && game.favorite.Equals("true");
            txtGameMachineType.Text = game.GameMachineType ?? "";

            if (String.IsNullOrEmpty(game.Rating))
            {
                game.Rating = "0,0";
            }
            // The rating comes with a point from the file or a comma from GetRating; it is read
            // with a point whatever the culture, so "0.6" and "0,6" both give 0.6. Empty ratings
            // were defaulted to "0,0" just above, which also writes that default back into the
            // passed game.
            double rating = Convert.ToDouble(game.Rating.Replace(',', '.'), CultureInfo.InvariantCulture);
            // Forcing star 1's Tag to "True" makes the next call take its toggle-off branch, which
            // clears all five stars whatever the previous game showed. Each later call then lights
            // stars from 1 up to the named one, and the last threshold passed wins. A rating of
            // 0.8 passes 0.1, 0.3, 0.5 and 0.7, leaving four stars lit, while 0.0 leaves none.
            picboxRat1.Tag = "True";
            SetRatingBoxes("picboxRat1");
            if (rating >= 0.1)
            {
                // Star 1 is off after the clearing call, so this call turns it on rather than off.
                SetRatingBoxes("picboxRat1");
            }
            if (rating >= 0.3)
            {
                SetRatingBoxes("picboxRat2");
            }
            if (rating >= 0.5)
            {
                SetRatingBoxes("picboxRat3");
            }
            if (rating >= 0.7)
            {
                SetRatingBoxes("picboxRat4");
            }
            if (rating >= 0.9)
            {
                SetRatingBoxes("picboxRat5");
            }
        }

        /// <summary>
        /// Returns a new MsxMiniGame read from the controls instead of changing the one passed to
        /// AddGameInfo. The image text fills both Image and CopyImageFromPath, the other copy paths
        /// and GameListPath are empty, Multidisks is an empty list, and Computertype is not set
        /// here.
        /// </summary>
        public MsxMiniGame SetGameInfo()
        {
            var game = new MsxMiniGame
                           {
                               Name = txtName.Text,
                               Description = txtDescription.Text,
                               Image = txtImage.Text,
                               Releasedate = ConvertDateToXML(),
                               Genre = cmbBoxGenre.Text,
                               Developer = txtDeveloper.Text,
                               Publisher = txtPublisher.Text,
                               Players = txtPlayers.Text,
                               Rating = GetRating(),
                               Path = txtPath.Text,
                               playcount = txtplaycount.Text,
                               lastplayed = txtlastplayed.Text,
                               CopyImageFromPath = txtImage.Text,
                               Multidisks = new List<string>(),
                               CopyGameFromPath = "",
                               GameListPath = "",
                               CopyGameToPath = "",
                               CopyImageToPath = "",
                               GameMachineType = txtGameMachineType.Text,
                               favorite = checkBoxFavorite.Checked ? "true" : "false"
                           };
            return game;
        }

        /// <summary>
        /// Counts the lit stars and scales the count by 0.2, so four lit stars give 0.8. The number
        /// is formatted with the current culture and any point becomes a comma, so the result reads
        /// like "0,8"; DoTheWriting turns the comma back into a point.
        /// </summary>
        private string GetRating()
        {
            double rating = 0;
            if (picboxRat1.Tag.Equals("True"))
            {
                rating++;
            }
            if(picboxRat2.Tag.Equals("True"))
            {
                rating++;
            }
            if (picboxRat3.Tag.Equals("True"))
            {
                rating++;
            }
            if (picboxRat4.Tag.Equals("True"))
            {
                rating++;
            }
            if (picboxRat5.Tag.Equals("True"))
            {
                rating++;
            }
            rating = rating * 0.2;
            return rating.ToString().Replace('.', ',');
        }

        public string GetImagePath()
        {
            return txtImage.Text;
        }

        /// <summary>
        /// Takes the part before 'T' and reads it as yyyyMMdd, so "19850412T000000" gives
        /// "04/12/1985". An empty string gives an empty box, and a first part shorter than eight
        /// characters makes Substring throw.
        /// </summary>
        private string ConvertDateFromXML(string datum)
        {
            if (string.IsNullOrEmpty(datum))
            {
                return "";
            }
            string[] dateTime = datum.Split('T');
            string year = dateTime[0].Substring(0, 4);
            string month = dateTime[0].Substring(4, 2);
            string day = dateTime[0].Substring(6, 2);
            return month + "/" + day + "/" + year;
        }

        private string ConvertDateToXML()
        {
            // With a mask, an untouched box reads as prompt or blank characters rather than an
            // empty string, so a leading space is treated as no date and nothing is written, as is
            // a date not typed in full, such as "04/12/85".
            if (string.IsNullOrEmpty(txtReleaseDate.Text) || txtReleaseDate.Text.StartsWith(" ") || !txtReleaseDate.MaskCompleted)
            {
                return "";
            }
            string year = txtReleaseDate.Text.Substring(6, 4);
            string day = txtReleaseDate.Text.Substring(3, 2);
            string month = txtReleaseDate.Text.Substring(0, 2);
            // Reverses ConvertDateFromXML: "04/12/1985" becomes "19850412T000000", always with a
            // zero time.
            return year + month + day + "T000000";
        }

        /// <summary>
        /// One Click handler serves both buttons and picks the action by the control's Name.
        /// Renaming a button in the designer therefore means changing its case label here too.
        /// </summary>
        private void button_Click(object sender, EventArgs e)
        {
            var button = sender as Button;
            if(button == null)
            {
                return;
            }
            switch(button.Name)
            {
                case "btnOpenImageInfo":
                    // The image dialog is given the game name and the current image, so it is not
                    // opened without a name. The image box changes only when the dialog ends with
                    // OK.
                    if(string.IsNullOrEmpty(txtName.Text))
                    {
                        return;
                    }
                    var frmImage = new FrmImage(txtName.Text, txtImage.Text);
                    if(frmImage.ShowDialog() == DialogResult.OK)
                    {
                        txtImage.Text = frmImage.ImageName;
                    }
                    break;
                case "btnGameInfo":
                    SearchGameInfoOnWeb();
                    break;
            }
        }

        private void SearchGameInfoOnWeb()
        {
            if(string.IsNullOrEmpty(txtName.Text))
            {
                return;
            }
            try
            {
                // The name is escaped so that spaces, '&' or '#' in it stay inside the query
                // instead of splitting the URL. Any failure to start the browser is shown to the
                // user instead of propagating.
                System.Diagnostics.Process.Start("http://www.google.com/search?q=<generation msx " + Uri.EscapeDataString(txtName.Text));
            }
            catch(Exception ex)
            {
                MessageBox.Show("Could not connect to the internet due to:" + ex.Message);
            }
        }

        /// <summary>
        /// Reads only game elements that are direct children of a root gameList element. Each entry
        /// gets the given computer type. An entry whose parsing throws is skipped silently, so the
        /// list can be shorter than the node count.
        /// </summary>
        public List<MsxMiniGame> GetGames(XmlDocument xdoc, ComputerType comptyp)
        {
            var gameList = new List<MsxMiniGame>();
            XmlNodeList nodes = xdoc.SelectNodes("gameList/game");
            
            foreach (XmlNode node in nodes)
            {
                try
                {
                    var game = new MsxMiniGame
                                   {
                                       Name = node.GetInnerText("name"),
                                       Description = node.GetInnerText("desc"),
                                       Image = node.GetInnerText("image"),
                                       Releasedate = node.GetInnerText("releasedate"),
                                       Genre = node.GetInnerText("genre"),
                                       Developer = node.GetInnerText("developer"),
                                       Publisher = node.GetInnerText("publisher"),
                                       Players = node.GetInnerText("players"),
                                       Rating = node.GetInnerText("rating"),
                                       Path = node.GetInnerText("path"),
                                       playcount = node.GetInnerText("playcount"),
                                       lastplayed = node.GetInnerText("lastplayed"),
                                       Computertype = comptyp,
                                       favorite = node.GetInnerText("favorite")
                                   };
                    // An entry without a name is named after its path's file name without
                    // extension; for example, "./Some Game.rom" gives "Some Game".
                    if (String.IsNullOrEmpty(game.Name))
                    {
                        //use filename
                        game.Name = Path.GetFileNameWithoutExtension(game.Path);
                    }
                    gameList.Add(game);
                }
                catch (Exception)
                {
                }
            }
            return gameList;             
        }

        /// <summary>
        /// Works like GetGames but reads folder elements, and Genre is always "FOLDER" whatever the
        /// file holds. DoTheWriting writes that genre back for folders too.
        /// </summary>
        public List<MsxMiniGame> GetFolders(XmlDocument xdoc, ComputerType comptyp)
        {
            var gameList = new List<MsxMiniGame>();
            XmlNodeList nodes = xdoc.SelectNodes("gameList/folder");

            foreach (XmlNode node in nodes)
            {
                try
                {
                    var game = new MsxMiniGame
                                   {
                                       Name = node.GetInnerText("name"),
                                       Description = node.GetInnerText("desc"),
                                       Image = node.GetInnerText("image"),
                                       Releasedate = node.GetInnerText("releasedate"),
                                       Genre = "FOLDER",
                                       Developer = node.GetInnerText("developer"),
                                       Publisher = node.GetInnerText("publisher"),
                                       Players = node.GetInnerText("players"),
                                       Rating = node.GetInnerText("rating"),
                                       Path = node.GetInnerText("path"),
                                       playcount = node.GetInnerText("playcount"),
                                       lastplayed = node.GetInnerText("lastplayed"),
                                       Computertype = comptyp,
                                       favorite = node.GetInnerText("favorite")
                                   };
                    if (String.IsNullOrEmpty(game.Name))
                    {
                        //use filename
                        game.Name = Path.GetFileNameWithoutExtension(game.Path);
                    }
                    gameList.Add(game);
                }
                catch (Exception)
                {
                }
            }
            return gameList;
        }

        public void WriteXML(NewMsxMiniGame gameList, string loc)
        {
            // The list's GameListPad prefixes the file name, so a prefix "abc" gives
            // abc_gamelist.xml in loc. No folders are written, and the success flag from
            // DoTheWriting is dropped, though failures are still shown in its message box.
            var xmlfile = Path.Combine(loc,gameList.GameListPad + "_gamelist.xml");
            DoTheWriting(gameList.Gamelist, xmlfile);
        }

        public bool WriteXMLtoMini(List<MsxMiniGame> gameList, string loc, List<MsxMiniGame> folderList)
        {
            // Writes folders and games to a fixed _gamelist.xml in loc and returns false if
            // writing failed.
            var xmlfile = Path.Combine(loc, "_gamelist.xml");
            return DoTheWriting(gameList, xmlfile, folderList);
        }

        /// <summary>
        /// Creates or overwrites xmlfile with a gameList root that holds all folder elements first,
        /// then all game elements, each with its children in the same order. A null encoding makes
        /// the writer use UTF-8. Any exception, including one from a null Rating or favorite, is
        /// caught, shown in a message box and reported as false, and the using block closes the
        /// file either way.
        /// </summary>
        private bool DoTheWriting(List<MsxMiniGame> gameList, string xmlfile, List<MsxMiniGame> folderList = null)
        {
            try
            {
                using (var xmlwriter = new XmlTextWriter(xmlfile, null))
                {
                    xmlwriter.Formatting = Formatting.Indented;
                    xmlwriter.WriteStartDocument();
                    xmlwriter.WriteStartElement("gameList");

                    if (folderList != null)
                    {
                        foreach (var folder in folderList)
                        {
                            xmlwriter.WriteStartElement("folder");
                            xmlwriter.WriteElementString("path", folder.Path);
                            xmlwriter.WriteElementString("name", folder.Name);
                            xmlwriter.WriteElementString("desc", folder.Description);
                            xmlwriter.WriteElementString("image", folder.Image);
                            // Stored ratings use a point, so "0,8" becomes "0.8", and AddGameInfo
                            // reads either form back.
                            xmlwriter.WriteElementString("rating", folder.Rating.Replace(',', '.'));
                            xmlwriter.WriteElementString("releasedate", folder.Releasedate);
                            xmlwriter.WriteElementString("developer", folder.Developer);
                            xmlwriter.WriteElementString("publisher", folder.Publisher);
                            xmlwriter.WriteElementString("genre", "FOLDER");
                            xmlwriter.WriteElementString("players", folder.Players);
                            xmlwriter.WriteElementString("playcount", folder.playcount);
                            xmlwriter.WriteElementString("lastplayed", folder.lastplayed);
                            // The favourite element is only written when set; an absent element
                            // reads back as "", which AddGameInfo treats as not a favourite.
                            if(folder.favorite.Equals("true"))
                            {
                                xmlwriter.WriteElementString("favorite", folder.favorite);
                            }
                            xmlwriter.WriteEndElement();                            
                        }
                    }

                    foreach (var game in gameList)
                    {                        
                        xmlwriter.WriteStartElement("game");
                        xmlwriter.WriteElementString("path", game.Path);
                        xmlwriter.WriteElementString("name", game.Name);
                        xmlwriter.WriteElementString("desc", game.Description);
                        xmlwriter.WriteElementString("image", game.Image);
                        xmlwriter.WriteElementString("rating", game.Rating.Replace(',', '.'));
                        xmlwriter.WriteElementString("releasedate", game.Releasedate);
                        xmlwriter.WriteElementString("developer", game.Developer);
                        xmlwriter.WriteElementString("publisher", game.Publisher);
                        xmlwriter.WriteElementString("genre", game.Genre);
                        xmlwriter.WriteElementString("players", game.Players);
                        xmlwriter.WriteElementString("playcount", game.playcount);
                        xmlwriter.WriteElementString("lastplayed", game.lastplayed);
                        // As for folders, favorite is written only when it is exactly "true", and
                        // an absent element reads back as not a favourite.
                        if(game.favorite.Equals("true"))
                        {
                            xmlwriter.WriteElementString("favorite", game.favorite);
                        }
                        xmlwriter.WriteEndElement();
                    }

                    xmlwriter.WriteEndElement();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Could not write gamedata xml!\r\n" + ex.Message);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Click handler for all five stars, which picks the star by its Name.
        /// </summary>
        private void picbox_Click(object sender, EventArgs e)
        {
            var pbox = sender as PictureBox;
            if (pbox == null)
            {
                return;
            }
            SetRatingBoxes(pbox.Name);
        }

        /// <summary>
        /// Lights stars 1 through the named one and clears the rest, so clicking star 3 always
        /// gives three stars. Star 1 is the exception because it toggles: clicking it while lit
        /// clears every star, giving a rating of 0. An unknown name changes nothing.
        /// </summary>
        private void SetRatingBoxes(string pboxName)
        {   
            switch (pboxName)
            {
                case "picboxRat1":
                    if(picboxRat1.Tag.Equals("True"))
                    {
                        ShowStar(picboxRat1, false);
                    }
                    else
                    {
                        ShowStar(picboxRat1, true);    
                    }
                    ShowStar(picboxRat2, false);
                    ShowStar(picboxRat3, false);
                    ShowStar(picboxRat4, false);
                    ShowStar(picboxRat5, false);
                    break;
                case "picboxRat2":
                    ShowStar(picboxRat1, true);
                    ShowStar(picboxRat2, true);
                    ShowStar(picboxRat3, false);
                    ShowStar(picboxRat4, false);
                    ShowStar(picboxRat5, false);
                    break;
                case "picboxRat3":
                    ShowStar(picboxRat1, true);
                    ShowStar(picboxRat2, true);
                    ShowStar(picboxRat3, true);
                    ShowStar(picboxRat4, false);
                    ShowStar(picboxRat5, false);
                    break;
                case "picboxRat4":
                    ShowStar(picboxRat1, true);
                    ShowStar(picboxRat2, true);
                    ShowStar(picboxRat3, true);
                    ShowStar(picboxRat4, true);
                    ShowStar(picboxRat5, false);
                    break;
                case "picboxRat5":
                    ShowStar(picboxRat1, true);
                    ShowStar(picboxRat2, true);
                    ShowStar(picboxRat3, true);
                    ShowStar(picboxRat4, true);
                    ShowStar(picboxRat5, true);
                    break;
            }
        }

        /// <summary>
        /// The Tag string must be exactly "True" or "False", the values GetRating and
        /// SetRatingBoxes compare against.
        /// </summary>
        private void ShowStar(PictureBox ptb, bool StarOn)
        {
            if(StarOn)
            {
                ptb.Tag = "True";
                ptb.Image = Properties.Resources.star_full;
            }
            else
            {
                ptb.Tag = "False";
                ptb.Image = Properties.Resources.star_empty;
            }
        }

        /// <summary>
        /// Disposes the designer's component container, which owns the tooltip, before the base
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            lblRating = new System.Windows.Forms.Label();
            txtReleaseDate = new System.Windows.Forms.MaskedTextBox();
            cmbBoxGenre = new System.Windows.Forms.ComboBox();
            lblPlayers = new System.Windows.Forms.Label();
            lblGenre = new System.Windows.Forms.Label();
            lblPublisher = new System.Windows.Forms.Label();
            lblDeveloper = new System.Windows.Forms.Label();
            txtDeveloper = new System.Windows.Forms.TextBox();
            txtPublisher = new System.Windows.Forms.TextBox();
            lblReleaseDate = new System.Windows.Forms.Label();
            lblImage = new System.Windows.Forms.Label();
            txtImage = new System.Windows.Forms.TextBox();
            lblDescription = new System.Windows.Forms.Label();
            txtDescription = new System.Windows.Forms.TextBox();
            lblName = new System.Windows.Forms.Label();
            txtName = new System.Windows.Forms.TextBox();
            txtPlayers = new System.Windows.Forms.TextBox();
            txtPath = new System.Windows.Forms.TextBox();
            txtplaycount = new System.Windows.Forms.TextBox();
            txtlastplayed = new System.Windows.Forms.TextBox();
            toolTippie = new System.Windows.Forms.ToolTip(components);
            btnGameInfo = new System.Windows.Forms.Button();
            btnOpenImageInfo = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            picboxRat1 = new System.Windows.Forms.PictureBox();
            picboxRat5 = new System.Windows.Forms.PictureBox();
            picboxRat4 = new System.Windows.Forms.PictureBox();
            picboxRat3 = new System.Windows.Forms.PictureBox();
            picboxRat2 = new System.Windows.Forms.PictureBox();
            txtGameMachineType = new System.Windows.Forms.TextBox();
            checkBoxFavorite = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(picboxRat1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picboxRat5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picboxRat4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picboxRat3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(picboxRat2)).BeginInit();
            SuspendLayout();
            // 
            // lblRating
            // 
            lblRating.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblRating.AutoSize = true;
            lblRating.Location = new System.Drawing.Point(338, 178);
            lblRating.Name = "lblRating";
            lblRating.Size = new System.Drawing.Size(41, 13);
            lblRating.TabIndex = 41;
            lblRating.Text = "Rating:";
            // 
            // txtReleaseDate
            // 
            txtReleaseDate.Location = new System.Drawing.Point(104, 121);
            txtReleaseDate.Name = "txtReleaseDate";
            txtReleaseDate.Size = new System.Drawing.Size(68, 20);
            txtReleaseDate.TabIndex = 5;
            // 
            // cmbBoxGenre
            // 
            cmbBoxGenre.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            cmbBoxGenre.DropDownHeight = 54;
            cmbBoxGenre.FormattingEnabled = true;
            cmbBoxGenre.IntegralHeight = false;
            cmbBoxGenre.Items.AddRange(new object[] { "Action", "Adventure", "Demo", "Educacional", "Fighting", "Flight Simulator", "Game", "Life Simulation", "Music", "Platform", "Puzzle", "Racing", "Rpg", "Shooter", "Sports", "Strategy", "Tool" });
            cmbBoxGenre.Location = new System.Drawing.Point(384, 121);
            cmbBoxGenre.Name = "cmbBoxGenre";
            cmbBoxGenre.Size = new System.Drawing.Size(121, 21);
            cmbBoxGenre.Sorted = true;
            cmbBoxGenre.TabIndex = 8;
            // 
            // lblPlayers
            // 
            lblPlayers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblPlayers.AutoSize = true;
            lblPlayers.Location = new System.Drawing.Point(338, 150);
            lblPlayers.Name = "lblPlayers";
            lblPlayers.Size = new System.Drawing.Size(44, 13);
            lblPlayers.TabIndex = 40;
            lblPlayers.Text = "Players:";
            // 
            // lblGenre
            // 
            lblGenre.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            lblGenre.AutoSize = true;
            lblGenre.Location = new System.Drawing.Point(338, 124);
            lblGenre.Name = "lblGenre";
            lblGenre.Size = new System.Drawing.Size(39, 13);
            lblGenre.TabIndex = 39;
            lblGenre.Text = "Genre:";
            // 
            // lblPublisher
            // 
            lblPublisher.AutoSize = true;
            lblPublisher.Location = new System.Drawing.Point(3, 176);
            lblPublisher.Name = "lblPublisher";
            lblPublisher.Size = new System.Drawing.Size(53, 13);
            lblPublisher.TabIndex = 38;
            lblPublisher.Text = "Publisher:";
            // 
            // lblDeveloper
            // 
            lblDeveloper.AutoSize = true;
            lblDeveloper.Location = new System.Drawing.Point(3, 150);
            lblDeveloper.Name = "lblDeveloper";
            lblDeveloper.Size = new System.Drawing.Size(59, 13);
            lblDeveloper.TabIndex = 35;
            lblDeveloper.Text = "Developer:";
            // 
            // txtDeveloper
            // 
            txtDeveloper.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtDeveloper.Location = new System.Drawing.Point(104, 147);
            txtDeveloper.Name = "txtDeveloper";
            txtDeveloper.Size = new System.Drawing.Size(183, 20);
            txtDeveloper.TabIndex = 6;
            // 
            // txtPublisher
            // 
            txtPublisher.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtPublisher.Location = new System.Drawing.Point(104, 173);
            txtPublisher.Name = "txtPublisher";
            txtPublisher.Size = new System.Drawing.Size(183, 20);
            txtPublisher.TabIndex = 7;
            // 
            // lblReleaseDate
            // 
            lblReleaseDate.AutoSize = true;
            lblReleaseDate.Location = new System.Drawing.Point(3, 124);
            lblReleaseDate.Name = "lblReleaseDate";
            lblReleaseDate.Size = new System.Drawing.Size(73, 13);
            lblReleaseDate.TabIndex = 31;
            lblReleaseDate.Text = "Release date:";
            // 
            // lblImage
            // 
            lblImage.AutoSize = true;
            lblImage.Location = new System.Drawing.Point(3, 98);
            lblImage.Name = "lblImage";
            lblImage.Size = new System.Drawing.Size(39, 13);
            lblImage.TabIndex = 29;
            lblImage.Text = "Image:";
            // 
            // txtImage
            // 
            txtImage.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtImage.Location = new System.Drawing.Point(104, 95);
            txtImage.Name = "txtImage";
            txtImage.Size = new System.Drawing.Size(364, 20);
            txtImage.TabIndex = 3;
            // 
            // lblDescription
            // 
            lblDescription.AutoSize = true;
            lblDescription.Location = new System.Drawing.Point(3, 33);
            lblDescription.Name = "lblDescription";
            lblDescription.Size = new System.Drawing.Size(63, 13);
            lblDescription.TabIndex = 26;
            lblDescription.Text = "Description:";
            // 
            // txtDescription
            // 
            txtDescription.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtDescription.Location = new System.Drawing.Point(104, 30);
            txtDescription.Multiline = true;
            txtDescription.Name = "txtDescription";
            txtDescription.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            txtDescription.Size = new System.Drawing.Size(401, 59);
            txtDescription.TabIndex = 2;
            // 
            // lblName
            // 
            lblName.AutoSize = true;
            lblName.Location = new System.Drawing.Point(3, 7);
            lblName.Name = "lblName";
            lblName.Size = new System.Drawing.Size(38, 13);
            lblName.TabIndex = 23;
            lblName.Text = "Name:";
            // 
            // txtName
            // 
            txtName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            txtName.Location = new System.Drawing.Point(104, 4);
            txtName.Name = "txtName";
            txtName.Size = new System.Drawing.Size(364, 20);
            txtName.TabIndex = 0;
            // 
            // txtPlayers
            // 
            txtPlayers.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            txtPlayers.Location = new System.Drawing.Point(384, 148);
            txtPlayers.Name = "txtPlayers";
            txtPlayers.Size = new System.Drawing.Size(49, 20);
            txtPlayers.TabIndex = 9;
            // 
            // txtPath
            // 
            txtPath.Location = new System.Drawing.Point(6, 49);
            txtPath.Name = "txtPath";
            txtPath.Size = new System.Drawing.Size(49, 20);
            txtPath.TabIndex = 45;
            txtPath.Text = "Path";
            txtPath.Visible = false;
            // 
            // txtplaycount
            // 
            txtplaycount.Location = new System.Drawing.Point(6, 75);
            txtplaycount.Name = "txtplaycount";
            txtplaycount.Size = new System.Drawing.Size(49, 20);
            txtplaycount.TabIndex = 46;
            txtplaycount.Text = "playcount";
            txtplaycount.Visible = false;
            // 
            // txtlastplayed
            // 
            txtlastplayed.Location = new System.Drawing.Point(62, 75);
            txtlastplayed.Name = "txtlastplayed";
            txtlastplayed.Size = new System.Drawing.Size(35, 20);
            txtlastplayed.TabIndex = 47;
            txtlastplayed.Text = "lastplayed";
            txtlastplayed.Visible = false;
            // 
            // btnGameInfo
            // 
            btnGameInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnGameInfo.Image = global::MsxMiniManager.Properties.Resources.ButtonImage_Info;
            btnGameInfo.Location = new System.Drawing.Point(474, 2);
            btnGameInfo.Name = "btnGameInfo";
            btnGameInfo.Size = new System.Drawing.Size(32, 27);
            btnGameInfo.TabIndex = 1;
            toolTippie.SetToolTip(btnGameInfo, "Search Game information on the web");
            btnGameInfo.UseVisualStyleBackColor = true;
            btnGameInfo.Click += new System.EventHandler(button_Click);
            // 
            // btnOpenImageInfo
            // 
            btnOpenImageInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            btnOpenImageInfo.Image = global::MsxMiniManager.Properties.Resources.ButtonImage_Image;
            btnOpenImageInfo.Location = new System.Drawing.Point(474, 90);
            btnOpenImageInfo.Name = "btnOpenImageInfo";
            btnOpenImageInfo.Size = new System.Drawing.Size(32, 30);
            btnOpenImageInfo.TabIndex = 4;
            toolTippie.SetToolTip(btnOpenImageInfo, "Browse to the image");
            btnOpenImageInfo.UseVisualStyleBackColor = true;
            btnOpenImageInfo.Click += new System.EventHandler(button_Click);
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(178, 124);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(71, 13);
            label1.TabIndex = 53;
            label1.Text = "(mm/dd/yyyy)";
            // 
            // picboxRat1
            // 
            picboxRat1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            picboxRat1.Image = global::MsxMiniManager.Properties.Resources.star_empty;
            picboxRat1.Location = new System.Drawing.Point(383, 176);
            picboxRat1.Name = "picboxRat1";
            picboxRat1.Size = new System.Drawing.Size(20, 20);
            picboxRat1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picboxRat1.TabIndex = 52;
            picboxRat1.TabStop = false;
            picboxRat1.Tag = "False";
            picboxRat1.Click += new System.EventHandler(picbox_Click);
            // 
            // picboxRat5
            // 
            picboxRat5.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            picboxRat5.Image = global::MsxMiniManager.Properties.Resources.star_empty;
            picboxRat5.Location = new System.Drawing.Point(485, 176);
            picboxRat5.Name = "picboxRat5";
            picboxRat5.Size = new System.Drawing.Size(20, 20);
            picboxRat5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picboxRat5.TabIndex = 51;
            picboxRat5.TabStop = false;
            picboxRat5.Tag = "False";
            picboxRat5.Click += new System.EventHandler(picbox_Click);
            // 
            // picboxRat4
            // 
            picboxRat4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            picboxRat4.Image = global::MsxMiniManager.Properties.Resources.star_empty;
            picboxRat4.Location = new System.Drawing.Point(459, 176);
            picboxRat4.Name = "picboxRat4";
            picboxRat4.Size = new System.Drawing.Size(20, 20);
            picboxRat4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picboxRat4.TabIndex = 50;
            picboxRat4.TabStop = false;
            picboxRat4.Tag = "False";
            picboxRat4.Click += new System.EventHandler(picbox_Click);
            // 
            // picboxRat3
            // 
            picboxRat3.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            picboxRat3.Image = global::MsxMiniManager.Properties.Resources.star_empty;
            picboxRat3.Location = new System.Drawing.Point(433, 176);
            picboxRat3.Name = "picboxRat3";
            picboxRat3.Size = new System.Drawing.Size(20, 20);
            picboxRat3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picboxRat3.TabIndex = 49;
            picboxRat3.TabStop = false;
            picboxRat3.Tag = "False";
            picboxRat3.Click += new System.EventHandler(picbox_Click);
            // 
            // picboxRat2
            // 
            picboxRat2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            picboxRat2.Image = global::MsxMiniManager.Properties.Resources.star_empty;
            picboxRat2.Location = new System.Drawing.Point(409, 176);
            picboxRat2.Name = "picboxRat2";
            picboxRat2.Size = new System.Drawing.Size(20, 20);
            picboxRat2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            picboxRat2.TabIndex = 48;
            picboxRat2.TabStop = false;
            picboxRat2.Tag = "False";
            picboxRat2.Click += new System.EventHandler(picbox_Click);
            // 
            // txtGameMachineType
            // 
            txtGameMachineType.Location = new System.Drawing.Point(63, 49);
            txtGameMachineType.Name = "txtGameMachineType";
            txtGameMachineType.Size = new System.Drawing.Size(35, 20);
            txtGameMachineType.TabIndex = 55;
            txtGameMachineType.Text = "gamemachinetype";
            txtGameMachineType.Visible = false;
            // 
            // checkBoxFavorite
            // 
            checkBoxFavorite.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            checkBoxFavorite.AutoSize = true;
            checkBoxFavorite.Location = new System.Drawing.Point(441, 151);
            checkBoxFavorite.Name = "checkBoxFavorite";
            checkBoxFavorite.Size = new System.Drawing.Size(64, 17);
            checkBoxFavorite.TabIndex = 10;
            checkBoxFavorite.Text = "Favorite";
            checkBoxFavorite.UseVisualStyleBackColor = true;
            // 
            // GameInformation
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(checkBoxFavorite);
            Controls.Add(txtGameMachineType);
            Controls.Add(btnGameInfo);
            Controls.Add(label1);
            Controls.Add(picboxRat1);
            Controls.Add(picboxRat5);
            Controls.Add(picboxRat4);
            Controls.Add(picboxRat3);
            Controls.Add(picboxRat2);
            Controls.Add(txtlastplayed);
            Controls.Add(txtplaycount);
            Controls.Add(txtPath);
            Controls.Add(txtPlayers);
            Controls.Add(lblRating);
            Controls.Add(txtReleaseDate);
            Controls.Add(cmbBoxGenre);
            Controls.Add(lblPlayers);
            Controls.Add(lblGenre);
            Controls.Add(lblPublisher);
            Controls.Add(lblDeveloper);
            Controls.Add(txtDeveloper);
            Controls.Add(txtPublisher);
            Controls.Add(lblReleaseDate);
            Controls.Add(lblImage);
            Controls.Add(txtImage);
            Controls.Add(lblDescription);
            Controls.Add(txtDescription);
            Controls.Add(lblName);
            Controls.Add(txtName);
            Controls.Add(btnOpenImageInfo);
            Name = "GameInformation";
            Size = new System.Drawing.Size(508, 199);
            ((System.ComponentModel.ISupportInitialize)(picboxRat1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(picboxRat5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(picboxRat4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(picboxRat3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(picboxRat2)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
