using Ice.Lib.Framework;
using Ice.Lib.Searches;
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

/// <summary>The screen as its users start it: the host's Launch, its form and transaction, on a store of its own.</summary>
public class ScreenTests : IDisposable
{
    /// <summary>
    /// A new file name for each test instance keeps the tests from sharing records; the file exists
    /// only once Seed or a Save writes it.
    /// </summary>
    private readonly string store = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".xml");
    private EpiBaseForm form;

    public ScreenTests()
    {
        // The server reads these variables on every Load and Save, so they take effect for every
        // form the test opens.
        Environment.SetEnvironmentVariable("MXPAC_STORE", store);
        Environment.SetEnvironmentVariable("MXPAC_COMPANY", "C1");
    }

    public void Dispose()
    {
        form.Close();
        File.Delete(store);
    }

    private EpiDataView View => form.trans.EpiDataViews["MXPACConfiguration"];

    private void Open()
    {
        // Closing the old form disposes its transaction; the new one starts from what the store
        // file holds.
        form?.Close();
        form = new Ice.Lib.App.Launch().CreateForm();
        form.Show();
    }

    private T Find<T>(string name) where T : Control => (T)form.Controls.Find(name, true).Single();

    /// <summary>
    /// PerformClick goes through the form's Run, so an operation's exception shows in baseStatus
    /// rather than failing the test.
    /// </summary>
    private void Tool(string text) => form.baseToolbar.Items.Cast<ToolStripItem>().Single(i => i.Text == text).PerformClick();

    private void Seed(params string[] codes)
    {
        // One C1 row per code, with its TargetURL built from the code and certificate CERT1, plus
        // certificates CERT1 and CERT2 for the certificate lists; Seed("P1") stores one
        // configuration row.
        File.WriteAllText(store, "<Store>" + string.Concat(codes.Select(c => "<MXPACConfiguration><Company>C1</Company><MXPACCode>" + c
            + "</MXPACCode><TargetURL>https://" + c + "</TargetURL><X509Code>CERT1</X509Code><SysRowID>" + Guid.NewGuid() + "</SysRowID></MXPACConfiguration>"))
            + "<DigitalCertificateStore><CertificateID>CERT1</CertificateID></DigitalCertificateStore>"
            + "<DigitalCertificateStore><CertificateID>CERT2</CertificateID></DigitalCertificateStore></Store>");
        Open();
    }

    private void Retrieve(string code)
    {
        EpiTextBox key = Find<EpiTextBox>("txtPACCode");
        // Focus only works on a shown form; moving focus to txtURL fires the key field's Leave,
        // which calls GetByID only while the view has no current row.
        key.Focus();
        key.Text = code;
        Find<EpiTextBox>("txtURL").Focus();
    }

    [Fact]
    public void OpensWithPanelsBoundToTheView()
    {
        Open();
        Assert.Equal(new[] { "Detail", "List" }, Find<TabControl>("windowDockingArea1").TabPages.Cast<TabPage>().Select(p => p.Text));
        Assert.Equal("PAC Code...", Find<EpiButton>("btnPACCode").Text);
        Assert.Same(View.Rows, Find<EpiTextBox>("txtPACCode").DataBindings[0].DataSource);
        DataGridView grid = Find<EpiUltraGrid>("grdList");
        Assert.Same(View.Rows, grid.DataSource);
        Assert.Equal(new[] { "MXPACCode", "TargetURL", "X509Code" }, grid.Columns.Cast<DataGridViewColumn>().Where(c => c.Visible).Select(c => c.Name));
    }

    [Fact]
    public void NewRowIsCurrentWithTheSessionCompany()
    {
        Open();
        Tool("New");
        Assert.Equal("C1", View.CurrentDataRow["Company"]);
        // A new row is still Added, so the key field stays editable.
        Assert.False(Find<EpiTextBox>("txtPACCode").ReadOnly);
    }

    [Fact]
    public void SavedRecordIsRetrievedOnAFreshStart()
    {
        Open();
        Tool("New");
        Find<EpiTextBox>("txtPACCode").Text = "P1";
        Find<EpiTextBox>("txtURL").Text = "https://p1";
        Tool("Save");
        Assert.Equal("", form.baseStatus.Text);
        // Once saved, the row is no longer Added and its key field locks.
        Assert.True(Find<EpiTextBox>("txtPACCode").ReadOnly);
        Open();
        Retrieve("P1");
        Assert.Equal("https://p1", Find<EpiTextBox>("txtURL").Text);
        Assert.True(Find<EpiTextBox>("txtPACCode").ReadOnly);
    }

    [Fact]
    public void SaveRefusesAnEmptyOrTakenCode()
    {
        Seed("P1");
        Tool("New");
        // With no code entered, MXPACCode is DBNull, so Update's string cast gives null and it
        // refuses the row.
        Tool("Save");
        Assert.Equal("PAC Code is required.", form.baseStatus.Text);
        // Same Company and code as the seeded row but another SysRowID, so Update reports the code
        // as taken.
        Find<EpiTextBox>("txtPACCode").Text = "P1";
        Tool("Save");
        Assert.Equal("PAC Code P1 already exists.", form.baseStatus.Text);
        // Each refusal throws before the store is saved, so the file still holds only the seeded
        // row.
        DataSet stored = new DataSet();
        stored.ReadXml(store);
        Assert.Equal(1, stored.Tables["MXPACConfiguration"].Rows.Count);
    }

    [Fact]
    public void UnknownCodeGivesAMessageAndLoadsNothing()
    {
        Seed("P1");
        Retrieve("P9");
        Assert.Equal("PAC Code P9 was not found.", form.baseStatus.Text);
        // GetByID throws before loading, so nothing reaches the view.
        Assert.Empty(View.Rows);
    }

    [Fact]
    public void SearchButtonLoadsThePickedRows()
    {
        Seed("P1", "P2", "P3");
        bool cancel = false;
        // The search dialog is modal; this handler runs in its message loop while it waits,
        // selects the second and third rows (P2 and P3) and presses OK or Cancel.
        EventHandler pick = (s, e) =>
        {
            SearchForm dialog = Application.OpenForms.OfType<SearchForm>().SingleOrDefault();
            if (dialog == null) return;
            DataGridView found = dialog.Controls.OfType<DataGridView>().Single();
            found.ClearSelection();
            found.Rows[1].Selected = found.Rows[2].Selected = true;
            (cancel ? dialog.CancelButton : dialog.AcceptButton).PerformClick();
        };
        Application.Idle += pick;
        Find<EpiButton>("btnPACCode").PerformClick();
        // Both picked rows reach the view, and the first picked, P2, becomes current and shows in
        // the key field.
        Assert.Equal(2, View.Rows.Count);
        Assert.Equal("P2", Find<EpiTextBox>("txtPACCode").Text);
        Tool("Clear");
        cancel = true;
        Find<EpiButton>("btnPACCode").PerformClick();
        Application.Idle -= pick;
        // Cancel hands nothing on, so the view emptied by Clear stays empty.
        Assert.Empty(View.Rows);
    }

    [Fact]
    public void SearchWithoutDialogLoadsRowsThatTheGridSelects()
    {
        Seed("P1", "P2");
        // No dialog opens; the result holds both seeded rows and RowsDataSet merges them into the
        // view.
        form.trans.OnInvokeSearch(new SearchOptions(SearchMode.AutoSearch) { DataSetMode = DataSetMode.RowsDataSet });
        Assert.Equal(2, form.trans.SearchResult.Tables[0].Rows.Count);
        DataGridView grid = Find<EpiUltraGrid>("grdList");
        // Grid and text boxes share one BindingSource, so moving the grid's current cell moves the
        // row the text box shows.
        grid.CurrentCell = grid.Rows[1].Cells["MXPACCode"];
        Assert.Equal("P2", Find<EpiTextBox>("txtPACCode").Text);
    }

    [Fact]
    public void GridEditIsSaved()
    {
        Seed("P1");
        Retrieve("P1");
        // The cell edit goes into the bound row, which Save then finds as modified.
        Find<EpiUltraGrid>("grdList").Rows[0].Cells["TargetURL"].Value = "https://new";
        Tool("Save");
        Open();
        Retrieve("P1");
        Assert.Equal("https://new", Find<EpiTextBox>("txtURL").Text);
    }

    [Fact]
    public void CertificatePickIsSaved()
    {
        Seed("P1");
        Retrieve("P1");
        EpiCombo certificate = Find<EpiCombo>("cmbCertificate");
        // Entering the combo fills its list from the store; before that it lists nothing.
        certificate.Focus();
        Assert.Equal(2, certificate.Items.Count);
        certificate.SelectedIndex = 1;
        Tool("Save");
        Tool("New");
        // The new row has no certificate yet, so the earlier pick does not carry over.
        Assert.Equal(DBNull.Value, View.CurrentDataRow["X509Code"]);
        Open();
        Retrieve("P1");
        // Binding a string value first fills a combo's list, so the saved CERT2 can be found and
        // shown.
        Assert.Equal("CERT2", Find<EpiCombo>("cmbX509Code").Text);
    }

    [Fact]
    public void DeleteRemovesTheRecordFromStoreAndScreen()
    {
        Seed("P1");
        Retrieve("P1");
        // Delete takes the view's current row; a stored row is also removed from the store file.
        Tool("Delete");
        Assert.Empty(View.Rows);
        Open();
        Retrieve("P1");
        Assert.Equal("PAC Code P1 was not found.", form.baseStatus.Text);
    }

    [Fact]
    public void ClearEmptiesTheScreen()
    {
        Seed("P1");
        Retrieve("P1");
        Tool("Clear");
        Assert.Equal("", form.baseStatus.Text);
        Assert.Empty(View.Rows);
        // When the view empties, each bound control is reset to its empty value: "" for text
        // boxes, DBNull for combos.
        Assert.Equal("", Find<EpiTextBox>("txtPACCode").Text);
        Assert.Equal("", Find<EpiCombo>("cmbCertificate").Text);
    }

    [Fact]
    public void ClosingDisposesTheTransaction()
    {
        Open();
        form.Close();
        // Closing runs the transaction's Dispose, which empties its views.
        Assert.Empty(form.trans.EpiDataViews);
    }
}
