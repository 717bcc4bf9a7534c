// Stand-in for the ERP server's MXPACConfiguration business object: its dataset (Erp.BO) and the client
// adapter (Erp.Adapters), which does the business object's work on the stand-in server's store.
namespace Erp.BO
{
    using System;
    using System.Data;

    public class MXPACConfigurationDataSet : DataSet
    {
        public MXPACConfigurationDataSet() : base("MXPACConfigurationDataSet")
        {
            DataTable table = Tables.Add("MXPACConfiguration");
            foreach (string column in new[] { "Company", "MXPACCode", "TargetURL", "X509Code" }) table.Columns.Add(column);
            table.Columns.Add("SysRevID", typeof(long));
            table.PrimaryKey = new[] { table.Columns.Add("SysRowID", typeof(Guid)) };
            table.Columns.Add("BitFlag", typeof(int));
            table.Columns.Add("RowMod");
        }

        public DataTable MXPACConfiguration
        {
            get { return Tables["MXPACConfiguration"]; }
        }
    }
}

namespace Erp.Adapters
{
    using Erp.BO;
    using Ice.Lib.Searches;
    using StandIn;
    using System;
    using System.Data;
    using System.Windows.Forms;

    public class MXPACConfigurationAdapter
    {
        private DataSet list = new DataSet();

        public MXPACConfigurationAdapter(object sender)
        {
        }

        public MXPACConfigurationDataSet MXPACConfigurationData { get; private set; }

        public bool BOConnect()
        {
            MXPACConfigurationData = new MXPACConfigurationDataSet();
            return true;
        }

        public void GetNewMXPACConfiguration()
        {
            DataTable table = MXPACConfigurationData.MXPACConfiguration;
            DataRow row = table.NewRow();
            row["Company"] = Server.Company;
            row["SysRowID"] = Guid.NewGuid();
            table.Rows.Add(row);
        }

        /// <summary>Stores new and changed rows; refused, with nothing stored, for an empty or taken PAC code.</summary>
        public bool Update()
        {
            DataSet store = Server.Load();
            DataTable stored = store.Tables["MXPACConfiguration"];
            foreach (DataRow row in MXPACConfigurationData.MXPACConfiguration.Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent))
            {
                string code = row["MXPACCode"] as string;
                if (string.IsNullOrEmpty(code)) throw new Exception("PAC Code is required.");
                DataRow same = stored.Rows.Find(new[] { row["Company"], code });
                if (same != null && !same["SysRowID"].Equals(row["SysRowID"])) throw new Exception("PAC Code " + code + " already exists.");
                stored.LoadDataRow(row.ItemArray, true);
            }
            Server.Save(store);
            MXPACConfigurationData.AcceptChanges();
            return true;
        }

        public void GetByID(string code)
        {
            DataRow row = Server.Load().Tables["MXPACConfiguration"].Rows.Find(new object[] { Server.Company, code });
            if (row == null) throw new Exception("PAC Code " + code + " was not found.");
            MXPACConfigurationData.MXPACConfiguration.LoadDataRow(row.ItemArray, true);
        }

        public bool Delete(DataRow row)
        {
            if (row.RowState != DataRowState.Added)
            {
                DataSet store = Server.Load();
                store.Tables["MXPACConfiguration"].Rows.Find(new[] { row["Company"], row["MXPACCode"] })?.Delete();
                Server.Save(store);
            }
            row.Table.Rows.Remove(row);
            return true;
        }

        /// <summary>The company's records, kept as the adapter's search list.</summary>
        public DataSet InvokeSearch(SearchOptions options)
        {
            list = new MXPACConfigurationDataSet();
            foreach (DataRow row in Server.Load().Tables["MXPACConfiguration"].Rows)
                if (Equals(row["Company"], Server.Company)) list.Tables[0].ImportRow(row);
            return list;
        }

        public void ShowSearch(SearchOptions options, Action<SearchResults> callback)
        {
            using (SearchForm dialog = new SearchForm(InvokeSearch(options).Tables[0]))
                if (dialog.ShowDialog() == DialogResult.OK) callback(new SearchResults { Results = dialog.Picked() });
        }

        public void ClearData()
        {
            MXPACConfigurationData.Clear();
        }

        public void ClearList()
        {
            list.Clear();
        }
    }
}
