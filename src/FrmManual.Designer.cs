namespace MsxMiniManager
{
  partial class FrmManual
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
      this.txtManual = new System.Windows.Forms.TextBox();
      this.SuspendLayout();
      // 
      // txtManual
      // 
      this.txtManual.Dock = System.Windows.Forms.DockStyle.Fill;
      this.txtManual.Location = new System.Drawing.Point(0, 0);
      this.txtManual.Multiline = true;
      this.txtManual.Name = "txtManual";
      this.txtManual.ReadOnly = true;
      this.txtManual.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
      this.txtManual.Size = new System.Drawing.Size(310, 493);
      this.txtManual.TabIndex = 0;
      this.txtManual.TabStop = false;
      this.txtManual.Text = "QUICK STARTING MANUAL\r\n\r\n" +
    "CONNECTING\r\n" +
    "Turn the MSX Mini Replica on and let it join your network. On the Setup tab, choose 'Connect to MSX Mini (Default)', " +
    "or 'Connect to IP Address' and type the address that the Mini shows (Config menu -> show IP). " +
    "Click the connect picture: it turns green when the Mini's game lists are read, red when the Mini can't be reached.\r\n\r\n" +
    "COPY USING WIFI\r\n" +
    "The Manager copies over the network. In the Mini's Config menu, set up WiFi with your network's name and password " +
    "and check that the Mini shows an IP address. Your PC must be on the same network. " +
    "If the name RETROPIE is not found, connect by IP address.\r\n\r\n" +
    "BROWSING AND CHANGING GAMES\r\n" +
    "On the Browse Games tab, click a machine logo (MSX, MSX2, MSX2+, turbo R) and a media (Disk/ROM, Cassette, Multi-disk). " +
    "Select a game to see its information. Change the fields, the stars and Favorite, pick an image with the image button, " +
    "and press Change. 'Search Game' finds a game in the list that starts with or contains the text.\r\n\r\n" +
    "DELETING AND SAVING CHANGES TO THE MINI\r\n" +
    "Delete removes the selected game. Nothing changes on the Mini until you press 'Save changes to Mini': " +
    "then the game list is written, deleted games and their images are removed and new images are copied. " +
    "Then select 'Save metadata on exit is ON' and 'RESTART EMULATIONSTATION' in the Mini's START menu.\r\n\r\n" +
    "SEARCHING ALL GAMES\r\n" +
    "The Search Game tab searches the games of all machines by name, genre, favorite, release date and more. " +
    "Click a column header to sort, double-click a row to open the game in its machine's list.\r\n\r\n" +
    "COPYING NEW GAMES\r\n" +
    "On the Copy Games tab, load the game file, or all disks of a multi-disk game, and put the disks in order with Up and Down. " +
    "Select the kind of game (the machine it was made for), its music (Psg/Scc/Fm-Pac, MSX Audio needs an MSX2+ or turbo R, " +
    "Moonsound a turbo R) and the systems to copy it to. Fill in the game information and image, and press Copy.";
      // 
      // FrmManual
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(310, 493);
      this.Controls.Add(this.txtManual);
      this.Name = "FrmManual";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Msx Mini Manager - Manual";
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmManual_FormClosed);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.TextBox txtManual;
  }
}
