/*
 * Tests the search over all games. A field is chosen in cmbBoxInfoType and text is typed, and the
 * list bound to the results grid is read back. Header clicks then sort the results, and a
 * double-click opens a game.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace MsxMiniManager.Tests
{
  public class SearchAllTests : FormTest
  {
    [Fact]
    public void SearchAllGamesByFieldSortsAndOpensTheGameInItsMachine()
    {
      Connect();
      OpenTab(1);
      // Index 4 selects the page that holds the search controls used below.
      Get<TabControl>("tabControlGames").SelectedIndex = 4;
      var field = Get<ComboBox>("cmbBoxInfoType");
      var text = Get<TextBox>("txtSearchInAllGames");
      var grid = Get<DataGridView>("dataGridViewSearchGames");

      field.SelectedItem = "Genre";
      text.Text = "puz";
      // A partial text such as "puz" matches within the genre, and the order is the grid's own.
      Assert.Equal(new[] { "Old Timer", "Plus Puzzle", "Maze Master", "Color Clash" }, Found(grid));
      field.SelectedItem = "Favorite";
      text.Text = "true";
      // The grid's order for favourites is not fixed by this test, so the names are sorted first.
      Assert.Equal(new[] { "Space Hopper", "Night Driver" }, Found(grid).OrderByDescending(n => n));
      field.SelectedItem = "Release date";
      text.Text = "1985";
      Assert.Equal(new[] { "Space Hopper", "Rock Roller" }, Found(grid));

      field.SelectedItem = "Name";
      // With the second match option, "ss" finds the two names that contain it inside a word.
      Get<ComboBox>("comboBoxSearchAllGames").SelectedIndex = 1;
      text.Text = "ss";
      Assert.Equal(new[] { "Moon Mission", "Sky Fortress" }, Found(grid).OrderBy(n => n));

      // Row index -1 makes the event a click on the header of the column bound to Gamelist.
      int nameColumn = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "Gamelist").Index;
      var header = new DataGridViewCellMouseEventArgs(nameColumn, -1, 0, 0, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
      Call(Form, "dataGridViewSearchGames_ColumnHeaderMouseClick", grid, header);
      Assert.Equal(new[] { "Sky Fortress", "Moon Mission" }, Found(grid));
      // A second click on the same header reverses the order back to ascending.
      Call(Form, "dataGridViewSearchGames_ColumnHeaderMouseClick", grid, header);
      Assert.Equal(new[] { "Moon Mission", "Sky Fortress" }, Found(grid));

      // After the ascending sort, row 0 is Moon Mission, so the double-click should switch to its
      // MSX2+ multi-disk list and select it there.
      var row = new DataGridViewCellMouseEventArgs(0, 0, 0, 0, new MouseEventArgs(MouseButtons.Left, 2, 0, 0, 0));
      Call(Form, "dataGridViewSearchGames_CellMouseDoubleClick", grid, row);
      Assert.Equal(ComputerType.MSX2plus, Get<ComputerType>("ActiveCompType"));
      Assert.True(Get<RadioButton>("radioButtonMultiDisk").Checked);
      Assert.Equal(2, Get<TabControl>("tabControlGames").SelectedIndex);
      Assert.Equal("Moon Mission", Get<ListBox>("listBoxGamesMSX2plus").SelectedItem.ToString());
    }

    private static IEnumerable<string> Found(DataGridView grid)
    {
      // The grid's DataSource must be a List of SearchMsxMiniGame, or this cast throws.
      return ((List<SearchMsxMiniGame>)grid.DataSource).Select(g => g.Gamelist.Name).ToArray();
    }
  }
}
