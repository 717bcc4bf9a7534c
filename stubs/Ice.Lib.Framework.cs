// Stand-in for the ERP client framework that hosts the screen: a plain launch, transaction, form and the
// bound controls, enough for the screen's own code to run.
namespace Ice.Lib.Framework
{
    using Ice.Lib.Searches;
    using Infragistics.Win.UltraWinDock;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>The host calls CreateForm, which runs the screen's InitializeLaunch.</summary>
    public abstract class EpiBaseLaunch
    {
        protected EpiTransaction lTrans;
        protected EpiBaseForm lForm;

        protected abstract void InitializeLaunch();

        public EpiBaseForm CreateForm()
        {
            InitializeLaunch();
            return lForm;
        }
    }

    /// <summary>One view of the screen's data; its BindingSource gives all bound controls one current row.</summary>
    public class EpiDataView
    {
        public readonly BindingSource Rows = new BindingSource();

        public EpiDataView()
        {
            Rows.ListChanged += (s, e) => { if (e.ListChangedType == ListChangedType.ItemAdded) Rows.Position = e.NewIndex; };
        }

        public DataView dataView
        {
            get { return (DataView)Rows.DataSource; }
            set { Rows.DataSource = value; }
        }

        public DataRow CurrentDataRow
        {
            get { return Rows.Current is DataRowView current ? current.Row : null; }
        }

        public void Show(DataRow row)
        {
            for (int i = 0; i < dataView.Count; i++)
                if (dataView[i].Row == row) Rows.Position = i;
        }
    }

    /// <summary>Holds the screen's views; the form's toolbar and controls reach its data operations.</summary>
    public abstract class EpiTransaction
    {
        public readonly Dictionary<string, EpiDataView> EpiDataViews = new Dictionary<string, EpiDataView>();
        internal bool keyFieldDisabled;

        protected EpiTransaction(object sender)
        {
        }

        public DataSet SearchResult { get; set; }

        public abstract void TransactionLoad();
        protected internal abstract void OnButtonClick(string EpiBinding);
        protected internal abstract void GetNew();
        protected internal abstract void Update();
        protected internal abstract void GetByID(string id);
        protected internal abstract void Delete(DataRow row);
        protected abstract void InvokeSearch(SearchOptions options);
        protected abstract void ShowSearch(SearchOptions options, Action<SearchResults> callback);

        public void Add(string name, EpiDataView view)
        {
            EpiDataViews.Add(name, view);
        }

        /// <summary>From now on the key fields are read-only while a saved row is current.</summary>
        protected void DisableKeyField()
        {
            keyFieldDisabled = true;
        }

        /// <summary>ShowDialog asks ShowSearch, any other mode InvokeSearch; RowsDataSet loads what was found into the views.</summary>
        public void OnInvokeSearch(SearchOptions options)
        {
            if (options.SearchMode == SearchMode.ShowDialog)
            {
                ShowSearch(options, results => Found(options, results.Results));
                return;
            }
            InvokeSearch(options);
            Found(options, SearchResult);
        }

        private void Found(SearchOptions options, DataSet found)
        {
            SearchResult = found;
            if (options.DataSetMode != DataSetMode.RowsDataSet) return;
            foreach (EpiDataView view in EpiDataViews.Values)
            {
                DataTable table = view.dataView.Table, rows = found.Tables[table.TableName];
                if (rows == null || rows.Rows.Count == 0) continue;
                table.Merge(rows);
                view.Show(table.Rows.Find(table.PrimaryKey.Select(c => rows.Rows[0][c.ColumnName]).ToArray()));
            }
        }

        protected internal virtual void ClearDataSets()
        {
            SearchResult = null;
        }

        public virtual void Dispose(bool disposing)
        {
            EpiDataViews.Clear();
        }
    }

    public abstract class EpiSingleViewTransaction : EpiTransaction
    {
        protected EpiDataView view = new EpiDataView();

        protected EpiSingleViewTransaction(object sender) : base(sender)
        {
        }
    }

    /// <summary>
    /// The screen's form: a toolbar (New, Save, Delete, Clear) and a status line around its panels. When it loads,
    /// the transaction loads and each control whose EpiBinding names a registered view ("View.Column", or "View"
    /// for a grid) is bound to that view. An error from an operation shows on the status line.
    /// </summary>
    public class EpiBaseForm : Form
    {
        public readonly EpiTransaction trans;
        public readonly ToolStrip baseToolbar = new ToolStrip();
        public readonly Label baseStatus = new Label { Dock = DockStyle.Bottom };
        private readonly List<EpiTextBox> keyFields = new List<EpiTextBox>();

        public EpiBaseForm(EpiTransaction trans)
        {
            this.trans = trans;
            baseToolbar.Items.Add("New", null, (s, e) => Run(trans.GetNew));
            baseToolbar.Items.Add("Save", null, (s, e) => Run(trans.Update));
            baseToolbar.Items.Add("Delete", null, (s, e) => Run(() =>
            {
                DataRow row = trans.EpiDataViews.Values.First().CurrentDataRow;
                if (row != null) trans.Delete(row);
            }));
            baseToolbar.Items.Add("Clear", null, (s, e) => Run(trans.ClearDataSets));
            Controls.Add(baseToolbar);
            Controls.Add(baseStatus);
        }

        protected override void OnLoad(EventArgs e)
        {
            trans.TransactionLoad();
            Bind(this);
            base.OnLoad(e);
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            trans.Dispose(true);
            base.OnFormClosed(e);
        }

        private EpiDataView View(string binding)
        {
            EpiDataView view;
            return binding != null && trans.EpiDataViews.TryGetValue(binding.Split('.')[0], out view) ? view : null;
        }

        private void Bind(Control parent)
        {
            foreach (Control control in parent.Controls)
            {
                switch (control)
                {
                    case EpiTextBox text:
                        Bind(text, "Text", text.EpiBinding, "");
                        if (text.EpiKeyField) KeyField(text);
                        break;
                    case EpiCombo combo:
                        Bind(combo, "Value", combo.EpiBinding, DBNull.Value);
                        break;
                    case EpiUltraGrid grid when View(grid.EpiBinding) != null:
                        grid.DataMember = "";
                        grid.DataSource = View(grid.EpiBinding).Rows;
                        break;
                    case EpiButton button:
                        button.Click += (s, e) => Run(() => trans.OnButtonClick(button.EpiBinding));
                        break;
                }
                Bind(control);
            }
        }

        /// <summary>Binds the control to the column of its view; once the view has no rows, it shows empty.</summary>
        private void Bind(Control control, string property, string binding, object empty)
        {
            EpiDataView view = View(binding);
            if (view == null) return;
            control.DataBindings.Add(property, view.Rows, binding.Split('.')[1], true, DataSourceUpdateMode.OnPropertyChanged);
            view.Rows.ListChanged += (s, e) => { if (view.Rows.Count == 0) TypeDescriptor.GetProperties(control)[property].SetValue(control, empty); };
        }

        /// <summary>With no current row, leaving the key field retrieves the row it names.</summary>
        private void KeyField(EpiTextBox text)
        {
            EpiDataView view = View(text.EpiBinding);
            keyFields.Add(text);
            text.Leave += (s, e) => { if (view.CurrentDataRow == null && text.Text != "") Run(() => trans.GetByID(text.Text)); };
            view.Rows.CurrentChanged += (s, e) => LockKeyFields();
            LockKeyFields();
        }

        private void LockKeyFields()
        {
            foreach (EpiTextBox text in keyFields)
            {
                DataRow row = View(text.EpiBinding).CurrentDataRow;
                text.ReadOnly = trans.keyFieldDisabled && row != null && row.RowState != DataRowState.Added;
            }
        }

        private void Run(Action operation)
        {
            Validate();
            foreach (EpiDataView view in trans.EpiDataViews.Values) view.Rows.EndEdit();
            baseStatus.Text = "";
            try
            {
                operation();
            }
            catch (Exception ex)
            {
                baseStatus.Text = ex.Message;
            }
            LockKeyFields();
        }
    }

    public class EpiBasePanel : UserControl
    {
        public string EpiGuid { get; set; }
        public int EpiTabIndex { get; set; }
        public UltraDockManager TabDockManager { get; set; }
    }

    public class EpiDockManagerPanel : EpiBasePanel
    {
        protected UltraDockManager baseDockManager = new UltraDockManager();
        public bool EpiTabbingEnabled { get; set; }
    }

    public class EpiTextBox : TextBox, ISupportInitialize
    {
        public Infragistics.Win.Appearance Appearance { get; set; }
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public bool EpiKeyField { get; set; }
        public string EpiLabel { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiButton : Button
    {
        public string DBColumn { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
        public bool EpiKeyField { get; set; }
        public Infragistics.Win.DefaultableBoolean UseOsThemes { get; set; }
    }

    public class EpiLabel : Label
    {
        public Infragistics.Win.Appearance Appearance { get; set; }
        public string EpiGuid { get; set; }
    }

    public class EpiGroupBox : GroupBox, ISupportInitialize
    {
        public string EpiGuid { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class EpiUltraGrid : Infragistics.Win.UltraWinGrid.UltraGrid
    {
        public string[] BaseCurrencyCols { get; set; }
        public string[] DisabledColumns { get; set; }
        public string[] DocCurrencyCols { get; set; }
        public string[] PreserveColSettings { get; set; }
        public string EpiBinding { get; set; }
        public string EpiGuid { get; set; }
    }

    /// <summary>
    /// Lists the ValueMember of the server's table that EpiBOName names (its EpiColumns, sorted by EpiSort, as
    /// table EpiTableName); with RetrieveOnActivate it retrieves them when it is entered or given a value to show.
    /// </summary>
    public class EpiCombo : Infragistics.Win.UltraWinGrid.UltraCombo
    {
        public string DBColumn { get; set; }
        public string EpiAltSearchMethod { get; set; }
        public string EpiBinding { get; set; }
        public string EpiBOName { get; set; }
        public string[] EpiColumns { get; set; }
        public string EpiGuid { get; set; }
        public string EpiLabel { get; set; }
        public string EpiSort { get; set; }
        public string EpiTableName { get; set; }
        public bool RetrieveOnActivate { get; set; }

        public event EventHandler ValueChanged;

        public object Value
        {
            get { return SelectedItem; }
            set
            {
                if (value is string) Retrieve();
                SelectedIndex = Items.IndexOf(value);
            }
        }

        protected override void OnEnter(EventArgs e)
        {
            Retrieve();
            base.OnEnter(e);
        }

        protected override void OnSelectedIndexChanged(EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            ValueChanged?.Invoke(this, e);
        }

        private void Retrieve()
        {
            if (!RetrieveOnActivate || Items.Count > 0) return;
            DataTable table = StandIn.Server.Load().Tables[EpiBOName.Substring(EpiBOName.LastIndexOf(':') + 1)];
            foreach (DataRow row in new DataView(table, "", EpiSort, DataViewRowState.CurrentRows).ToTable(EpiTableName, false, EpiColumns).Rows)
                Items.Add(row[ValueMember]);
        }
    }
}
