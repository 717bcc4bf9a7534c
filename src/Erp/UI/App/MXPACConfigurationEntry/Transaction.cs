/*
 * Connects a single-view screen to an MXPACConfiguration adapter. Loading creates and connects the
 * adapter, wraps its MXPACConfiguration table in the view and registers that view under the same
 * name. The new, save, search, fetch-by-id, delete and clear overrides pass straight to the
 * adapter, so TransactionLoad must run before any of them.
 */
namespace Erp.UI.App.MXPACConfigurationEntry
{
    using Ice.Lib.Framework;
    using Ice.Lib.Searches;
    using System;

    public class Transaction : EpiSingleViewTransaction
    {
        /// <summary>
        /// Null until TransactionLoad assigns it, and the data overrides below dereference it.
        /// </summary>
        private Erp.Adapters.MXPACConfigurationAdapter adapter;

        public Transaction(object Sender) : base(Sender)
        {

        }

        public override void TransactionLoad()
        {
            adapter = new Erp.Adapters.MXPACConfigurationAdapter(this);
            adapter.BOConnect();
            // The view reads the adapter's table directly, so rows the adapter adds or removes
            // appear on the screen.
            view.dataView = new System.Data.DataView(adapter.MXPACConfigurationData.MXPACConfiguration);
            this.Add("MXPACConfiguration", view);
            DisableKeyField();
        }

        protected override void OnButtonClick(string EpiBinding)
        {
            // Other bindings fall through with no action.
            if (EpiBinding == "MXPACConfiguration.Search")
            {
                SearchOptions searchOptions = new SearchOptions(Ice.Lib.Searches.SearchMode.ShowDialog);
                searchOptions.DataSetMode = Ice.Lib.Searches.DataSetMode.RowsDataSet;
                this.OnInvokeSearch(searchOptions);
            }
        }

        protected override void GetNew()
        {
            adapter.GetNewMXPACConfiguration();
        }

        protected override void Update()
        {
            adapter.Update();
        }

        protected override void InvokeSearch(SearchOptions options)
        {
            // The adapter's result is stored on the transaction rather than returned.
            this.SearchResult = adapter.InvokeSearch(options);
        }

        protected override void ShowSearch(SearchOptions options, Action<SearchResults> callback)
        {
            adapter.ShowSearch(options, callback);
        }

        protected override void GetByID(string id)
        {
            adapter.GetByID(id);
        }

        protected override void Delete(System.Data.DataRow dr)
        {
            adapter.Delete(dr);
        }

        protected override void ClearDataSets()
        {
            base.ClearDataSets();
            adapter.ClearData();
            adapter.ClearList();
        }

        public override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
