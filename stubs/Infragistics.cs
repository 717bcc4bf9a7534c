// Stand-in for the Infragistics controls (no registry serves them): the members the screen's designer code
// sets, over plain WinForms controls that do the work.
namespace Infragistics.Win
{
    /// <summary>
    /// Infragistics' DefaultableBoolean also has a Default member; this stub has only True and
    /// False.
    /// </summary>
    public enum DefaultableBoolean { True, False }
    public enum AutoCompleteMode { None, Append }
    public enum UIElementBorderStyle { None, Solid }

    /// <summary>
    /// Carries no settings here, so an appearance set on a control changes nothing; the
    /// Infragistics class holds colours, fonts and images.
    /// </summary>
    public class Appearance
    {
    }
}

namespace Infragistics.Win.UltraWinTabs
{
    public enum TabStyle { Flat }
}

namespace Infragistics.Win.UltraWinDock
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    // Values as System.Windows.Forms.TabAlignment's.
    public enum Location { Top, Bottom }
    public enum DockedLocation { DockedBottom }
    public enum ChildPaneStyle { TabGroup }

    public class UltraDockManager : ISupportInitialize
    {
        public readonly GroupSettings DefaultGroupSettings = new GroupSettings();
        public readonly PaneSettings DefaultPaneSettings = new PaneSettings();
        public readonly List<DockAreaPane> DockAreas = new List<DockAreaPane>();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class GroupSettings
    {
        public Location TabLocation { get; set; }
        public UltraWinTabs.TabStyle TabStyle { get; set; }
    }

    public class PaneSettings
    {
        public DefaultableBoolean ShowCaption { get; set; }
    }

    public class DockablePaneBase
    {
        public Size Size { get; set; }
    }

    public class DockAreaPane : DockablePaneBase
    {
        public readonly List<DockablePaneBase> Panes = new List<DockablePaneBase>();
        public DockAreaPane(DockedLocation location, Guid id) { }
        public ChildPaneStyle ChildPaneStyle { get; set; }
        public Size UnfilledSize { get; set; }
    }

    public class DockableControlPane : DockablePaneBase
    {
        public DockableControlPane(Guid id, Guid parentId, int index, Guid dockAreaId, int dockAreaIndex) { }
        public Control Control { get; set; }
        public string Key { get; set; }
        public string Text { get; set; }
        public Rectangle OriginalControlBounds { get; set; }
    }

    /// <summary>The docking area shows its windows as tabs, placed where the manager's groups put them.</summary>
    public class WindowDockingArea : TabControl
    {
        public UltraDockManager Owner
        {
            set { Alignment = (TabAlignment)value.DefaultGroupSettings.TabLocation; }
        }
    }

    /// <summary>A tab named by the Text of the manager's pane that holds its control.</summary>
    public class DockableWindow : TabPage
    {
        public UltraDockManager Owner
        {
            set
            {
                foreach (DockAreaPane area in value.DockAreas)
                    foreach (DockableControlPane pane in area.Panes)
                        if (Controls.Contains(pane.Control)) Text = pane.Text;
            }
        }
    }
}

namespace Infragistics.Win.UltraWinGrid
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Windows.Forms;

    public enum UltraComboStyle { DropDownList }
    public enum ColumnStyle { DropDownValidate }
    public enum HeaderClickAction { SortMulti }
    public enum ViewStyle { SingleBand }
    public enum ViewStyleBand { OutlookGroupBy }
    public enum UpdateMode { OnUpdate }

    public class UltraGridLayout
    {
        public readonly List<UltraGridBand> BandsSerializer = new List<UltraGridBand>();
        public readonly UltraGridOverride Override = new UltraGridOverride();
        public UIElementBorderStyle BorderStyle { get; set; }
        public int MaxBandDepth { get; set; }
        public ViewStyle ViewStyle { get; set; }
        public ViewStyleBand ViewStyleBand { get; set; }
    }

    public class UltraGridOverride
    {
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
    }

    public class UltraGridBand
    {
        public readonly List<object> Columns = new List<object>();
        public readonly UltraGridOverride Override = new UltraGridOverride();
        public UltraGridBand(string key, int parentIndex) { }
        public bool ColHeadersVisible { get; set; }
    }

    public class UltraGridColumn
    {
        public readonly string Key;
        public readonly ColumnHeader Header = new ColumnHeader();
        public UltraGridColumn(string key) { Key = key; }
        public bool Hidden { get; set; }
        public Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }
        public ColumnStyle Style { get; set; }
    }

    public class ColumnHeader
    {
        public int VisiblePosition { get; set; }
    }

    /// <summary>A grid that shows its band's columns in VisiblePosition order and hides the Hidden ones.</summary>
    public class UltraGrid : DataGridView
    {
        public readonly UltraGridLayout DisplayLayout = new UltraGridLayout();

        public UltraGrid()
        {
            AutoGenerateColumns = false;
            AllowUserToAddRows = false;
        }

        public UpdateMode UpdateMode { get; set; }

        /// <summary>
        /// Columns come only from the layout's band columns, so a grid whose layout lists none
        /// shows no columns; Infragistics' UltraGrid creates columns from the bound data's schema.
        /// </summary>
        protected override void OnDataSourceChanged(System.EventArgs e)
        {
            Columns.Clear();
            foreach (UltraGridColumn column in DisplayLayout.BandsSerializer.SelectMany(b => b.Columns).Cast<UltraGridColumn>().OrderBy(c => c.Header.VisiblePosition))
                Columns.Add(new DataGridViewTextBoxColumn { Name = column.Key, HeaderText = column.Key, DataPropertyName = column.Key, Visible = !column.Hidden });
            base.OnDataSourceChanged(e);
        }
    }

    /// <summary>A combo that is a drop-down list.</summary>
    public class UltraCombo : ComboBox, ISupportInitialize
    {
        public readonly UltraGridLayout DisplayLayout = new UltraGridLayout();
        public new Infragistics.Win.AutoCompleteMode AutoCompleteMode { get; set; }

        /// <summary>
        /// Always reports DropDownList and always sets a list style, whatever is assigned;
        /// Infragistics' UltraComboStyle also offers DropDown, an editable style.
        /// </summary>
        public new UltraComboStyle DropDownStyle
        {
            get { return UltraComboStyle.DropDownList; }
            set { base.DropDownStyle = ComboBoxStyle.DropDownList; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
