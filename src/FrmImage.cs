using System;
using System.IO;
using System.Windows.Forms;

namespace MsxMiniManager
{
  /// <summary>
  /// Lets the user pick the image of a game; ImageName holds the chosen path after OK.
  /// </summary>
  public partial class FrmImage : Form
  {
    public string ImageName { get; private set; }

    public FrmImage(string gameName, string currentImage)
    {
      InitializeComponent();
      Text = "Image for " + gameName;
      ShowImage(currentImage);
    }

    private void ShowImage(string image)
    {
      txtImage.Text = image;
      // Only a local image file has a preview; a path on the Mini shows none.
      pictureBoxImage.ImageLocation = File.Exists(image) ? image : null;
    }

    private void Button_Click(object sender, EventArgs e)
    {
      Button btn = sender as Button;
      if (btn == null) return;

      switch (btn.Name)
      {
        case "btnBrowse":
          OpenFileDialog dialog = new OpenFileDialog();
          dialog.Filter = "Image files (*.png, *.jpg, *.gif, *.bmp) | *.png; *.jpg; *.jpeg; *.gif; *.bmp";
          dialog.Title = "Select the image of the game";
          if (dialog.ShowDialog() == DialogResult.OK)
            ShowImage(dialog.FileName);
          break;

        case "btnOk":
          ImageName = txtImage.Text;
          break;
      }
    }
  }
}
