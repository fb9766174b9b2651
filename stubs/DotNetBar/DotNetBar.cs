// Stand-in for the DevComponents DotNetBar library, which no registry serves. It holds only the
// members that the project calls, built on WinForms' own controls: a Bar with MenuBar set shows its
// items in a MenuStrip, an item's Shortcuts fire it while it is enabled, a Bar shows the control of
// its DockContainerItem, an ExpandablePanel draws its title. Members that only style keep their value.
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public enum eDotNetBarStyle { Office2007, StyleManagerControlled }
    public enum eColorSchemePart { BarBackground, BarBackground2, ItemPressedBorder, ItemText, PanelBackground, PanelBackground2, PanelBorder, PanelText }
    public enum eBorderType { SingleLine, RaisedInner }
    public enum eCornerType { Square }
    public enum eDockSide { Top }
    public enum eGrabHandleStyle { ResizeHandle }
    public enum eLayoutType { DockContainer }
    public enum eOrientation { Horizontal, Vertical }
    public enum eStyle { Office2007Blue }
    public enum eStyleBorderType { Solid }

    /// <summary>Shortcut keys, valued as the WinForms Keys they stand for.</summary>
    public enum eShortcut
    {
        F1 = Keys.F1, Del = Keys.Delete, Ins = Keys.Insert,
        CtrlA = Keys.Control | Keys.A, CtrlB = Keys.Control | Keys.B, CtrlC = Keys.Control | Keys.C,
        CtrlD = Keys.Control | Keys.D, CtrlG = Keys.Control | Keys.G, CtrlI = Keys.Control | Keys.I,
        CtrlL = Keys.Control | Keys.L, CtrlM = Keys.Control | Keys.M, CtrlN = Keys.Control | Keys.N,
        CtrlP = Keys.Control | Keys.P, CtrlR = Keys.Control | Keys.R, CtrlV = Keys.Control | Keys.V,
        CtrlX = Keys.Control | Keys.X, CtrlY = Keys.Control | Keys.Y, CtrlZ = Keys.Control | Keys.Z
    }

    /// <summary>
    /// A plain Form in this stub, whereas DotNetBar's Office2007Form draws its own Office-style
    /// caption and border.
    /// </summary>
    public class Office2007Form : Form { }

    public class ColorEx { public eColorSchemePart ColorSchemePart { get; set; } }

    public class ItemStyle
    {
        public StringAlignment Alignment { get; set; }
        public ColorEx BackColor1 { get; } = new ColorEx();
        public ColorEx BackColor2 { get; } = new ColorEx();
        public ColorEx BorderColor { get; } = new ColorEx();
        public ColorEx ForeColor { get; } = new ColorEx();
        public eBorderType Border { get; set; }
        public int GradientAngle { get; set; }
        public int MarginLeft { get; set; }
    }

    public class ElementStyle
    {
        public string Name { get; set; }
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public Color TextColor { get; set; }
        public Color BackColor { get; set; }
        public Color BorderColor { get; set; }
        public Font Font { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public int BorderTopWidth { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
    }

    public class PanelEx : Panel
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public Color DisabledBackColor { get; set; }
        public ItemStyle Style { get; } = new ItemStyle();
    }

    public class PanelDockContainer : PanelEx { }

    /// <summary>A panel with a title band above its content.</summary>
    public class ExpandablePanel : PanelEx
    {
        private string titleText;
        private int titleHeight;

        public ExpandablePanel() { TitleHeight = 26; }

        public ItemStyle TitleStyle { get; } = new ItemStyle();
        public bool ExpandOnTitleClick { get; set; }

        public string TitleText
        {
            get { return titleText; }
            set { titleText = value; Invalidate(); }
        }

        /// <summary>The title band's height, kept free of docked content.</summary>
        public int TitleHeight
        {
            get { return titleHeight; }
            set { titleHeight = value; Padding = new Padding(0, value, 0, 0); }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.FillRectangle(SystemBrushes.ControlDark, 0, 0, Width, titleHeight);
            TextRenderer.DrawText(e.Graphics, titleText, Font, new Rectangle(4, 0, Width - 4, titleHeight),
                SystemColors.ControlLightLight, TextFormatFlags.VerticalCenter);
        }
    }

    public class ItemPanel : Panel
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool ContainerControlProcessDialogKey { get; set; }
        public bool DragDropSupport { get; set; }
        public eOrientation LayoutOrientation { get; set; }
    }

    /// <summary>An item of a bar: a menu item whose SubItems drop down from it.</summary>
    public class BaseItem : ToolStripMenuItem
    {
        public ToolStripItemCollection SubItems { get { return DropDownItems; } }
    }

    public class ButtonItem : BaseItem
    {
        public ButtonItem() { Shortcuts = new ShortcutsCollection(this); }

        public bool BeginGroup { get; set; }
        public ShortcutsCollection Shortcuts { get; private set; }
    }

    /// <summary>The shortcuts of an item; the one added becomes the keys that fire it.</summary>
    public class ShortcutsCollection : List<eShortcut>
    {
        private readonly ToolStripMenuItem owner;

        public ShortcutsCollection(ToolStripMenuItem owner) { this.owner = owner; }

        public new void Add(eShortcut shortcut)
        {
            base.Add(shortcut);
            // Each Add overwrites the owner's ShortcutKeys, so only the last shortcut added fires
            // the item here, while a DotNetBar item responds to every shortcut in its Shortcuts
            // collection.
            owner.ShortcutKeys = (Keys)shortcut;
        }
    }

    public class DockContainerItem : BaseItem
    {
        public Control Control { get; set; }
    }

    /// <summary>A bar filling its dock site: a menu bar shows its items in a MenuStrip, a dock
    /// container shows the controls of its items.</summary>
    public class Bar : Panel, ISupportInitialize
    {
        public Bar() { Dock = DockStyle.Fill; }

        public List<BaseItem> Items { get; } = new List<BaseItem>();
        public bool MenuBar { get; set; }
        public bool AutoSyncBarCaption { get; set; }
        public bool CloseSingleTab { get; set; }
        public bool Stretch { get; set; }
        public eDockSide DockSide { get; set; }
        public eGrabHandleStyle GrabHandleStyle { get; set; }
        public eLayoutType LayoutType { get; set; }
        public eDotNetBarStyle Style { get; set; }

        public void BeginInit() { }

        public void EndInit()
        {
            if (MenuBar)
            {
                MenuStrip strip = new MenuStrip();
                strip.Items.AddRange(Items.ToArray());
                Controls.Add(strip);
            }
            foreach (BaseItem item in Items)
            {
                DockContainerItem container = item as DockContainerItem;
                if (container != null && container.Control != null)
                    container.Control.Dock = DockStyle.Fill;
            }
        }
    }

    public abstract class DocumentBaseContainer { }

    public class DocumentBarContainer : DocumentBaseContainer
    {
        /// <summary>
        /// The bar and the sizes are ignored in this stub; DotNetBar's container keeps them to lay
        /// out the document area.
        /// </summary>
        public DocumentBarContainer(Bar bar, int width, int height) { }
    }

    public class DocumentDockContainer
    {
        public DocumentDockContainer() { }
        public DocumentDockContainer(DocumentBaseContainer[] documents, eOrientation orientation) { }
    }

    public class DockSite : Panel
    {
        public DocumentDockContainer DocumentDockContainer { get; set; }
    }

    /// <summary>
    /// This manager only holds its property values, unlike DotNetBar's, which lays out its dock
    /// sites and dispatches shortcuts to items.
    /// </summary>
    public class DotNetBarManager : Component
    {
        public DotNetBarManager(IContainer container) { container.Add(this); }

        public List<eShortcut> AutoDispatchShortcuts { get; } = new List<eShortcut>();
        public DockSite BottomDockSite { get; set; }
        public DockSite FillDockSite { get; set; }
        public DockSite LeftDockSite { get; set; }
        public DockSite RightDockSite { get; set; }
        public DockSite TopDockSite { get; set; }
        public DockSite ToolbarBottomDockSite { get; set; }
        public DockSite ToolbarLeftDockSite { get; set; }
        public DockSite ToolbarRightDockSite { get; set; }
        public DockSite ToolbarTopDockSite { get; set; }
        public bool EnableFullSizeDock { get; set; }
        public ImageList Images { get; set; }
        public Form ParentForm { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class StyleManager : Component
    {
        public StyleManager(IContainer container) { container.Add(this); }

        /// <summary>
        /// Setting the style changes nothing here, while DotNetBar's StyleManager applies it to the
        /// controls it manages.
        /// </summary>
        public eStyle ManagerStyle { get; set; }
        public Metro.ColorTables.MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    public struct MetroColorGeneratorParameters
    {
        /// <summary>
        /// Both colors are dropped in this stub; in DotNetBar they seed the generated Metro color
        /// table.
        /// </summary>
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor) { }
    }
}
