// Stand-in for DevComponents DotNetBar, a commercial WinForms library that no package registry
// serves. Each control is a plain WinForms control; only the members the project uses are here, and
// style properties only store their values. LicenseKey is only stored.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Gives the project's forms DotNetBar types built on stock WinForms. Forms, panels, buttons,
    /// labels and text boxes subclass their WinForms counterparts, bar items are menu items on a
    /// MenuStrip, and managers and tab items join the designer container they are given. Each style
    /// object is created once per control and exposed through a getter only, so callers set its
    /// fields rather than replace it.
    /// </summary>
    public enum eStyle { Office2007Silver }
    public enum eDotNetBarStyle { Office2003, Office2007, VS2005, StyleManagerControlled }
    public enum eTabLayoutType { FixedWithNavigationBox }
    public enum eBorderType { SingleLine }
    [System.Flags]
    public enum eBorderSide { Left = 1, Right = 2, Top = 4, Bottom = 8 }
    public enum eColorSchemePart { PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eStyleBorderType { Solid }
    public enum eCornerType { Square, Rounded }
    public enum eStyleTextAlignment { Near, Center }
    public enum eButtonColor { OrangeWithBackground }
    public enum eSymbolSet { Material }
    public enum eMenuVisibility { VisibleAlways }
    public enum eShortcut { F1, CtrlA, CtrlC, CtrlV, CtrlX, CtrlY, CtrlZ, Del, Ins }
    public enum eButtonStyle { ImageAndText }

    public class Office2007Form : Form
    {
        /// <summary>
        /// Disposes the dialog once it is closed. Under Mono an undisposed form is finalized on
        /// the finalizer thread, and a message box it owned then lays out the dead form, which
        /// ends the process; disposing detaches those message boxes in time.
        /// </summary>
        public new DialogResult ShowDialog()
        {
            DialogResult result = base.ShowDialog();
            // Form.ShowDialog, which the library's form inherits, leaves a closed modal form
            // undisposed so that it can be shown again. This one disposes it, so a second
            // ShowDialog on the same form throws ObjectDisposedException.
            Dispose();
            return result;
        }
    }

    public class StyleManager : Component
    {
        public StyleManager(IContainer container) { container.Add(this); }
        public eStyle ManagerStyle { get; set; }
        public Metro.ColorTables.MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }

    /// <summary>Border, corner and colour settings of a control; only stored.</summary>
    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public int CornerDiameter { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
    }

    public class ItemStyleColor
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
    }

    /// <summary>Panel style settings; only stored.</summary>
    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ItemStyleColor BackColor1 { get; } = new ItemStyleColor();
        public ItemStyleColor BackColor2 { get; } = new ItemStyleColor();
        public ItemStyleColor BorderColor { get; } = new ItemStyleColor();
        public ItemStyleColor ForeColor { get; } = new ItemStyleColor();
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public int BorderWidth { get; set; }
        public int GradientAngle { get; set; }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }

    public class TabControlPanel : PanelEx
    {
        public TabItem TabItem { get; set; }
    }

    public class TabColorScheme
    {
        public Color TabBackground { get; set; }
        public Color TabItemBackground2 { get; set; }
        public Color TabItemBorderDark { get; set; }
        public Color TabItemSelectedBackground { get; set; }
        public Color TabItemSelectedBackground2 { get; set; }
        public Color TabPanelBackground { get; set; }
        public Color TabPanelBackground2 { get; set; }
    }

    /// <summary>Shows its panels as a plain panel; the tab strip is not drawn, but its room is
    /// kept above the panels.</summary>
    public class TabControl : Panel, ISupportInitialize
    {
        public TabControl() { Padding = new Padding(0, 26, 0, 0); }
        public TabColorScheme ColorScheme { get; } = new TabColorScheme();
        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        public int SelectedTabIndex { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }
        public List<TabItem> Tabs { get; } = new List<TabItem>();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class TabItem : Component
    {
        public TabItem(IContainer container) { container.Add(this); }
        public Control AttachedControl { get; set; }
        public string Name { get; set; }
        public string Text { get; set; }
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public string Symbol { get; set; }
        public eSymbolSet SymbolSet { get; set; }
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool WordWrap { get; set; }
    }

    public class DocumentDockContainer { }

    public class DockSite : Panel
    {
        public DocumentDockContainer DocumentDockContainer { get; set; }
    }

    public class DotNetBarManager : Component
    {
        public DotNetBarManager(IContainer container) { container.Add(this); }
        public List<eShortcut> AutoDispatchShortcuts { get; } = new List<eShortcut>();
        public DockSite LeftDockSite { get; set; }
        public DockSite RightDockSite { get; set; }
        public DockSite TopDockSite { get; set; }
        public DockSite BottomDockSite { get; set; }
        public DockSite ToolbarLeftDockSite { get; set; }
        public DockSite ToolbarRightDockSite { get; set; }
        public DockSite ToolbarTopDockSite { get; set; }
        public DockSite ToolbarBottomDockSite { get; set; }
        public bool EnableFullSizeDock { get; set; }
        public string LicenseKey { get; set; }
        public Form ParentForm { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class BalloonTip : Component { }

    /// <summary>Bar items are menu items.</summary>
    public class BaseItem : ToolStripMenuItem { }

    public class ButtonItem : BaseItem
    {
        public bool AutoExpandOnClick { get; set; }
        public bool BeginGroup { get; set; }
        public eButtonStyle ButtonStyle { get; set; }
        public string Description { get; set; }
        public string Symbol { get; set; }
        public ToolStripItemCollection SubItems { get { return DropDownItems; } }
    }

    public class LabelItem : BaseItem { }

    public class TextBoxItem : BaseItem
    {
        public int MaxLength { get; set; }
        public int TextBoxWidth { get; set; }
        public Color WatermarkColor { get; set; }
    }

    public class ControlContainerItem : BaseItem
    {
        public bool AllowItemResize { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
    }

    public class Bar : MenuStrip, ISupportInitialize
    {
        public bool AntiAlias { get; set; }
        public bool IsMaximized { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public class MetroColorGeneratorParameters
    {
        /// <summary>
        /// This stub ignores both colours, while the library's parameters keep them to generate the
        /// Metro colour table.
        /// </summary>
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor) { }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A group box whose caption is its Text. Child locations count from below the
    /// caption.</summary>
    public class GroupPanel : GroupBox
    {
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (Control c in Controls) c.Top += 16;
        }

        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();
    }

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public bool PreventEnterBeep { get; set; }
    }

    public class CheckBoxX : CheckBox { }

    /// <summary>A combo box whose items show their text; DrawMode is only stored, so the items draw
    /// as plain text.</summary>
    public class ComboBoxEx : ComboBox
    {
        public eDotNetBarStyle Style { get; set; }
        public new DrawMode DrawMode { get; set; }
    }

    /// <summary>A check box whose checked state is Value.</summary>
    public class SwitchButton : CheckBox
    {
        public event System.EventHandler ValueChanged;
        public bool Value { get { return Checked; } set { Checked = value; } }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public string OffText { get; set; }
        public string OnText { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public bool SwitchClickTogglesValue { get; set; }

        protected override void OnCheckedChanged(System.EventArgs e)
        {
            base.OnCheckedChanged(e);
            if (ValueChanged != null) ValueChanged(this, e);
        }
    }
}

namespace DevComponents.Editors
{
    public class ComboItem
    {
        public string Text { get; set; }
        public object Value { get; set; }
        public override string ToString() { return Text; }
    }
}
