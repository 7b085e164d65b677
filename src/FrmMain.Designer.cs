namespace MsxMiniManager
{
  partial class FrmMain
  {
    /// <summary>
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    #region Windows Form Designer generated code

    /// <summary>
    /// Required method for Designer support - do not modify
    /// the contents of this method with the code editor.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
      this.btnClose = new System.Windows.Forms.Button();
      this.tabControl = new System.Windows.Forms.TabControl();
      this.tabPageMain = new System.Windows.Forms.TabPage();
      this.labelVersie = new System.Windows.Forms.Label();
      this.pictureBoxLogo = new System.Windows.Forms.PictureBox();
      this.label3 = new System.Windows.Forms.Label();
      this.label2 = new System.Windows.Forms.Label();
      this.label1 = new System.Windows.Forms.Label();
      this.pictureBoxEmail = new System.Windows.Forms.PictureBox();
      this.pictureBoxMelveTra = new System.Windows.Forms.PictureBox();
      this.txtBoxInfo = new System.Windows.Forms.TextBox();
      this.groupBoxConnect = new System.Windows.Forms.GroupBox();
      this.checkBoxShowMessages = new System.Windows.Forms.CheckBox();
      this.checkBoxWorkLocal = new System.Windows.Forms.CheckBox();
      this.checkBoxCopyFilesOnStart = new System.Windows.Forms.CheckBox();
      this.txtConnectIP = new System.Windows.Forms.TextBox();
      this.radioButtonIPaddress = new System.Windows.Forms.RadioButton();
      this.radioButtonConRetropie = new System.Windows.Forms.RadioButton();
      this.pictureBoxConnect = new System.Windows.Forms.PictureBox();
      this.tabPageBrowse = new System.Windows.Forms.TabPage();
      this.btnDeleteLastPlayed = new System.Windows.Forms.Button();
      this.comboBoxSearch = new System.Windows.Forms.ComboBox();
      this.label4 = new System.Windows.Forms.Label();
      this.txtSearchGame = new System.Windows.Forms.TextBox();
      this.tabControlGames = new System.Windows.Forms.TabControl();
      this.tabPageMSX = new System.Windows.Forms.TabPage();
      this.listBoxGamesMSX = new System.Windows.Forms.ListBox();
      this.tabPageMSX2 = new System.Windows.Forms.TabPage();
      this.listBoxGamesMSX2 = new System.Windows.Forms.ListBox();
      this.tabPageMSX2plus = new System.Windows.Forms.TabPage();
      this.listBoxGamesMSX2plus = new System.Windows.Forms.ListBox();
      this.tabPageTurboR = new System.Windows.Forms.TabPage();
      this.listBoxGamesTurbor = new System.Windows.Forms.ListBox();
      this.tabPageSearch = new System.Windows.Forms.TabPage();
      this.cmbBoxInfoType = new System.Windows.Forms.ComboBox();
      this.comboBoxSearchAllGames = new System.Windows.Forms.ComboBox();
      this.dataGridViewSearchGames = new System.Windows.Forms.DataGridView();
      this.label5 = new System.Windows.Forms.Label();
      this.txtSearchInAllGames = new System.Windows.Forms.TextBox();
      this.labelNumber = new System.Windows.Forms.Label();
      this.groupBoxMedia = new System.Windows.Forms.GroupBox();
      this.radioButtonCas = new System.Windows.Forms.RadioButton();
      this.radioButtonMultiDisk = new System.Windows.Forms.RadioButton();
      this.radioButtonDiskRom = new System.Windows.Forms.RadioButton();
      this.btnChangesToMini = new System.Windows.Forms.Button();
      this.btnChangeGame = new System.Windows.Forms.Button();
      this.btnDeleteGame = new System.Windows.Forms.Button();
      this.pictureBoxTurboR = new System.Windows.Forms.PictureBox();
      this.pictureBoxMSX2plus = new System.Windows.Forms.PictureBox();
      this.pictureBoxMSX2 = new System.Windows.Forms.PictureBox();
      this.pictureBoxMSX = new System.Windows.Forms.PictureBox();
      this.gameInformationBrowse = new MsxMiniManager.GameInformation();
      this.tabPageCopy = new System.Windows.Forms.TabPage();
      this.checkBoxCopyToMini = new System.Windows.Forms.CheckBox();
      this.groupBoxGameType = new System.Windows.Forms.GroupBox();
      this.picBoxTurboR = new System.Windows.Forms.PictureBox();
      this.picBoxMSX2plus = new System.Windows.Forms.PictureBox();
      this.picBoxMSX2 = new System.Windows.Forms.PictureBox();
      this.picBoxMSX = new System.Windows.Forms.PictureBox();
      this.txtGameLoc = new System.Windows.Forms.TextBox();
      this.groupBoxSystem = new System.Windows.Forms.GroupBox();
      this.picBoxCopyMSX = new System.Windows.Forms.PictureBox();
      this.picBoxCopyMSX2plus = new System.Windows.Forms.PictureBox();
      this.checkBoxMSX = new System.Windows.Forms.CheckBox();
      this.checkBoxMSX2plus = new System.Windows.Forms.CheckBox();
      this.checkBoxMSX2 = new System.Windows.Forms.CheckBox();
      this.picBoxCopyTurboR = new System.Windows.Forms.PictureBox();
      this.picBoxCopyMSX2 = new System.Windows.Forms.PictureBox();
      this.checkBoxTurboR = new System.Windows.Forms.CheckBox();
      this.groupBoxMusic = new System.Windows.Forms.GroupBox();
      this.radioButtonMoon = new System.Windows.Forms.RadioButton();
      this.radioButtonAudio = new System.Windows.Forms.RadioButton();
      this.radioButtonPSG = new System.Windows.Forms.RadioButton();
      this.btnBulkImport = new System.Windows.Forms.Button();
      this.btnCopy = new System.Windows.Forms.Button();
      this.btnUp = new System.Windows.Forms.Button();
      this.btnDown = new System.Windows.Forms.Button();
      this.btnLoadGame = new System.Windows.Forms.Button();
      this.gameInformationCopy = new MsxMiniManager.GameInformation();
      this.listBoxNewGame = new System.Windows.Forms.ListBox();
      this.toolTippies = new System.Windows.Forms.ToolTip(this.components);
      this.btnManual = new System.Windows.Forms.Button();
      this.tabControl.SuspendLayout();
      this.tabPageMain.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEmail)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMelveTra)).BeginInit();
      this.groupBoxConnect.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConnect)).BeginInit();
      this.tabPageBrowse.SuspendLayout();
      this.tabControlGames.SuspendLayout();
      this.tabPageMSX.SuspendLayout();
      this.tabPageMSX2.SuspendLayout();
      this.tabPageMSX2plus.SuspendLayout();
      this.tabPageTurboR.SuspendLayout();
      this.tabPageSearch.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSearchGames)).BeginInit();
      this.groupBoxMedia.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTurboR)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMSX2plus)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMSX2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMSX)).BeginInit();
      this.tabPageCopy.SuspendLayout();
      this.groupBoxGameType.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxTurboR)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxMSX2plus)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxMSX2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxMSX)).BeginInit();
      this.groupBoxSystem.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCopyMSX)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCopyMSX2plus)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCopyTurboR)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCopyMSX2)).BeginInit();
      this.groupBoxMusic.SuspendLayout();
      this.SuspendLayout();
      // 
      // btnClose
      // 
      this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnClose.Location = new System.Drawing.Point(507, 576);
      this.btnClose.Name = "btnClose";
      this.btnClose.Size = new System.Drawing.Size(75, 23);
      this.btnClose.TabIndex = 2;
      this.btnClose.Text = "&Close";
      this.btnClose.UseVisualStyleBackColor = true;
      this.btnClose.Click += new System.EventHandler(this.Button_Click);
      // 
      // tabControl
      // 
      this.tabControl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tabControl.Controls.Add(this.tabPageMain);
      this.tabControl.Controls.Add(this.tabPageBrowse);
      this.tabControl.Controls.Add(this.tabPageCopy);
      this.tabControl.Location = new System.Drawing.Point(12, 12);
      this.tabControl.Name = "tabControl";
      this.tabControl.SelectedIndex = 0;
      this.tabControl.Size = new System.Drawing.Size(570, 558);
      this.tabControl.TabIndex = 0;
      this.tabControl.SelectedIndexChanged += new System.EventHandler(this.tabControl_SelectedIndexChanged);
      // 
      // tabPageMain
      // 
      this.tabPageMain.Controls.Add(this.labelVersie);
      this.tabPageMain.Controls.Add(this.pictureBoxLogo);
      this.tabPageMain.Controls.Add(this.label3);
      this.tabPageMain.Controls.Add(this.label2);
      this.tabPageMain.Controls.Add(this.label1);
      this.tabPageMain.Controls.Add(this.pictureBoxEmail);
      this.tabPageMain.Controls.Add(this.pictureBoxMelveTra);
      this.tabPageMain.Controls.Add(this.txtBoxInfo);
      this.tabPageMain.Controls.Add(this.groupBoxConnect);
      this.tabPageMain.Location = new System.Drawing.Point(4, 22);
      this.tabPageMain.Name = "tabPageMain";
      this.tabPageMain.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageMain.Size = new System.Drawing.Size(562, 532);
      this.tabPageMain.TabIndex = 2;
      this.tabPageMain.Text = "Setup";
      this.tabPageMain.UseVisualStyleBackColor = true;
      // 
      // labelVersie
      // 
      this.labelVersie.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.labelVersie.AutoSize = true;
      this.labelVersie.Location = new System.Drawing.Point(479, 216);
      this.labelVersie.Name = "labelVersie";
      this.labelVersie.Size = new System.Drawing.Size(35, 13);
      this.labelVersie.TabIndex = 30;
      this.labelVersie.Text = "label5";
      // 
      // pictureBoxLogo
      // 
      this.pictureBoxLogo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.pictureBoxLogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pictureBoxLogo.Image = ((System.Drawing.Image)(resources.GetObject("pictureBoxLogo.Image")));
      this.pictureBoxLogo.Location = new System.Drawing.Point(486, 149);
      this.pictureBoxLogo.Name = "pictureBoxLogo";
      this.pictureBoxLogo.Size = new System.Drawing.Size(64, 64);
      this.pictureBoxLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBoxLogo.TabIndex = 29;
      this.pictureBoxLogo.TabStop = false;
      // 
      // label3
      // 
      this.label3.AutoSize = true;
      this.label3.Location = new System.Drawing.Point(140, 85);
      this.label3.Name = "label3";
      this.label3.Size = new System.Drawing.Size(420, 13);
      this.label3.TabIndex = 28;
      this.label3.Text = "Msx Mini Manager is meant to make it easier to manage games on the MSX Mini repli" +
    "ca.";
      // 
      // label2
      // 
      this.label2.AutoSize = true;
      this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label2.ForeColor = System.Drawing.SystemColors.Highlight;
      this.label2.Location = new System.Drawing.Point(178, 189);
      this.label2.Name = "label2";
      this.label2.Size = new System.Drawing.Size(236, 13);
      this.label2.TabIndex = 27;
      this.label2.Text = "<- For Questions or suggestions, mail me";
      // 
      // label1
      // 
      this.label1.AutoSize = true;
      this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.label1.ForeColor = System.Drawing.Color.Red;
      this.label1.Location = new System.Drawing.Point(9, 217);
      this.label1.Name = "label1";
      this.label1.Size = new System.Drawing.Size(119, 13);
      this.label1.TabIndex = 26;
      this.label1.Text = "(c) 2021 by Retro Dev";
      // 
      // pictureBoxEmail
      // 
      this.pictureBoxEmail.Image = global::MsxMiniManager.Properties.Resources.ButtonImage_Email;
      this.pictureBoxEmail.Location = new System.Drawing.Point(140, 181);
      this.pictureBoxEmail.Name = "pictureBoxEmail";
      this.pictureBoxEmail.Size = new System.Drawing.Size(32, 32);
      this.pictureBoxEmail.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBoxEmail.TabIndex = 25;
      this.pictureBoxEmail.TabStop = false;
      this.toolTippies.SetToolTip(this.pictureBoxEmail, "Click to mail me");
      this.pictureBoxEmail.Click += new System.EventHandler(this.pictureBox_Click);
      // 
      // pictureBoxMelveTra
      // 
      this.pictureBoxMelveTra.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
      this.pictureBoxMelveTra.Image = global::MsxMiniManager.Properties.Resources.ralvoto_OLD_big;
      this.pictureBoxMelveTra.Location = new System.Drawing.Point(6, 85);
      this.pictureBoxMelveTra.Name = "pictureBoxMelveTra";
      this.pictureBoxMelveTra.Size = new System.Drawing.Size(128, 128);
      this.pictureBoxMelveTra.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBoxMelveTra.TabIndex = 24;
      this.pictureBoxMelveTra.TabStop = false;
      // 
      // txtBoxInfo
      // 
      this.txtBoxInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.txtBoxInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.txtBoxInfo.Location = new System.Drawing.Point(6, 235);
      this.txtBoxInfo.Multiline = true;
      this.txtBoxInfo.Name = "txtBoxInfo";
      this.txtBoxInfo.ReadOnly = true;
      this.txtBoxInfo.ScrollBars = System.Windows.Forms.ScrollBars.Both;
      this.txtBoxInfo.Size = new System.Drawing.Size(550, 291);
      this.txtBoxInfo.TabIndex = 23;
      this.txtBoxInfo.TabStop = false;
      // 
      // groupBoxConnect
      // 
      this.groupBoxConnect.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.groupBoxConnect.Controls.Add(this.checkBoxShowMessages);
      this.groupBoxConnect.Controls.Add(this.checkBoxWorkLocal);
      this.groupBoxConnect.Controls.Add(this.checkBoxCopyFilesOnStart);
      this.groupBoxConnect.Controls.Add(this.txtConnectIP);
      this.groupBoxConnect.Controls.Add(this.radioButtonIPaddress);
      this.groupBoxConnect.Controls.Add(this.radioButtonConRetropie);
      this.groupBoxConnect.Controls.Add(this.pictureBoxConnect);
      this.groupBoxConnect.Location = new System.Drawing.Point(6, 6);
      this.groupBoxConnect.Name = "groupBoxConnect";
      this.groupBoxConnect.Size = new System.Drawing.Size(550, 75);
      this.groupBoxConnect.TabIndex = 0;
      this.groupBoxConnect.TabStop = false;
      this.groupBoxConnect.Text = "Connect to Msx Mini Replica";
      // 
      // checkBoxShowMessages
      // 
      this.checkBoxShowMessages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.checkBoxShowMessages.AutoSize = true;
      this.checkBoxShowMessages.Checked = true;
      this.checkBoxShowMessages.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBoxShowMessages.Location = new System.Drawing.Point(414, 19);
      this.checkBoxShowMessages.Name = "checkBoxShowMessages";
      this.checkBoxShowMessages.Size = new System.Drawing.Size(130, 17);
      this.checkBoxShowMessages.TabIndex = 3;
      this.checkBoxShowMessages.Text = "Show Copy messages";
      this.checkBoxShowMessages.UseVisualStyleBackColor = true;
      this.checkBoxShowMessages.CheckedChanged += new System.EventHandler(this.checkBoxShowMessages_CheckedChanged);
      // 
      // checkBoxWorkLocal
      // 
      this.checkBoxWorkLocal.AutoSize = true;
      this.checkBoxWorkLocal.Location = new System.Drawing.Point(228, 10);
      this.checkBoxWorkLocal.Name = "checkBoxWorkLocal";
      this.checkBoxWorkLocal.Size = new System.Drawing.Size(81, 17);
      this.checkBoxWorkLocal.TabIndex = 4;
      this.checkBoxWorkLocal.TabStop = false;
      this.checkBoxWorkLocal.Text = "Work Local";
      this.checkBoxWorkLocal.UseVisualStyleBackColor = true;
      this.checkBoxWorkLocal.Visible = false;
      this.checkBoxWorkLocal.CheckedChanged += new System.EventHandler(this.checkBoxWorkLocal_CheckedChanged);
      // 
      // checkBoxCopyFilesOnStart
      // 
      this.checkBoxCopyFilesOnStart.AutoSize = true;
      this.checkBoxCopyFilesOnStart.Checked = true;
      this.checkBoxCopyFilesOnStart.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBoxCopyFilesOnStart.Location = new System.Drawing.Point(228, 26);
      this.checkBoxCopyFilesOnStart.Name = "checkBoxCopyFilesOnStart";
      this.checkBoxCopyFilesOnStart.Size = new System.Drawing.Size(187, 17);
      this.checkBoxCopyFilesOnStart.TabIndex = 3;
      this.checkBoxCopyFilesOnStart.TabStop = false;
      this.checkBoxCopyFilesOnStart.Text = "Copy gamelist files local on startup";
      this.checkBoxCopyFilesOnStart.UseVisualStyleBackColor = true;
      this.checkBoxCopyFilesOnStart.Visible = false;
      // 
      // txtConnectIP
      // 
      this.txtConnectIP.Enabled = false;
      this.txtConnectIP.Location = new System.Drawing.Point(315, 46);
      this.txtConnectIP.Name = "txtConnectIP";
      this.txtConnectIP.Size = new System.Drawing.Size(88, 20);
      this.txtConnectIP.TabIndex = 2;
      this.txtConnectIP.Text = "192.168.1.224";
      // 
      // radioButtonIPaddress
      // 
      this.radioButtonIPaddress.AutoSize = true;
      this.radioButtonIPaddress.Location = new System.Drawing.Point(57, 47);
      this.radioButtonIPaddress.Name = "radioButtonIPaddress";
      this.radioButtonIPaddress.Size = new System.Drawing.Size(252, 17);
      this.radioButtonIPaddress.TabIndex = 1;
      this.radioButtonIPaddress.Text = "Connect to IP Address (Config menu -> show IP)";
      this.radioButtonIPaddress.UseVisualStyleBackColor = true;
      this.radioButtonIPaddress.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
      // 
      // radioButtonConRetropie
      // 
      this.radioButtonConRetropie.AutoSize = true;
      this.radioButtonConRetropie.Checked = true;
      this.radioButtonConRetropie.Location = new System.Drawing.Point(57, 19);
      this.radioButtonConRetropie.Name = "radioButtonConRetropie";
      this.radioButtonConRetropie.Size = new System.Drawing.Size(168, 17);
      this.radioButtonConRetropie.TabIndex = 0;
      this.radioButtonConRetropie.TabStop = true;
      this.radioButtonConRetropie.Text = "Connect to MSX Mini (Default)";
      this.radioButtonConRetropie.UseVisualStyleBackColor = true;
      this.radioButtonConRetropie.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
      // 
      // pictureBoxConnect
      // 
      this.pictureBoxConnect.Image = global::MsxMiniManager.Properties.Resources.connectOff;
      this.pictureBoxConnect.Location = new System.Drawing.Point(6, 19);
      this.pictureBoxConnect.Name = "pictureBoxConnect";
      this.pictureBoxConnect.Size = new System.Drawing.Size(45, 45);
      this.pictureBoxConnect.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBoxConnect.TabIndex = 0;
      this.pictureBoxConnect.TabStop = false;
      this.toolTippies.SetToolTip(this.pictureBoxConnect, "Connect to MSX mini");
      this.pictureBoxConnect.Click += new System.EventHandler(this.pictureBox_Click);
      // 
      // tabPageBrowse
      // 
      this.tabPageBrowse.Controls.Add(this.btnDeleteLastPlayed);
      this.tabPageBrowse.Controls.Add(this.comboBoxSearch);
      this.tabPageBrowse.Controls.Add(this.label4);
      this.tabPageBrowse.Controls.Add(this.txtSearchGame);
      this.tabPageBrowse.Controls.Add(this.tabControlGames);
      this.tabPageBrowse.Controls.Add(this.labelNumber);
      this.tabPageBrowse.Controls.Add(this.groupBoxMedia);
      this.tabPageBrowse.Controls.Add(this.btnChangesToMini);
      this.tabPageBrowse.Controls.Add(this.btnChangeGame);
      this.tabPageBrowse.Controls.Add(this.btnDeleteGame);
      this.tabPageBrowse.Controls.Add(this.pictureBoxTurboR);
      this.tabPageBrowse.Controls.Add(this.pictureBoxMSX2plus);
      this.tabPageBrowse.Controls.Add(this.pictureBoxMSX2);
      this.tabPageBrowse.Controls.Add(this.pictureBoxMSX);
      this.tabPageBrowse.Controls.Add(this.gameInformationBrowse);
      this.tabPageBrowse.Location = new System.Drawing.Point(4, 22);
      this.tabPageBrowse.Name = "tabPageBrowse";
      this.tabPageBrowse.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageBrowse.Size = new System.Drawing.Size(562, 532);
      this.tabPageBrowse.TabIndex = 0;
      this.tabPageBrowse.Text = "Browse Games";
      this.tabPageBrowse.UseVisualStyleBackColor = true;
      // 
      // btnDeleteLastPlayed
      // 
      this.btnDeleteLastPlayed.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnDeleteLastPlayed.Image = global::MsxMiniManager.Properties.Resources.ButtonImage_DeleteAll;
      this.btnDeleteLastPlayed.Location = new System.Drawing.Point(3, 479);
      this.btnDeleteLastPlayed.Name = "btnDeleteLastPlayed";
      this.btnDeleteLastPlayed.Size = new System.Drawing.Size(49, 49);
      this.btnDeleteLastPlayed.TabIndex = 9;
      this.btnDeleteLastPlayed.TabStop = false;
      this.toolTippies.SetToolTip(this.btnDeleteLastPlayed, "Delete last played");
      this.btnDeleteLastPlayed.UseVisualStyleBackColor = true;
      this.btnDeleteLastPlayed.Visible = false;
      this.btnDeleteLastPlayed.Click += new System.EventHandler(this.Button_Click);
      // 
      // comboBoxSearch
      // 
      this.comboBoxSearch.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxSearch.FormattingEnabled = true;
      this.comboBoxSearch.Items.AddRange(new object[] {
            "Starts with",
            "Contains"});
      this.comboBoxSearch.Location = new System.Drawing.Point(431, 65);
      this.comboBoxSearch.Name = "comboBoxSearch";
      this.comboBoxSearch.Size = new System.Drawing.Size(121, 21);
      this.comboBoxSearch.TabIndex = 2;
      this.comboBoxSearch.SelectedIndexChanged += new System.EventHandler(this.comboBoxSearch_SelectedIndexChanged);
      // 
      // label4
      // 
      this.label4.AutoSize = true;
      this.label4.Location = new System.Drawing.Point(187, 68);
      this.label4.Name = "label4";
      this.label4.Size = new System.Drawing.Size(75, 13);
      this.label4.TabIndex = 8;
      this.label4.Text = "Search Game:";
      // 
      // txtSearchGame
      // 
      this.txtSearchGame.Location = new System.Drawing.Point(268, 65);
      this.txtSearchGame.Name = "txtSearchGame";
      this.txtSearchGame.Size = new System.Drawing.Size(157, 20);
      this.txtSearchGame.TabIndex = 1;
      this.txtSearchGame.TextChanged += new System.EventHandler(this.txtSearchGame_TextChanged);
      // 
      // tabControlGames
      // 
      this.tabControlGames.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.tabControlGames.Controls.Add(this.tabPageMSX);
      this.tabControlGames.Controls.Add(this.tabPageMSX2);
      this.tabControlGames.Controls.Add(this.tabPageMSX2plus);
      this.tabControlGames.Controls.Add(this.tabPageTurboR);
      this.tabControlGames.Controls.Add(this.tabPageSearch);
      this.tabControlGames.Location = new System.Drawing.Point(6, 111);
      this.tabControlGames.Name = "tabControlGames";
      this.tabControlGames.SelectedIndex = 0;
      this.tabControlGames.Size = new System.Drawing.Size(550, 170);
      this.tabControlGames.TabIndex = 3;
      this.tabControlGames.SelectedIndexChanged += new System.EventHandler(this.tabControlGames_SelectedIndexChanged);
      // 
      // tabPageMSX
      // 
      this.tabPageMSX.Controls.Add(this.listBoxGamesMSX);
      this.tabPageMSX.Location = new System.Drawing.Point(4, 22);
      this.tabPageMSX.Name = "tabPageMSX";
      this.tabPageMSX.Size = new System.Drawing.Size(542, 144);
      this.tabPageMSX.TabIndex = 0;
      this.tabPageMSX.Text = "MSX";
      this.tabPageMSX.UseVisualStyleBackColor = true;
      // 
      // listBoxGamesMSX
      // 
      this.listBoxGamesMSX.Dock = System.Windows.Forms.DockStyle.Fill;
      this.listBoxGamesMSX.FormattingEnabled = true;
      this.listBoxGamesMSX.Location = new System.Drawing.Point(0, 0);
      this.listBoxGamesMSX.Name = "listBoxGamesMSX";
      this.listBoxGamesMSX.ScrollAlwaysVisible = true;
      this.listBoxGamesMSX.Size = new System.Drawing.Size(542, 144);
      this.listBoxGamesMSX.Sorted = true;
      this.listBoxGamesMSX.TabIndex = 2;
      this.listBoxGamesMSX.SelectedIndexChanged += new System.EventHandler(this.listBoxGames_SelectedIndexChanged);
      // 
      // tabPageMSX2
      // 
      this.tabPageMSX2.Controls.Add(this.listBoxGamesMSX2);
      this.tabPageMSX2.Location = new System.Drawing.Point(4, 22);
      this.tabPageMSX2.Name = "tabPageMSX2";
      this.tabPageMSX2.Size = new System.Drawing.Size(542, 144);
      this.tabPageMSX2.TabIndex = 1;
      this.tabPageMSX2.Text = "MSX2";
      this.tabPageMSX2.UseVisualStyleBackColor = true;
      // 
      // listBoxGamesMSX2
      // 
      this.listBoxGamesMSX2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.listBoxGamesMSX2.FormattingEnabled = true;
      this.listBoxGamesMSX2.Location = new System.Drawing.Point(0, 0);
      this.listBoxGamesMSX2.Name = "listBoxGamesMSX2";
      this.listBoxGamesMSX2.ScrollAlwaysVisible = true;
      this.listBoxGamesMSX2.Size = new System.Drawing.Size(542, 144);
      this.listBoxGamesMSX2.Sorted = true;
      this.listBoxGamesMSX2.TabIndex = 3;
      this.listBoxGamesMSX2.SelectedIndexChanged += new System.EventHandler(this.listBoxGames_SelectedIndexChanged);
      // 
      // tabPageMSX2plus
      // 
      this.tabPageMSX2plus.Controls.Add(this.listBoxGamesMSX2plus);
      this.tabPageMSX2plus.Location = new System.Drawing.Point(4, 22);
      this.tabPageMSX2plus.Name = "tabPageMSX2plus";
      this.tabPageMSX2plus.Size = new System.Drawing.Size(542, 144);
      this.tabPageMSX2plus.TabIndex = 2;
      this.tabPageMSX2plus.Text = "MSX2plus";
      this.tabPageMSX2plus.UseVisualStyleBackColor = true;
      // 
      // listBoxGamesMSX2plus
      // 
      this.listBoxGamesMSX2plus.Dock = System.Windows.Forms.DockStyle.Fill;
      this.listBoxGamesMSX2plus.FormattingEnabled = true;
      this.listBoxGamesMSX2plus.Location = new System.Drawing.Point(0, 0);
      this.listBoxGamesMSX2plus.Name = "listBoxGamesMSX2plus";
      this.listBoxGamesMSX2plus.ScrollAlwaysVisible = true;
      this.listBoxGamesMSX2plus.Size = new System.Drawing.Size(542, 144);
      this.listBoxGamesMSX2plus.Sorted = true;
      this.listBoxGamesMSX2plus.TabIndex = 3;
      this.listBoxGamesMSX2plus.SelectedIndexChanged += new System.EventHandler(this.listBoxGames_SelectedIndexChanged);
      // 
      // tabPageTurboR
      // 
      this.tabPageTurboR.Controls.Add(this.listBoxGamesTurbor);
      this.tabPageTurboR.Location = new System.Drawing.Point(4, 22);
      this.tabPageTurboR.Name = "tabPageTurboR";
      this.tabPageTurboR.Size = new System.Drawing.Size(542, 144);
      this.tabPageTurboR.TabIndex = 3;
      this.tabPageTurboR.Text = "TurboR";
      this.tabPageTurboR.UseVisualStyleBackColor = true;
      // 
      // listBoxGamesTurbor
      // 
      this.listBoxGamesTurbor.Dock = System.Windows.Forms.DockStyle.Fill;
      this.listBoxGamesTurbor.FormattingEnabled = true;
      this.listBoxGamesTurbor.Location = new System.Drawing.Point(0, 0);
      this.listBoxGamesTurbor.Name = "listBoxGamesTurbor";
      this.listBoxGamesTurbor.ScrollAlwaysVisible = true;
      this.listBoxGamesTurbor.Size = new System.Drawing.Size(542, 144);
      this.listBoxGamesTurbor.Sorted = true;
      this.listBoxGamesTurbor.TabIndex = 3;
      this.listBoxGamesTurbor.SelectedIndexChanged += new System.EventHandler(this.listBoxGames_SelectedIndexChanged);
      // 
      // tabPageSearch
      // 
      this.tabPageSearch.Controls.Add(this.cmbBoxInfoType);
      this.tabPageSearch.Controls.Add(this.comboBoxSearchAllGames);
      this.tabPageSearch.Controls.Add(this.dataGridViewSearchGames);
      this.tabPageSearch.Controls.Add(this.label5);
      this.tabPageSearch.Controls.Add(this.txtSearchInAllGames);
      this.tabPageSearch.Location = new System.Drawing.Point(4, 22);
      this.tabPageSearch.Name = "tabPageSearch";
      this.tabPageSearch.Size = new System.Drawing.Size(542, 144);
      this.tabPageSearch.TabIndex = 4;
      this.tabPageSearch.Text = "Search Game";
      this.tabPageSearch.UseVisualStyleBackColor = true;
      // 
      // cmbBoxInfoType
      // 
      this.cmbBoxInfoType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.cmbBoxInfoType.FormattingEnabled = true;
      this.cmbBoxInfoType.Items.AddRange(new object[] {
            "Description",
            "Developer",
            "Favorite",
            "Genre",
            "Name",
            "Players",
            "Publisher",
            "Release date"});
      this.cmbBoxInfoType.Location = new System.Drawing.Point(51, 8);
      this.cmbBoxInfoType.Name = "cmbBoxInfoType";
      this.cmbBoxInfoType.Size = new System.Drawing.Size(121, 21);
      this.cmbBoxInfoType.TabIndex = 13;
      // 
      // comboBoxSearchAllGames
      // 
      this.comboBoxSearchAllGames.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.comboBoxSearchAllGames.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
      this.comboBoxSearchAllGames.FormattingEnabled = true;
      this.comboBoxSearchAllGames.Items.AddRange(new object[] {
            "Starts with",
            "Contains"});
      this.comboBoxSearchAllGames.Location = new System.Drawing.Point(421, 8);
      this.comboBoxSearchAllGames.Name = "comboBoxSearchAllGames";
      this.comboBoxSearchAllGames.Size = new System.Drawing.Size(118, 21);
      this.comboBoxSearchAllGames.TabIndex = 12;
      this.comboBoxSearchAllGames.SelectedIndexChanged += new System.EventHandler(this.comboBoxSearchAllGames_SelectedIndexChanged);
      // 
      // dataGridViewSearchGames
      // 
      this.dataGridViewSearchGames.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.dataGridViewSearchGames.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.DisplayedCells;
      this.dataGridViewSearchGames.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.DisplayedCells;
      this.dataGridViewSearchGames.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
      this.dataGridViewSearchGames.Location = new System.Drawing.Point(0, 34);
      this.dataGridViewSearchGames.MultiSelect = false;
      this.dataGridViewSearchGames.Name = "dataGridViewSearchGames";
      this.dataGridViewSearchGames.ReadOnly = true;
      this.dataGridViewSearchGames.RowHeadersVisible = false;
      this.dataGridViewSearchGames.Size = new System.Drawing.Size(542, 110);
      this.dataGridViewSearchGames.TabIndex = 0;
      this.dataGridViewSearchGames.CellMouseDoubleClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewSearchGames_CellMouseDoubleClick);
      this.dataGridViewSearchGames.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dataGridViewSearchGames_ColumnHeaderMouseClick);
      // 
      // label5
      // 
      this.label5.AutoSize = true;
      this.label5.Location = new System.Drawing.Point(4, 11);
      this.label5.Name = "label5";
      this.label5.Size = new System.Drawing.Size(41, 13);
      this.label5.TabIndex = 11;
      this.label5.Text = "Search";
      // 
      // txtSearchInAllGames
      // 
      this.txtSearchInAllGames.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.txtSearchInAllGames.Location = new System.Drawing.Point(178, 8);
      this.txtSearchInAllGames.Name = "txtSearchInAllGames";
      this.txtSearchInAllGames.Size = new System.Drawing.Size(237, 20);
      this.txtSearchInAllGames.TabIndex = 10;
      this.txtSearchInAllGames.TextChanged += new System.EventHandler(this.txtSearchInAllGames_TextChanged);
      // 
      // labelNumber
      // 
      this.labelNumber.AutoSize = true;
      this.labelNumber.Location = new System.Drawing.Point(428, 92);
      this.labelNumber.Name = "labelNumber";
      this.labelNumber.Size = new System.Drawing.Size(95, 13);
      this.labelNumber.TabIndex = 3;
      this.labelNumber.Text = "Number of Games:";
      // 
      // groupBoxMedia
      // 
      this.groupBoxMedia.Controls.Add(this.radioButtonCas);
      this.groupBoxMedia.Controls.Add(this.radioButtonMultiDisk);
      this.groupBoxMedia.Controls.Add(this.radioButtonDiskRom);
      this.groupBoxMedia.Location = new System.Drawing.Point(6, 57);
      this.groupBoxMedia.Name = "groupBoxMedia";
      this.groupBoxMedia.Size = new System.Drawing.Size(170, 48);
      this.groupBoxMedia.TabIndex = 0;
      this.groupBoxMedia.TabStop = false;
      this.groupBoxMedia.Text = "Media";
      // 
      // radioButtonCas
      // 
      this.radioButtonCas.AutoSize = true;
      this.radioButtonCas.Image = global::MsxMiniManager.Properties.Resources.cassette;
      this.radioButtonCas.Location = new System.Drawing.Point(6, 19);
      this.radioButtonCas.Name = "radioButtonCas";
      this.radioButtonCas.Size = new System.Drawing.Size(33, 19);
      this.radioButtonCas.TabIndex = 0;
      this.toolTippies.SetToolTip(this.radioButtonCas, "Cassette games");
      this.radioButtonCas.UseVisualStyleBackColor = true;
      this.radioButtonCas.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
      // 
      // radioButtonMultiDisk
      // 
      this.radioButtonMultiDisk.AutoSize = true;
      this.radioButtonMultiDisk.Image = global::MsxMiniManager.Properties.Resources.multi_disk;
      this.radioButtonMultiDisk.Location = new System.Drawing.Point(121, 19);
      this.radioButtonMultiDisk.Name = "radioButtonMultiDisk";
      this.radioButtonMultiDisk.Size = new System.Drawing.Size(38, 19);
      this.radioButtonMultiDisk.TabIndex = 2;
      this.toolTippies.SetToolTip(this.radioButtonMultiDisk, "Multi disk games");
      this.radioButtonMultiDisk.UseVisualStyleBackColor = true;
      this.radioButtonMultiDisk.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
      // 
      // radioButtonDiskRom
      // 
      this.radioButtonDiskRom.AutoSize = true;
      this.radioButtonDiskRom.Checked = true;
      this.radioButtonDiskRom.Image = global::MsxMiniManager.Properties.Resources.disk_rom;
      this.radioButtonDiskRom.Location = new System.Drawing.Point(54, 19);
      this.radioButtonDiskRom.Name = "radioButtonDiskRom";
      this.radioButtonDiskRom.Size = new System.Drawing.Size(61, 19);
      this.radioButtonDiskRom.TabIndex = 1;
      this.radioButtonDiskRom.TabStop = true;
      this.toolTippies.SetToolTip(this.radioButtonDiskRom, "Disk/rom games");
      this.radioButtonDiskRom.UseVisualStyleBackColor = true;
      this.radioButtonDiskRom.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
      // 
      // btnChangesToMini
      // 
      this.btnChangesToMini.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnChangesToMini.BackColor = System.Drawing.Color.Salmon;
      this.btnChangesToMini.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.btnChangesToMini.Image = ((System.Drawing.Image)(resources.GetObject("btnChangesToMini.Image")));
      this.btnChangesToMini.Location = new System.Drawing.Point(454, 479);
      this.btnChangesToMini.Name = "btnChangesToMini";
      this.btnChangesToMini.Size = new System.Drawing.Size(102, 49);
      this.btnChangesToMini.TabIndex = 6;
      this.toolTippies.SetToolTip(this.btnChangesToMini, "Copy changes to MSX Mini replica");
      this.btnChangesToMini.UseVisualStyleBackColor = false;
      this.btnChangesToMini.Click += new System.EventHandler(this.Button_Click);
      // 
      // btnChangeGame
      // 
      this.btnChangeGame.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnChangeGame.Image = global::MsxMiniManager.Properties.Resources.ButtonImage_Change;
      this.btnChangeGame.Location = new System.Drawing.Point(344, 479);
      this.btnChangeGame.Name = "btnChangeGame";
      this.btnChangeGame.Size = new System.Drawing.Size(49, 49);
      this.btnChangeGame.TabIndex = 4;
      this.toolTippies.SetToolTip(this.btnChangeGame, "Change game data");
      this.btnChangeGame.UseVisualStyleBackColor = true;
      this.btnChangeGame.Click += new System.EventHandler(this.Button_Click);
      // 
      // btnDeleteGame
      // 
      this.btnDeleteGame.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnDeleteGame.Image = global::MsxMiniManager.Properties.Resources.ButtonImage_Delete;
      this.btnDeleteGame.Location = new System.Drawing.Point(399, 479);
      this.btnDeleteGame.Name = "btnDeleteGame";
      this.btnDeleteGame.Size = new System.Drawing.Size(49, 49);
      this.btnDeleteGame.TabIndex = 5;
      this.toolTippies.SetToolTip(this.btnDeleteGame, "Delete Game");
      this.btnDeleteGame.UseVisualStyleBackColor = true;
      this.btnDeleteGame.Click += new System.EventHandler(this.Button_Click);
      // 
      // pictureBoxTurboR
      // 
      this.pictureBoxTurboR.Image = global::MsxMiniManager.Properties.Resources.TurboR_off;
      this.pictureBoxTurboR.Location = new System.Drawing.Point(431, 6);
      this.pictureBoxTurboR.Name = "pictureBoxTurboR";
      this.pictureBoxTurboR.Size = new System.Drawing.Size(125, 45);
      this.pictureBoxTurboR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBoxTurboR.TabIndex = 4;
      this.pictureBoxTurboR.TabStop = false;
      this.toolTippies.SetToolTip(this.pictureBoxTurboR, "Select Turbo R games");
      this.pictureBoxTurboR.Click += new System.EventHandler(this.pictureBox_Click);
      // 
      // pictureBoxMSX2plus
      // 
      this.pictureBoxMSX2plus.Image = global::MsxMiniManager.Properties.Resources.MSX2plus_logo_off;
      this.pictureBoxMSX2plus.Location = new System.Drawing.Point(268, 6);
      this.pictureBoxMSX2plus.Name = "pictureBoxMSX2plus";
      this.pictureBoxMSX2plus.Size = new System.Drawing.Size(157, 45);
      this.pictureBoxMSX2plus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBoxMSX2plus.TabIndex = 3;
      this.pictureBoxMSX2plus.TabStop = false;
      this.toolTippies.SetToolTip(this.pictureBoxMSX2plus, "Select MSX2+ games");
      this.pictureBoxMSX2plus.Click += new System.EventHandler(this.pictureBox_Click);
      // 
      // pictureBoxMSX2
      // 
      this.pictureBoxMSX2.Image = global::MsxMiniManager.Properties.Resources.MSX2_logo_off;
      this.pictureBoxMSX2.Location = new System.Drawing.Point(127, 6);
      this.pictureBoxMSX2.Name = "pictureBoxMSX2";
      this.pictureBoxMSX2.Size = new System.Drawing.Size(135, 45);
      this.pictureBoxMSX2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBoxMSX2.TabIndex = 2;
      this.pictureBoxMSX2.TabStop = false;
      this.toolTippies.SetToolTip(this.pictureBoxMSX2, "Select MSX2 games");
      this.pictureBoxMSX2.Click += new System.EventHandler(this.pictureBox_Click);
      // 
      // pictureBoxMSX
      // 
      this.pictureBoxMSX.Image = global::MsxMiniManager.Properties.Resources.MSX_logo_off;
      this.pictureBoxMSX.Location = new System.Drawing.Point(6, 6);
      this.pictureBoxMSX.Name = "pictureBoxMSX";
      this.pictureBoxMSX.Size = new System.Drawing.Size(115, 45);
      this.pictureBoxMSX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.pictureBoxMSX.TabIndex = 1;
      this.pictureBoxMSX.TabStop = false;
      this.toolTippies.SetToolTip(this.pictureBoxMSX, "Select MSX games");
      this.pictureBoxMSX.Click += new System.EventHandler(this.pictureBox_Click);
      // 
      // gameInformationBrowse
      // 
      this.gameInformationBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gameInformationBrowse.Location = new System.Drawing.Point(6, 280);
      this.gameInformationBrowse.Name = "gameInformationBrowse";
      this.gameInformationBrowse.Size = new System.Drawing.Size(553, 200);
      this.gameInformationBrowse.TabIndex = 4;
      // 
      // tabPageCopy
      // 
      this.tabPageCopy.Controls.Add(this.checkBoxCopyToMini);
      this.tabPageCopy.Controls.Add(this.groupBoxGameType);
      this.tabPageCopy.Controls.Add(this.txtGameLoc);
      this.tabPageCopy.Controls.Add(this.groupBoxSystem);
      this.tabPageCopy.Controls.Add(this.groupBoxMusic);
      this.tabPageCopy.Controls.Add(this.btnBulkImport);
      this.tabPageCopy.Controls.Add(this.btnCopy);
      this.tabPageCopy.Controls.Add(this.btnUp);
      this.tabPageCopy.Controls.Add(this.btnDown);
      this.tabPageCopy.Controls.Add(this.btnLoadGame);
      this.tabPageCopy.Controls.Add(this.gameInformationCopy);
      this.tabPageCopy.Controls.Add(this.listBoxNewGame);
      this.tabPageCopy.Location = new System.Drawing.Point(4, 22);
      this.tabPageCopy.Name = "tabPageCopy";
      this.tabPageCopy.Padding = new System.Windows.Forms.Padding(3);
      this.tabPageCopy.Size = new System.Drawing.Size(562, 532);
      this.tabPageCopy.TabIndex = 1;
      this.tabPageCopy.Text = "Copy Games";
      this.tabPageCopy.UseVisualStyleBackColor = true;
      // 
      // checkBoxCopyToMini
      // 
      this.checkBoxCopyToMini.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.checkBoxCopyToMini.AutoSize = true;
      this.checkBoxCopyToMini.Checked = true;
      this.checkBoxCopyToMini.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBoxCopyToMini.Location = new System.Drawing.Point(450, 457);
      this.checkBoxCopyToMini.Name = "checkBoxCopyToMini";
      this.checkBoxCopyToMini.Size = new System.Drawing.Size(106, 17);
      this.checkBoxCopyToMini.TabIndex = 9;
      this.checkBoxCopyToMini.TabStop = false;
      this.checkBoxCopyToMini.Text = "Copy to Msx Mini";
      this.checkBoxCopyToMini.UseVisualStyleBackColor = true;
      this.checkBoxCopyToMini.Visible = false;
      // 
      // groupBoxGameType
      // 
      this.groupBoxGameType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.groupBoxGameType.Controls.Add(this.picBoxTurboR);
      this.groupBoxGameType.Controls.Add(this.picBoxMSX2plus);
      this.groupBoxGameType.Controls.Add(this.picBoxMSX2);
      this.groupBoxGameType.Controls.Add(this.picBoxMSX);
      this.groupBoxGameType.Location = new System.Drawing.Point(6, 168);
      this.groupBoxGameType.Name = "groupBoxGameType";
      this.groupBoxGameType.Size = new System.Drawing.Size(550, 52);
      this.groupBoxGameType.TabIndex = 5;
      this.groupBoxGameType.TabStop = false;
      this.groupBoxGameType.Text = "Select kind of Game";
      // 
      // picBoxTurboR
      // 
      this.picBoxTurboR.Image = global::MsxMiniManager.Properties.Resources.TurboR_off;
      this.picBoxTurboR.Location = new System.Drawing.Point(451, 16);
      this.picBoxTurboR.Name = "picBoxTurboR";
      this.picBoxTurboR.Size = new System.Drawing.Size(93, 33);
      this.picBoxTurboR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.picBoxTurboR.TabIndex = 10;
      this.picBoxTurboR.TabStop = false;
      this.toolTippies.SetToolTip(this.picBoxTurboR, "Select gametype TurboR");
      this.picBoxTurboR.Click += new System.EventHandler(this.pictureBox_Click);
      // 
      // picBoxMSX2plus
      // 
      this.picBoxMSX2plus.Image = global::MsxMiniManager.Properties.Resources.MSX2plus_logo_off;
      this.picBoxMSX2plus.Location = new System.Drawing.Point(291, 16);
      this.picBoxMSX2plus.Name = "picBoxMSX2plus";
      this.picBoxMSX2plus.Size = new System.Drawing.Size(117, 33);
      this.picBoxMSX2plus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.picBoxMSX2plus.TabIndex = 10;
      this.picBoxMSX2plus.TabStop = false;
      this.toolTippies.SetToolTip(this.picBoxMSX2plus, "Select gametype MSX2+");
      this.picBoxMSX2plus.Click += new System.EventHandler(this.pictureBox_Click);
      // 
      // picBoxMSX2
      // 
      this.picBoxMSX2.Image = global::MsxMiniManager.Properties.Resources.MSX2_logo_off;
      this.picBoxMSX2.Location = new System.Drawing.Point(142, 16);
      this.picBoxMSX2.Name = "picBoxMSX2";
      this.picBoxMSX2.Size = new System.Drawing.Size(101, 33);
      this.picBoxMSX2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.picBoxMSX2.TabIndex = 10;
      this.picBoxMSX2.TabStop = false;
      this.toolTippies.SetToolTip(this.picBoxMSX2, "Select gametype MSX2");
      this.picBoxMSX2.Click += new System.EventHandler(this.pictureBox_Click);
      // 
      // picBoxMSX
      // 
      this.picBoxMSX.Image = global::MsxMiniManager.Properties.Resources.MSX_logo_off;
      this.picBoxMSX.Location = new System.Drawing.Point(6, 16);
      this.picBoxMSX.Name = "picBoxMSX";
      this.picBoxMSX.Size = new System.Drawing.Size(86, 33);
      this.picBoxMSX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.picBoxMSX.TabIndex = 10;
      this.picBoxMSX.TabStop = false;
      this.toolTippies.SetToolTip(this.picBoxMSX, "Select gametype MSX");
      this.picBoxMSX.Click += new System.EventHandler(this.pictureBox_Click);
      // 
      // txtGameLoc
      // 
      this.txtGameLoc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.txtGameLoc.Location = new System.Drawing.Point(6, 6);
      this.txtGameLoc.Name = "txtGameLoc";
      this.txtGameLoc.Size = new System.Drawing.Size(512, 20);
      this.txtGameLoc.TabIndex = 0;
      // 
      // groupBoxSystem
      // 
      this.groupBoxSystem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.groupBoxSystem.Controls.Add(this.picBoxCopyMSX);
      this.groupBoxSystem.Controls.Add(this.picBoxCopyMSX2plus);
      this.groupBoxSystem.Controls.Add(this.checkBoxMSX);
      this.groupBoxSystem.Controls.Add(this.checkBoxMSX2plus);
      this.groupBoxSystem.Controls.Add(this.checkBoxMSX2);
      this.groupBoxSystem.Controls.Add(this.picBoxCopyTurboR);
      this.groupBoxSystem.Controls.Add(this.picBoxCopyMSX2);
      this.groupBoxSystem.Controls.Add(this.checkBoxTurboR);
      this.groupBoxSystem.Location = new System.Drawing.Point(12, 473);
      this.groupBoxSystem.Name = "groupBoxSystem";
      this.groupBoxSystem.Size = new System.Drawing.Size(402, 53);
      this.groupBoxSystem.TabIndex = 8;
      this.groupBoxSystem.TabStop = false;
      this.groupBoxSystem.Text = "Choose System to Copy to";
      // 
      // picBoxCopyMSX
      // 
      this.picBoxCopyMSX.Image = global::MsxMiniManager.Properties.Resources.MSX_logo;
      this.picBoxCopyMSX.Location = new System.Drawing.Point(27, 23);
      this.picBoxCopyMSX.Name = "picBoxCopyMSX";
      this.picBoxCopyMSX.Size = new System.Drawing.Size(57, 22);
      this.picBoxCopyMSX.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.picBoxCopyMSX.TabIndex = 3;
      this.picBoxCopyMSX.TabStop = false;
      this.toolTippies.SetToolTip(this.picBoxCopyMSX, "Select  destination type MSX");
      this.picBoxCopyMSX.Click += new System.EventHandler(this.pictureBox_Click);
      // 
      // picBoxCopyMSX2plus
      // 
      this.picBoxCopyMSX2plus.Image = global::MsxMiniManager.Properties.Resources.MSX2plus_logo;
      this.picBoxCopyMSX2plus.Location = new System.Drawing.Point(219, 23);
      this.picBoxCopyMSX2plus.Name = "picBoxCopyMSX2plus";
      this.picBoxCopyMSX2plus.Size = new System.Drawing.Size(78, 22);
      this.picBoxCopyMSX2plus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.picBoxCopyMSX2plus.TabIndex = 9;
      this.picBoxCopyMSX2plus.TabStop = false;
      this.toolTippies.SetToolTip(this.picBoxCopyMSX2plus, "Select  destination type MSX2+");
      this.picBoxCopyMSX2plus.Click += new System.EventHandler(this.pictureBox_Click);
      // 
      // checkBoxMSX
      // 
      this.checkBoxMSX.AutoSize = true;
      this.checkBoxMSX.Checked = true;
      this.checkBoxMSX.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBoxMSX.Location = new System.Drawing.Point(6, 27);
      this.checkBoxMSX.Name = "checkBoxMSX";
      this.checkBoxMSX.Size = new System.Drawing.Size(15, 14);
      this.checkBoxMSX.TabIndex = 0;
      this.checkBoxMSX.UseVisualStyleBackColor = true;
      this.checkBoxMSX.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
      // 
      // checkBoxMSX2plus
      // 
      this.checkBoxMSX2plus.AutoSize = true;
      this.checkBoxMSX2plus.Checked = true;
      this.checkBoxMSX2plus.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBoxMSX2plus.Location = new System.Drawing.Point(200, 27);
      this.checkBoxMSX2plus.Name = "checkBoxMSX2plus";
      this.checkBoxMSX2plus.Size = new System.Drawing.Size(15, 14);
      this.checkBoxMSX2plus.TabIndex = 2;
      this.checkBoxMSX2plus.UseVisualStyleBackColor = true;
      this.checkBoxMSX2plus.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
      // 
      // checkBoxMSX2
      // 
      this.checkBoxMSX2.AutoSize = true;
      this.checkBoxMSX2.Checked = true;
      this.checkBoxMSX2.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBoxMSX2.Location = new System.Drawing.Point(96, 27);
      this.checkBoxMSX2.Name = "checkBoxMSX2";
      this.checkBoxMSX2.Size = new System.Drawing.Size(15, 14);
      this.checkBoxMSX2.TabIndex = 1;
      this.checkBoxMSX2.UseVisualStyleBackColor = true;
      this.checkBoxMSX2.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
      // 
      // picBoxCopyTurboR
      // 
      this.picBoxCopyTurboR.Image = global::MsxMiniManager.Properties.Resources.TurboR;
      this.picBoxCopyTurboR.Location = new System.Drawing.Point(334, 23);
      this.picBoxCopyTurboR.Name = "picBoxCopyTurboR";
      this.picBoxCopyTurboR.Size = new System.Drawing.Size(62, 22);
      this.picBoxCopyTurboR.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.picBoxCopyTurboR.TabIndex = 7;
      this.picBoxCopyTurboR.TabStop = false;
      this.toolTippies.SetToolTip(this.picBoxCopyTurboR, "Select  destination type TurboR");
      this.picBoxCopyTurboR.Click += new System.EventHandler(this.pictureBox_Click);
      // 
      // picBoxCopyMSX2
      // 
      this.picBoxCopyMSX2.Image = global::MsxMiniManager.Properties.Resources.MSX2_logo;
      this.picBoxCopyMSX2.Location = new System.Drawing.Point(117, 23);
      this.picBoxCopyMSX2.Name = "picBoxCopyMSX2";
      this.picBoxCopyMSX2.Size = new System.Drawing.Size(67, 22);
      this.picBoxCopyMSX2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
      this.picBoxCopyMSX2.TabIndex = 5;
      this.picBoxCopyMSX2.TabStop = false;
      this.toolTippies.SetToolTip(this.picBoxCopyMSX2, "Select  destination type MSX2");
      this.picBoxCopyMSX2.Click += new System.EventHandler(this.pictureBox_Click);
      // 
      // checkBoxTurboR
      // 
      this.checkBoxTurboR.AutoSize = true;
      this.checkBoxTurboR.Checked = true;
      this.checkBoxTurboR.CheckState = System.Windows.Forms.CheckState.Checked;
      this.checkBoxTurboR.Location = new System.Drawing.Point(312, 27);
      this.checkBoxTurboR.Name = "checkBoxTurboR";
      this.checkBoxTurboR.Size = new System.Drawing.Size(15, 14);
      this.checkBoxTurboR.TabIndex = 3;
      this.checkBoxTurboR.UseVisualStyleBackColor = true;
      this.checkBoxTurboR.CheckedChanged += new System.EventHandler(this.checkBox_CheckedChanged);
      // 
      // groupBoxMusic
      // 
      this.groupBoxMusic.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.groupBoxMusic.Controls.Add(this.radioButtonMoon);
      this.groupBoxMusic.Controls.Add(this.radioButtonAudio);
      this.groupBoxMusic.Controls.Add(this.radioButtonPSG);
      this.groupBoxMusic.Location = new System.Drawing.Point(12, 418);
      this.groupBoxMusic.Name = "groupBoxMusic";
      this.groupBoxMusic.Size = new System.Drawing.Size(343, 49);
      this.groupBoxMusic.TabIndex = 7;
      this.groupBoxMusic.TabStop = false;
      this.groupBoxMusic.Text = "Music";
      // 
      // radioButtonMoon
      // 
      this.radioButtonMoon.AutoSize = true;
      this.radioButtonMoon.Location = new System.Drawing.Point(247, 19);
      this.radioButtonMoon.Name = "radioButtonMoon";
      this.radioButtonMoon.Size = new System.Drawing.Size(81, 17);
      this.radioButtonMoon.TabIndex = 2;
      this.radioButtonMoon.Text = "Moonsound";
      this.radioButtonMoon.UseVisualStyleBackColor = true;
      this.radioButtonMoon.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
      // 
      // radioButtonAudio
      // 
      this.radioButtonAudio.AutoSize = true;
      this.radioButtonAudio.Location = new System.Drawing.Point(163, 19);
      this.radioButtonAudio.Name = "radioButtonAudio";
      this.radioButtonAudio.Size = new System.Drawing.Size(78, 17);
      this.radioButtonAudio.TabIndex = 1;
      this.radioButtonAudio.Text = "MSX Audio";
      this.radioButtonAudio.UseVisualStyleBackColor = true;
      this.radioButtonAudio.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
      // 
      // radioButtonPSG
      // 
      this.radioButtonPSG.AutoSize = true;
      this.radioButtonPSG.Checked = true;
      this.radioButtonPSG.Location = new System.Drawing.Point(6, 19);
      this.radioButtonPSG.Name = "radioButtonPSG";
      this.radioButtonPSG.Size = new System.Drawing.Size(151, 17);
      this.radioButtonPSG.TabIndex = 0;
      this.radioButtonPSG.TabStop = true;
      this.radioButtonPSG.Text = "Psg/Scc/Fm-Pac (Default)";
      this.radioButtonPSG.UseVisualStyleBackColor = true;
      this.radioButtonPSG.CheckedChanged += new System.EventHandler(this.radioButton_CheckedChanged);
      // 
      // btnBulkImport
      // 
      this.btnBulkImport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnBulkImport.Image = global::MsxMiniManager.Properties.Resources.ButtonImage_Open;
      this.btnBulkImport.Location = new System.Drawing.Point(420, 496);
      this.btnBulkImport.Name = "btnBulkImport";
      this.btnBulkImport.Size = new System.Drawing.Size(32, 30);
      this.btnBulkImport.TabIndex = 10;
      this.btnBulkImport.TabStop = false;
      this.toolTippies.SetToolTip(this.btnBulkImport, "Bulk import games");
      this.btnBulkImport.UseVisualStyleBackColor = true;
      this.btnBulkImport.Visible = false;
      this.btnBulkImport.Click += new System.EventHandler(this.Button_Click);
      // 
      // btnCopy
      // 
      this.btnCopy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnCopy.BackColor = System.Drawing.Color.Salmon;
      this.btnCopy.Image = ((System.Drawing.Image)(resources.GetObject("btnCopy.Image")));
      this.btnCopy.Location = new System.Drawing.Point(454, 477);
      this.btnCopy.Name = "btnCopy";
      this.btnCopy.Size = new System.Drawing.Size(102, 49);
      this.btnCopy.TabIndex = 8;
      this.toolTippies.SetToolTip(this.btnCopy, "Copy new games to MSX Mini Replica");
      this.btnCopy.UseVisualStyleBackColor = false;
      this.btnCopy.Click += new System.EventHandler(this.Button_Click);
      // 
      // btnUp
      // 
      this.btnUp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnUp.Image = global::MsxMiniManager.Properties.Resources.ButtonImage_ArrowUp;
      this.btnUp.Location = new System.Drawing.Point(524, 100);
      this.btnUp.Name = "btnUp";
      this.btnUp.Size = new System.Drawing.Size(32, 30);
      this.btnUp.TabIndex = 3;
      this.toolTippies.SetToolTip(this.btnUp, "Selected item up");
      this.btnUp.UseVisualStyleBackColor = true;
      this.btnUp.Click += new System.EventHandler(this.Button_Click);
      // 
      // btnDown
      // 
      this.btnDown.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
      this.btnDown.Image = global::MsxMiniManager.Properties.Resources.ButtonImage_ArrowDown;
      this.btnDown.Location = new System.Drawing.Point(524, 136);
      this.btnDown.Name = "btnDown";
      this.btnDown.Size = new System.Drawing.Size(32, 30);
      this.btnDown.TabIndex = 4;
      this.toolTippies.SetToolTip(this.btnDown, "Selected item down");
      this.btnDown.UseVisualStyleBackColor = true;
      this.btnDown.Click += new System.EventHandler(this.Button_Click);
      // 
      // btnLoadGame
      // 
      this.btnLoadGame.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
      this.btnLoadGame.Image = global::MsxMiniManager.Properties.Resources.ButtonImage_Open;
      this.btnLoadGame.Location = new System.Drawing.Point(524, 6);
      this.btnLoadGame.Name = "btnLoadGame";
      this.btnLoadGame.Size = new System.Drawing.Size(32, 30);
      this.btnLoadGame.TabIndex = 1;
      this.toolTippies.SetToolTip(this.btnLoadGame, "Browse Game location");
      this.btnLoadGame.UseVisualStyleBackColor = true;
      this.btnLoadGame.Click += new System.EventHandler(this.Button_Click);
      // 
      // gameInformationCopy
      // 
      this.gameInformationCopy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.gameInformationCopy.Location = new System.Drawing.Point(6, 218);
      this.gameInformationCopy.Name = "gameInformationCopy";
      this.gameInformationCopy.Size = new System.Drawing.Size(550, 197);
      this.gameInformationCopy.TabIndex = 6;
      // 
      // listBoxNewGame
      // 
      this.listBoxNewGame.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.listBoxNewGame.FormattingEnabled = true;
      this.listBoxNewGame.Location = new System.Drawing.Point(6, 32);
      this.listBoxNewGame.Name = "listBoxNewGame";
      this.listBoxNewGame.ScrollAlwaysVisible = true;
      this.listBoxNewGame.Size = new System.Drawing.Size(512, 134);
      this.listBoxNewGame.TabIndex = 2;
      // 
      // btnManual
      // 
      this.btnManual.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
      this.btnManual.Image = global::MsxMiniManager.Properties.Resources.ButtonImage_Manual;
      this.btnManual.Location = new System.Drawing.Point(12, 572);
      this.btnManual.Name = "btnManual";
      this.btnManual.Size = new System.Drawing.Size(32, 30);
      this.btnManual.TabIndex = 1;
      this.toolTippies.SetToolTip(this.btnManual, "Show manual");
      this.btnManual.UseVisualStyleBackColor = true;
      this.btnManual.Click += new System.EventHandler(this.Button_Click);
      // 
      // FrmMain
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(594, 611);
      this.Controls.Add(this.btnManual);
      this.Controls.Add(this.tabControl);
      this.Controls.Add(this.btnClose);
      this.DoubleBuffered = true;
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.MinimumSize = new System.Drawing.Size(610, 650);
      this.Name = "FrmMain";
      this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "MSX Mini Manager";
      this.LocationChanged += new System.EventHandler(this.FrmMain_LocationChanged);
      this.tabControl.ResumeLayout(false);
      this.tabPageMain.ResumeLayout(false);
      this.tabPageMain.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxLogo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxEmail)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMelveTra)).EndInit();
      this.groupBoxConnect.ResumeLayout(false);
      this.groupBoxConnect.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxConnect)).EndInit();
      this.tabPageBrowse.ResumeLayout(false);
      this.tabPageBrowse.PerformLayout();
      this.tabControlGames.ResumeLayout(false);
      this.tabPageMSX.ResumeLayout(false);
      this.tabPageMSX2.ResumeLayout(false);
      this.tabPageMSX2plus.ResumeLayout(false);
      this.tabPageTurboR.ResumeLayout(false);
      this.tabPageSearch.ResumeLayout(false);
      this.tabPageSearch.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.dataGridViewSearchGames)).EndInit();
      this.groupBoxMedia.ResumeLayout(false);
      this.groupBoxMedia.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxTurboR)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMSX2plus)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMSX2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBoxMSX)).EndInit();
      this.tabPageCopy.ResumeLayout(false);
      this.tabPageCopy.PerformLayout();
      this.groupBoxGameType.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.picBoxTurboR)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxMSX2plus)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxMSX2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxMSX)).EndInit();
      this.groupBoxSystem.ResumeLayout(false);
      this.groupBoxSystem.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCopyMSX)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCopyMSX2plus)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCopyTurboR)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.picBoxCopyMSX2)).EndInit();
      this.groupBoxMusic.ResumeLayout(false);
      this.groupBoxMusic.PerformLayout();
      this.ResumeLayout(false);

    }

    #endregion

    private System.Windows.Forms.Button btnClose;
    private System.Windows.Forms.TabControl tabControl;
    private System.Windows.Forms.TabPage tabPageBrowse;
    private System.Windows.Forms.PictureBox pictureBoxTurboR;
    private System.Windows.Forms.PictureBox pictureBoxMSX2plus;
    private System.Windows.Forms.PictureBox pictureBoxMSX2;
    private System.Windows.Forms.PictureBox pictureBoxMSX;
    private System.Windows.Forms.ListBox listBoxGamesMSX;
    private System.Windows.Forms.GroupBox groupBoxMedia;
    private System.Windows.Forms.RadioButton radioButtonCas;
    private System.Windows.Forms.RadioButton radioButtonMultiDisk;
    private System.Windows.Forms.RadioButton radioButtonDiskRom;
    private System.Windows.Forms.Label labelNumber;
    private System.Windows.Forms.TabPage tabPageMain;
    private System.Windows.Forms.GroupBox groupBoxConnect;
    private System.Windows.Forms.TextBox txtConnectIP;
    private System.Windows.Forms.RadioButton radioButtonIPaddress;
    private System.Windows.Forms.RadioButton radioButtonConRetropie;
    private System.Windows.Forms.PictureBox pictureBoxConnect;
    private System.Windows.Forms.ToolTip toolTippies;
    private System.Windows.Forms.Button btnManual;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.PictureBox pictureBoxEmail;
    private System.Windows.Forms.PictureBox pictureBoxMelveTra;
    private System.Windows.Forms.TextBox txtBoxInfo;
    private System.Windows.Forms.TabControl tabControlGames;
    private System.Windows.Forms.TabPage tabPageMSX;
    private System.Windows.Forms.TabPage tabPageMSX2plus;
    private System.Windows.Forms.TabPage tabPageTurboR;
    private System.Windows.Forms.TabPage tabPageMSX2;
    private System.Windows.Forms.ListBox listBoxGamesMSX2;
    private System.Windows.Forms.ListBox listBoxGamesMSX2plus;
    private System.Windows.Forms.ListBox listBoxGamesTurbor;
    private GameInformation gameInformationBrowse;
    private System.Windows.Forms.TabPage tabPageCopy;
    private MsxMiniManager.GameInformation gameInformationCopy;
    private System.Windows.Forms.GroupBox groupBoxGameType;
    private System.Windows.Forms.PictureBox picBoxTurboR;
    private System.Windows.Forms.PictureBox picBoxMSX2plus;
    private System.Windows.Forms.PictureBox picBoxMSX2;
    private System.Windows.Forms.PictureBox picBoxMSX;
    private System.Windows.Forms.Button btnCopy;
    private System.Windows.Forms.TextBox txtGameLoc;
    private System.Windows.Forms.GroupBox groupBoxSystem;
    private System.Windows.Forms.PictureBox picBoxCopyMSX;
    private System.Windows.Forms.PictureBox picBoxCopyMSX2plus;
    private System.Windows.Forms.CheckBox checkBoxMSX;
    private System.Windows.Forms.CheckBox checkBoxMSX2plus;
    private System.Windows.Forms.CheckBox checkBoxMSX2;
    private System.Windows.Forms.PictureBox picBoxCopyTurboR;
    private System.Windows.Forms.PictureBox picBoxCopyMSX2;
    private System.Windows.Forms.CheckBox checkBoxTurboR;
    private System.Windows.Forms.GroupBox groupBoxMusic;
    private System.Windows.Forms.RadioButton radioButtonMoon;
    private System.Windows.Forms.RadioButton radioButtonAudio;
    private System.Windows.Forms.RadioButton radioButtonPSG;
    private System.Windows.Forms.Button btnUp;
    private System.Windows.Forms.Button btnDown;
    private System.Windows.Forms.Button btnLoadGame;
    private System.Windows.Forms.ListBox listBoxNewGame;
    private System.Windows.Forms.TextBox txtSearchGame;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Button btnChangeGame;
    private System.Windows.Forms.Button btnDeleteGame;
    private System.Windows.Forms.Button btnChangesToMini;
    private System.Windows.Forms.Button btnBulkImport;
    private System.Windows.Forms.CheckBox checkBoxCopyToMini;
    private System.Windows.Forms.CheckBox checkBoxCopyFilesOnStart;
    private System.Windows.Forms.CheckBox checkBoxWorkLocal;
    private System.Windows.Forms.ComboBox comboBoxSearch;
    private System.Windows.Forms.TabPage tabPageSearch;
    private System.Windows.Forms.PictureBox pictureBoxLogo;
    private System.Windows.Forms.Label labelVersie;
    private System.Windows.Forms.DataGridView dataGridViewSearchGames;
    private System.Windows.Forms.ComboBox cmbBoxInfoType;
    private System.Windows.Forms.ComboBox comboBoxSearchAllGames;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.TextBox txtSearchInAllGames;
    private System.Windows.Forms.Button btnDeleteLastPlayed;
    private System.Windows.Forms.CheckBox checkBoxShowMessages;
  }
}
