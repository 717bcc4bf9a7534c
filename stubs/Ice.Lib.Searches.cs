// Stand-in for the ERP client's search framework: the options a search is asked with, its results, and a plain
// search dialog.
namespace Ice.Lib.Searches
{
    using System.Data;
    using System.Windows.Forms;

    public enum SearchMode { AutoSearch, ShowDialog }
    public enum DataSetMode { ListDataSet, RowsDataSet }

    public class SearchOptions
    {
        public SearchOptions(SearchMode mode)
        {
            SearchMode = mode;
        }

        public SearchMode SearchMode { get; set; }
        public DataSetMode DataSetMode { get; set; }
    }

    public class SearchResults
    {
        public DataSet Results;
    }

    /// <summary>Lists the rows found; OK hands on those picked, Cancel none.</summary>
    public class SearchForm : Form
    {
        private readonly DataGridView grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
        private readonly DataTable found;

        public SearchForm(DataTable found)
        {
            this.found = found;
            Text = "Search";
            grid.DataSource = found;
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Dock = DockStyle.Bottom };
            Controls.AddRange(new Control[] { grid, ok, cancel });
            AcceptButton = ok;
            CancelButton = cancel;
        }

        public DataSet Picked()
        {
            DataSet picked = found.DataSet.Clone();
            foreach (DataGridViewRow row in grid.Rows)
                if (row.Selected) picked.Tables[found.TableName].ImportRow(((DataRowView)row.DataBoundItem).Row);
            return picked;
        }
    }
}
