using MsxMiniManager.Properties;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace MsxMiniManager
{
  /// <summary>
  /// The quick starting manual. FrmMain opens one at a time and is told when it closes.
  /// </summary>
  public partial class FrmManual : Form
  {
    private readonly FrmMain frmMain;

    public FrmManual(FrmMain frmMain)
    {
      InitializeComponent();
      this.frmMain = frmMain;

      // FrmMain stores "x,y" on every move and tab change: the manual opens there.
      string[] pos = Settings.Default.Formlocation.Split(',');
      if (pos.Length == 2)
      {
        StartPosition = FormStartPosition.Manual;
        Location = new Point(Convert.ToInt32(pos[0]), Convert.ToInt32(pos[1]));
      }
    }

    private void FrmManual_FormClosed(object sender, FormClosedEventArgs e)
    {
      frmMain.ManualOpened = false;
    }
  }
}
