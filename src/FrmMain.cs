/*
 * Builds the main window: a top menu bar, a toolbar, a left docked bar with a category tree and a
 * search block, a fill dock site, a status strip and a tray icon. InitializeComponent creates and
 * lays out these controls but subscribes no click or selection events. The constructor hooks
 * MainFormLoad to Load, and on load the form passes its controls to the MainUIRender singleton. It
 * calls SetUIHandler only after every reference is assigned, so any behaviour beyond layout comes
 * through that singleton.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.AdvTree;
using EvnoRel.UserControls;
using EvnoRel.Controller;

namespace EvnoRel.WinApp
{
	/// <summary>
	/// Apart from the inherited Office2007Form, the form keeps no state of its own beyond the
	/// designer-created controls in its fields.
	/// </summary>
	public class FrmMain : DevComponents.DotNetBar.Office2007Form
	{
        #region define design component

        /// <summary>
        /// Owns the non-control components created with it: both ImageLists, the bar manager, both
        /// context menus, the notify icon and the style manager. Disposing it disposes them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevComponents.DotNetBar.PanelEx panTop;
        private System.Windows.Forms.ImageList ilMenu;
        private System.Windows.Forms.StatusStrip statusStripMain;
        private DevComponents.DotNetBar.PanelEx panMain;
        private System.Windows.Forms.ToolStripStatusLabel tsslblCurrentTypeDisp;
        private DevComponents.DotNetBar.DotNetBarManager bmMain;
        private DevComponents.DotNetBar.DockSite dockSite4;
        private DevComponents.DotNetBar.DockSite dockSite1;
        private DevComponents.DotNetBar.Bar barLeft;
        private DevComponents.DotNetBar.PanelDockContainer pcontLeft;
        private DevComponents.DotNetBar.DockContainerItem citemLeft;
        private DevComponents.DotNetBar.DockSite dockSite2;
        private DevComponents.DotNetBar.DockSite dockSite3;
        private DevComponents.DotNetBar.DockSite dockSite5;
        private DevComponents.DotNetBar.DockSite dockSite6;
        private DevComponents.DotNetBar.DockSite dockSite7;
        private DevComponents.DotNetBar.Bar barMenu;
        private DevComponents.DotNetBar.ButtonItem biFile;
        private DevComponents.DotNetBar.DockSite dockSite8;
        /// <summary>
        /// Set as the bar manager's FillDockSite, so it takes the area to the right of the left
        /// dock site. At design size that area is 853 x 419, starting at (239, 64).
        /// </summary>
        private DevComponents.DotNetBar.DockSite dsMain;
        private DevComponents.DotNetBar.ButtonItem biNewText;
        private DevComponents.DotNetBar.ButtonItem biFromClipboard;
        private DevComponents.DotNetBar.ButtonItem biDelete;
        private DevComponents.DotNetBar.ButtonItem biExit;
        private DevComponents.DotNetBar.ButtonItem biTool;
        private DevComponents.DotNetBar.ButtonItem biCreateIndex;
        private DevComponents.DotNetBar.ButtonItem biSetPwd;
        private DevComponents.DotNetBar.ButtonItem biLog;
        private DevComponents.DotNetBar.ButtonItem biConfig;
        private DevComponents.DotNetBar.ButtonItem biHelp;
        private DevComponents.DotNetBar.ButtonItem biAbout;
        private System.Windows.Forms.ToolStrip tsMain;
        private System.Windows.Forms.ToolStripButton tsbtnNewText;
        private System.Windows.Forms.ToolStripButton tsbtnFromClipboard;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripButton tsbtnDelete;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripButton tsbtnIndex;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripButton tsbtnSetPwd;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripButton tsbtnLog;
        private System.Windows.Forms.ToolStripButton tsbtnExit;
        private System.Windows.Forms.ToolStripButton tsbtnConfig;
        private System.Windows.Forms.ContextMenuStrip menuNotify;
        private System.Windows.Forms.ToolStripMenuItem tsmiHide;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem tsmiExit;
        private System.Windows.Forms.NotifyIcon notifyMain;
        private System.Windows.Forms.ImageList ilTypeList;
        private DevComponents.DotNetBar.ElementStyle elementStyle2;
        private DevComponents.DotNetBar.ExpandablePanel panSearch;
        private DevComponents.DotNetBar.ItemPanel ipanSearch;
        private DevComponents.DotNetBar.ExpandablePanel panType;
        /// <summary>
        /// Category tree: uses ilTypeList images and the menuType context menu, accepts drops, and
        /// joins node paths with ";" rather than the default separator.
        /// </summary>
        private DevComponents.AdvTree.AdvTree treeTypeList;
        private DevComponents.DotNetBar.ElementStyle boldNodeStyle;
        private DevComponents.DotNetBar.ElementStyle elementStyle1;
        private DevComponents.AdvTree.NodeConnector nodeConnector1;
        /// <summary>
        /// Hosted in ipanSearch inside the collapsible search panel docked below the tree; the same
        /// instance is handed to MainUIRender as BlockSearch.
        /// </summary>
        private UserControls.SearchBlock ucSearchBlock;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private DevComponents.DotNetBar.StyleManager stymanMain;
        private System.Windows.Forms.ToolStripStatusLabel tsslblCurrentType;
        private System.Windows.Forms.ContextMenuStrip menuType;
        private System.Windows.Forms.ToolStripMenuItem tsmiAddType;
        private System.Windows.Forms.ToolStripMenuItem tsmiDelType;
        private DevComponents.DotNetBar.ButtonItem biDataLog;
        private System.Windows.Forms.ToolStripButton tsbtnDataLog;
        private DevComponents.DotNetBar.ButtonItem biBak;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripButton tsbtnBak;
        private System.Windows.Forms.ToolStripMenuItem tsmiModType;
        private System.Windows.Forms.ToolStripStatusLabel tsslblRunPeriodPrompt;
        private System.Windows.Forms.ToolStripStatusLabel tsslblRunPeriodHour;
        private System.Windows.Forms.ToolStripStatusLabel tsslblRunPeriodHourPrompt;
        private System.Windows.Forms.ToolStripStatusLabel tsslblRunPeriodMinute;
        private System.Windows.Forms.ToolStripStatusLabel tsslblRunPeriodMinutePrompt;
        private System.Windows.Forms.ToolStripStatusLabel tsslblRunPeriodSecond;
        private System.Windows.Forms.ToolStripStatusLabel tsslblRunPeriodSecondPrompt;
        private System.Windows.Forms.ToolStripButton tsbtnNotice;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private DevComponents.DotNetBar.ButtonItem biNotice;
        private System.Windows.Forms.ToolStripStatusLabel tsslblCurrentDateDisp;
        private System.Windows.Forms.ToolStripStatusLabel tsslblCurrentGregorianDate;
        private System.Windows.Forms.ToolStripStatusLabel tsslblCurrentLunarDate;
        private System.Windows.Forms.ToolStripStatusLabel tsslblDateSplitter;
        #endregion

        /// <summary>
        /// Control children are released by base.Dispose; this override adds disposal of the
        /// components container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                // The field stays null until InitializeComponent assigns it, so the check guards
                // disposal of a partly constructed form.
                if (components != null)
                    components.Dispose();
            }
            // Runs on both the disposing and finalizer paths so the base form always releases its
            // own resources.
            base.Dispose(disposing);
        }

        #region 窗口设计器生成的代码
        /// <summary>
        /// Several controls are created disabled here; whatever enables them depends on the
        /// references handed over on Load.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.panTop = new DevComponents.DotNetBar.PanelEx();
            this.tsMain = new System.Windows.Forms.ToolStrip();
            this.tsbtnNewText = new System.Windows.Forms.ToolStripButton();
            this.tsbtnFromClipboard = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnDelete = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnIndex = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnSetPwd = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnNotice = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnDataLog = new System.Windows.Forms.ToolStripButton();
            this.tsbtnLog = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnConfig = new System.Windows.Forms.ToolStripButton();
            this.tsbtnBak = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.tsbtnExit = new System.Windows.Forms.ToolStripButton();
            this.panMain = new DevComponents.DotNetBar.PanelEx();
            this.ilMenu = new System.Windows.Forms.ImageList(this.components);
            this.statusStripMain = new System.Windows.Forms.StatusStrip();
            this.tsslblCurrentTypeDisp = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblCurrentType = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblRunPeriodPrompt = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblRunPeriodHour = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblRunPeriodHourPrompt = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblRunPeriodMinute = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblRunPeriodMinutePrompt = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblRunPeriodSecond = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblRunPeriodSecondPrompt = new System.Windows.Forms.ToolStripStatusLabel();
            this.bmMain = new DevComponents.DotNetBar.DotNetBarManager(this.components);
            this.dockSite4 = new DevComponents.DotNetBar.DockSite();
            this.dsMain = new DevComponents.DotNetBar.DockSite();
            this.dockSite1 = new DevComponents.DotNetBar.DockSite();
            this.barLeft = new DevComponents.DotNetBar.Bar();
            this.pcontLeft = new DevComponents.DotNetBar.PanelDockContainer();
            this.panType = new DevComponents.DotNetBar.ExpandablePanel();
            this.treeTypeList = new DevComponents.AdvTree.AdvTree();
            this.menuType = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiAddType = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiModType = new System.Windows.Forms.ToolStripMenuItem();
            this.tsmiDelType = new System.Windows.Forms.ToolStripMenuItem();
            this.ilTypeList = new System.Windows.Forms.ImageList(this.components);
            this.nodeConnector1 = new DevComponents.AdvTree.NodeConnector();
            this.elementStyle1 = new DevComponents.DotNetBar.ElementStyle();
            this.boldNodeStyle = new DevComponents.DotNetBar.ElementStyle();
            this.panSearch = new DevComponents.DotNetBar.ExpandablePanel();
            this.ipanSearch = new DevComponents.DotNetBar.ItemPanel();
            this.ucSearchBlock = new EvnoRel.UserControls.SearchBlock();
            this.citemLeft = new DevComponents.DotNetBar.DockContainerItem();
            this.dockSite2 = new DevComponents.DotNetBar.DockSite();
            this.dockSite8 = new DevComponents.DotNetBar.DockSite();
            this.dockSite5 = new DevComponents.DotNetBar.DockSite();
            this.dockSite6 = new DevComponents.DotNetBar.DockSite();
            this.dockSite7 = new DevComponents.DotNetBar.DockSite();
            this.barMenu = new DevComponents.DotNetBar.Bar();
            this.biFile = new DevComponents.DotNetBar.ButtonItem();
            this.biNewText = new DevComponents.DotNetBar.ButtonItem();
            this.biFromClipboard = new DevComponents.DotNetBar.ButtonItem();
            this.biDelete = new DevComponents.DotNetBar.ButtonItem();
            this.biExit = new DevComponents.DotNetBar.ButtonItem();
            this.biTool = new DevComponents.DotNetBar.ButtonItem();
            this.biCreateIndex = new DevComponents.DotNetBar.ButtonItem();
            this.biSetPwd = new DevComponents.DotNetBar.ButtonItem();
            this.biNotice = new DevComponents.DotNetBar.ButtonItem();
            this.biDataLog = new DevComponents.DotNetBar.ButtonItem();
            this.biLog = new DevComponents.DotNetBar.ButtonItem();
            this.biConfig = new DevComponents.DotNetBar.ButtonItem();
            this.biBak = new DevComponents.DotNetBar.ButtonItem();
            this.biHelp = new DevComponents.DotNetBar.ButtonItem();
            this.biAbout = new DevComponents.DotNetBar.ButtonItem();
            this.dockSite3 = new DevComponents.DotNetBar.DockSite();
            this.elementStyle2 = new DevComponents.DotNetBar.ElementStyle();
            this.menuNotify = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.tsmiHide = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.tsmiExit = new System.Windows.Forms.ToolStripMenuItem();
            this.notifyMain = new System.Windows.Forms.NotifyIcon(this.components);
            this.stymanMain = new DevComponents.DotNetBar.StyleManager(this.components);
            this.tsslblCurrentDateDisp = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblCurrentGregorianDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblCurrentLunarDate = new System.Windows.Forms.ToolStripStatusLabel();
            this.tsslblDateSplitter = new System.Windows.Forms.ToolStripStatusLabel();
            this.panTop.SuspendLayout();
            this.tsMain.SuspendLayout();
            this.statusStripMain.SuspendLayout();
            this.dockSite1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barLeft)).BeginInit();
            this.barLeft.SuspendLayout();
            this.pcontLeft.SuspendLayout();
            this.panType.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeTypeList)).BeginInit();
            this.menuType.SuspendLayout();
            this.panSearch.SuspendLayout();
            this.ipanSearch.SuspendLayout();
            this.dockSite7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).BeginInit();
            this.menuNotify.SuspendLayout();
            this.SuspendLayout();
            // 
            // panTop
            // 
            this.panTop.CanvasColor = System.Drawing.SystemColors.Control;
            this.panTop.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panTop.Controls.Add(this.tsMain);
            this.panTop.DisabledBackColor = System.Drawing.Color.Empty;
            this.panTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panTop.Location = new System.Drawing.Point(0, 25);
            this.panTop.Name = "panTop";
            this.panTop.Size = new System.Drawing.Size(1092, 39);
            this.panTop.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panTop.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panTop.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panTop.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panTop.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panTop.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panTop.Style.GradientAngle = 90;
            this.panTop.TabIndex = 30;
            // 
            // tsMain
            // 
            this.tsMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tsMain.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.tsMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsbtnNewText,
            this.tsbtnFromClipboard,
            this.toolStripSeparator5,
            this.tsbtnDelete,
            this.toolStripSeparator6,
            this.tsbtnIndex,
            this.toolStripSeparator7,
            this.tsbtnSetPwd,
            this.toolStripSeparator8,
            this.tsbtnNotice,
            this.toolStripSeparator2,
            this.tsbtnDataLog,
            this.tsbtnLog,
            this.toolStripSeparator1,
            this.tsbtnConfig,
            this.tsbtnBak,
            this.toolStripSeparator4,
            this.tsbtnExit});
            this.tsMain.Location = new System.Drawing.Point(0, 0);
            this.tsMain.Name = "tsMain";
            this.tsMain.Size = new System.Drawing.Size(1092, 39);
            this.tsMain.TabIndex = 3;
            // 
            // tsbtnNewText
            // 
            this.tsbtnNewText.Enabled = false;
            this.tsbtnNewText.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnNewText.Image")));
            this.tsbtnNewText.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnNewText.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNewText.Name = "tsbtnNewText";
            this.tsbtnNewText.Size = new System.Drawing.Size(68, 36);
            this.tsbtnNewText.Tag = "NewText";
            this.tsbtnNewText.Text = "新建";
            // 
            // tsbtnFromClipboard
            // 
            this.tsbtnFromClipboard.Enabled = false;
            this.tsbtnFromClipboard.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnFromClipboard.Image")));
            this.tsbtnFromClipboard.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnFromClipboard.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnFromClipboard.Name = "tsbtnFromClipboard";
            this.tsbtnFromClipboard.Size = new System.Drawing.Size(124, 36);
            this.tsbtnFromClipboard.Tag = "FromClipboard";
            this.tsbtnFromClipboard.Text = "新建(从剪切板)";
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnDelete
            // 
            this.tsbtnDelete.Enabled = false;
            this.tsbtnDelete.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnDelete.Image")));
            this.tsbtnDelete.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnDelete.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDelete.Name = "tsbtnDelete";
            this.tsbtnDelete.Size = new System.Drawing.Size(68, 36);
            this.tsbtnDelete.Tag = "Delete";
            this.tsbtnDelete.Text = "删除";
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnIndex
            // 
            this.tsbtnIndex.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnIndex.Image")));
            this.tsbtnIndex.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnIndex.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnIndex.Name = "tsbtnIndex";
            this.tsbtnIndex.Size = new System.Drawing.Size(92, 36);
            this.tsbtnIndex.Tag = "Index";
            this.tsbtnIndex.Text = "建立索引";
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnSetPwd
            // 
            this.tsbtnSetPwd.Enabled = false;
            this.tsbtnSetPwd.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnSetPwd.Image")));
            this.tsbtnSetPwd.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnSetPwd.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnSetPwd.Name = "tsbtnSetPwd";
            this.tsbtnSetPwd.Size = new System.Drawing.Size(92, 36);
            this.tsbtnSetPwd.Tag = "SetPwd";
            this.tsbtnSetPwd.Text = "设置密码";
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnNotice
            // 
            this.tsbtnNotice.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnNotice.Image")));
            this.tsbtnNotice.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnNotice.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnNotice.Name = "tsbtnNotice";
            this.tsbtnNotice.Size = new System.Drawing.Size(92, 36);
            this.tsbtnNotice.Tag = "Notice";
            this.tsbtnNotice.Text = "通知管理";
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnDataLog
            // 
            this.tsbtnDataLog.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnDataLog.Image")));
            this.tsbtnDataLog.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnDataLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnDataLog.Name = "tsbtnDataLog";
            this.tsbtnDataLog.Size = new System.Drawing.Size(92, 36);
            this.tsbtnDataLog.Tag = "DataLog";
            this.tsbtnDataLog.Text = "数据日志";
            this.tsbtnDataLog.ToolTipText = "查看数据添加日志";
            // 
            // tsbtnLog
            // 
            this.tsbtnLog.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnLog.Image")));
            this.tsbtnLog.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnLog.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnLog.Name = "tsbtnLog";
            this.tsbtnLog.Size = new System.Drawing.Size(92, 36);
            this.tsbtnLog.Tag = "Log";
            this.tsbtnLog.Text = "系统日志";
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnConfig
            // 
            this.tsbtnConfig.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnConfig.Image")));
            this.tsbtnConfig.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnConfig.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnConfig.Name = "tsbtnConfig";
            this.tsbtnConfig.Size = new System.Drawing.Size(92, 36);
            this.tsbtnConfig.Tag = "Config";
            this.tsbtnConfig.Text = "系统配置";
            // 
            // tsbtnBak
            // 
            this.tsbtnBak.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnBak.Image")));
            this.tsbtnBak.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnBak.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnBak.Name = "tsbtnBak";
            this.tsbtnBak.Size = new System.Drawing.Size(92, 36);
            this.tsbtnBak.Tag = "Bak";
            this.tsbtnBak.Text = "数据备份";
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(6, 39);
            // 
            // tsbtnExit
            // 
            this.tsbtnExit.Image = ((System.Drawing.Image)(resources.GetObject("tsbtnExit.Image")));
            this.tsbtnExit.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbtnExit.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbtnExit.Name = "tsbtnExit";
            this.tsbtnExit.Size = new System.Drawing.Size(68, 36);
            this.tsbtnExit.Tag = "Exit";
            this.tsbtnExit.Text = "退出";
            // 
            // panMain
            // 
            this.panMain.CanvasColor = System.Drawing.SystemColors.Control;
            this.panMain.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panMain.DisabledBackColor = System.Drawing.Color.Empty;
            this.panMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panMain.Location = new System.Drawing.Point(0, 64);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(1092, 441);
            this.panMain.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panMain.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panMain.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panMain.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panMain.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panMain.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panMain.Style.GradientAngle = 90;
            this.panMain.TabIndex = 31;
            // 
            // ilMenu
            // 
            this.ilMenu.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilMenu.ImageStream")));
            this.ilMenu.TransparentColor = System.Drawing.Color.Transparent;
            this.ilMenu.Images.SetKeyName(0, "filesave.ico");
            this.ilMenu.Images.SetKeyName(1, "Index.ico");
            this.ilMenu.Images.SetKeyName(2, "mail_delete.ico");
            this.ilMenu.Images.SetKeyName(3, "NewPaste.ico");
            this.ilMenu.Images.SetKeyName(4, "00007.ico");
            this.ilMenu.Images.SetKeyName(5, "00009.ico");
            this.ilMenu.Images.SetKeyName(6, "00019.ico");
            this.ilMenu.Images.SetKeyName(7, "00049.ico");
            this.ilMenu.Images.SetKeyName(8, "00232.ico");
            this.ilMenu.Images.SetKeyName(9, "00358.ico");
            this.ilMenu.Images.SetKeyName(10, "00012.ico");
            this.ilMenu.Images.SetKeyName(11, "00430.ico");
            this.ilMenu.Images.SetKeyName(12, "00440.ico");
            this.ilMenu.Images.SetKeyName(13, "00478.ico");
            this.ilMenu.Images.SetKeyName(14, "00532.ico");
            this.ilMenu.Images.SetKeyName(15, "00548.ico");
            this.ilMenu.Images.SetKeyName(16, "00642.ico");
            this.ilMenu.Images.SetKeyName(17, "00893.ico");
            this.ilMenu.Images.SetKeyName(18, "SetPwd.ico");
            this.ilMenu.Images.SetKeyName(19, "bak.ico");
            this.ilMenu.Images.SetKeyName(20, "Notice_small.ico");
            // 
            // statusStripMain
            // 
            this.statusStripMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsslblCurrentTypeDisp,
            this.tsslblCurrentType,
            this.tsslblCurrentDateDisp,
            this.tsslblCurrentGregorianDate,
            this.tsslblDateSplitter,
            this.tsslblCurrentLunarDate,
            this.tsslblRunPeriodPrompt,
            this.tsslblRunPeriodHour,
            this.tsslblRunPeriodHourPrompt,
            this.tsslblRunPeriodMinute,
            this.tsslblRunPeriodMinutePrompt,
            this.tsslblRunPeriodSecond,
            this.tsslblRunPeriodSecondPrompt});
            this.statusStripMain.Location = new System.Drawing.Point(0, 483);
            this.statusStripMain.Name = "statusStripMain";
            this.statusStripMain.Size = new System.Drawing.Size(1092, 22);
            this.statusStripMain.TabIndex = 32;
            this.statusStripMain.Text = "statusStrip1";
            // 
            // tsslblCurrentTypeDisp
            // 
            this.tsslblCurrentTypeDisp.Name = "tsslblCurrentTypeDisp";
            this.tsslblCurrentTypeDisp.Size = new System.Drawing.Size(64, 17);
            this.tsslblCurrentTypeDisp.Text = "当前类别  ";
            // 
            // tsslblCurrentType
            // 
            this.tsslblCurrentType.AutoSize = false;
            this.tsslblCurrentType.Name = "tsslblCurrentType";
            this.tsslblCurrentType.Size = new System.Drawing.Size(500, 17);
            this.tsslblCurrentType.Text = "    ";
            this.tsslblCurrentType.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tsslblRunPeriodPrompt
            // 
            this.tsslblRunPeriodPrompt.Name = "tsslblRunPeriodPrompt";
            this.tsslblRunPeriodPrompt.Size = new System.Drawing.Size(108, 17);
            this.tsslblRunPeriodPrompt.Text = "         系统已运行 ";
            // 
            // tsslblRunPeriodHour
            // 
            this.tsslblRunPeriodHour.Name = "tsslblRunPeriodHour";
            this.tsslblRunPeriodHour.Size = new System.Drawing.Size(15, 17);
            this.tsslblRunPeriodHour.Text = "0";
            // 
            // tsslblRunPeriodHourPrompt
            // 
            this.tsslblRunPeriodHourPrompt.Name = "tsslblRunPeriodHourPrompt";
            this.tsslblRunPeriodHourPrompt.Size = new System.Drawing.Size(20, 17);
            this.tsslblRunPeriodHourPrompt.Text = "时";
            // 
            // tsslblRunPeriodMinute
            // 
            this.tsslblRunPeriodMinute.Name = "tsslblRunPeriodMinute";
            this.tsslblRunPeriodMinute.Size = new System.Drawing.Size(15, 17);
            this.tsslblRunPeriodMinute.Text = "0";
            // 
            // tsslblRunPeriodMinutePrompt
            // 
            this.tsslblRunPeriodMinutePrompt.Name = "tsslblRunPeriodMinutePrompt";
            this.tsslblRunPeriodMinutePrompt.Size = new System.Drawing.Size(20, 17);
            this.tsslblRunPeriodMinutePrompt.Text = "分";
            // 
            // tsslblRunPeriodSecond
            // 
            this.tsslblRunPeriodSecond.Name = "tsslblRunPeriodSecond";
            this.tsslblRunPeriodSecond.Size = new System.Drawing.Size(15, 17);
            this.tsslblRunPeriodSecond.Text = "0";
            // 
            // tsslblRunPeriodSecondPrompt
            // 
            this.tsslblRunPeriodSecondPrompt.Name = "tsslblRunPeriodSecondPrompt";
            this.tsslblRunPeriodSecondPrompt.Size = new System.Drawing.Size(20, 17);
            this.tsslblRunPeriodSecondPrompt.Text = "秒";
            // 
            // bmMain
            // 
            this.bmMain.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.F1);
            this.bmMain.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlC);
            this.bmMain.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlA);
            this.bmMain.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlV);
            this.bmMain.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlX);
            this.bmMain.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlZ);
            this.bmMain.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlY);
            this.bmMain.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Del);
            this.bmMain.AutoDispatchShortcuts.Add(DevComponents.DotNetBar.eShortcut.Ins);
            this.bmMain.BottomDockSite = this.dockSite4;
            this.bmMain.EnableFullSizeDock = false;
            this.bmMain.FillDockSite = this.dsMain;
            this.bmMain.Images = this.ilMenu;
            this.bmMain.LeftDockSite = this.dockSite1;
            this.bmMain.ParentForm = this;
            this.bmMain.RightDockSite = this.dockSite2;
            this.bmMain.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.bmMain.ToolbarBottomDockSite = this.dockSite8;
            this.bmMain.ToolbarLeftDockSite = this.dockSite5;
            this.bmMain.ToolbarRightDockSite = this.dockSite6;
            this.bmMain.ToolbarTopDockSite = this.dockSite7;
            this.bmMain.TopDockSite = this.dockSite3;
            // 
            // dockSite4
            // 
            this.dockSite4.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite4.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite4.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite4.Location = new System.Drawing.Point(0, 505);
            this.dockSite4.Name = "dockSite4";
            this.dockSite4.Size = new System.Drawing.Size(1092, 0);
            this.dockSite4.TabIndex = 36;
            this.dockSite4.TabStop = false;
            // 
            // dsMain
            // 
            this.dsMain.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dsMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dsMain.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dsMain.Location = new System.Drawing.Point(239, 64);
            this.dsMain.Name = "dsMain";
            this.dsMain.Size = new System.Drawing.Size(853, 419);
            this.dsMain.TabIndex = 2;
            this.dsMain.TabStop = false;
            // 
            // dockSite1
            // 
            this.dockSite1.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite1.Controls.Add(this.barLeft);
            this.dockSite1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite1.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer(new DevComponents.DotNetBar.DocumentBaseContainer[] {
            new DevComponents.DotNetBar.DocumentBarContainer(this.barLeft, 236, 419)}, DevComponents.DotNetBar.eOrientation.Horizontal);
            this.dockSite1.Location = new System.Drawing.Point(0, 64);
            this.dockSite1.Name = "dockSite1";
            this.dockSite1.Size = new System.Drawing.Size(239, 419);
            this.dockSite1.TabIndex = 33;
            this.dockSite1.TabStop = false;
            // 
            // barLeft
            // 
            this.barLeft.AccessibleDescription = "DotNetBar Bar (barLeft)";
            this.barLeft.AccessibleName = "DotNetBar Bar";
            this.barLeft.AccessibleRole = System.Windows.Forms.AccessibleRole.Grouping;
            this.barLeft.AutoSyncBarCaption = true;
            this.barLeft.CloseSingleTab = true;
            this.barLeft.Controls.Add(this.pcontLeft);
            this.barLeft.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.barLeft.GrabHandleStyle = DevComponents.DotNetBar.eGrabHandleStyle.ResizeHandle;
            this.barLeft.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.citemLeft});
            this.barLeft.LayoutType = DevComponents.DotNetBar.eLayoutType.DockContainer;
            this.barLeft.Location = new System.Drawing.Point(0, 0);
            this.barLeft.Name = "barLeft";
            this.barLeft.Size = new System.Drawing.Size(236, 419);
            this.barLeft.Stretch = true;
            this.barLeft.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barLeft.TabIndex = 0;
            this.barLeft.TabStop = false;
            this.barLeft.Text = "类别与搜索";
            // 
            // pcontLeft
            // 
            this.pcontLeft.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.pcontLeft.Controls.Add(this.panType);
            this.pcontLeft.Controls.Add(this.panSearch);
            this.pcontLeft.DisabledBackColor = System.Drawing.Color.Empty;
            this.pcontLeft.Location = new System.Drawing.Point(3, 23);
            this.pcontLeft.Name = "pcontLeft";
            this.pcontLeft.Size = new System.Drawing.Size(230, 393);
            this.pcontLeft.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.pcontLeft.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.pcontLeft.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.pcontLeft.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.pcontLeft.Style.GradientAngle = 90;
            this.pcontLeft.TabIndex = 0;
            // 
            // panType
            // 
            this.panType.CanvasColor = System.Drawing.SystemColors.Control;
            this.panType.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.StyleManagerControlled;
            this.panType.Controls.Add(this.treeTypeList);
            this.panType.DisabledBackColor = System.Drawing.Color.Empty;
            this.panType.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panType.Location = new System.Drawing.Point(0, 0);
            this.panType.Name = "panType";
            this.panType.Size = new System.Drawing.Size(230, 271);
            this.panType.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panType.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panType.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panType.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panType.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panType.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panType.Style.GradientAngle = 90;
            this.panType.TabIndex = 7;
            this.panType.TitleStyle.Alignment = System.Drawing.StringAlignment.Center;
            this.panType.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panType.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panType.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.panType.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panType.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panType.TitleStyle.GradientAngle = 90;
            this.panType.TitleText = "类别";
            // 
            // treeTypeList
            // 
            this.treeTypeList.AllowDrop = true;
            this.treeTypeList.BackColor = System.Drawing.SystemColors.Window;
            // 
            // 
            // 
            this.treeTypeList.BackgroundStyle.Class = "TreeBorderKey";
            this.treeTypeList.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.treeTypeList.ColumnsVisible = false;
            this.treeTypeList.ContextMenuStrip = this.menuType;
            this.treeTypeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeTypeList.ExpandButtonType = DevComponents.AdvTree.eExpandButtonType.Modern;
            this.treeTypeList.ExpandWidth = 14;
            this.treeTypeList.ImageList = this.ilTypeList;
            this.treeTypeList.Indent = 12;
            this.treeTypeList.Location = new System.Drawing.Point(0, 26);
            this.treeTypeList.Name = "treeTypeList";
            this.treeTypeList.NodesConnector = this.nodeConnector1;
            this.treeTypeList.NodeStyle = this.elementStyle1;
            this.treeTypeList.PathSeparator = ";";
            this.treeTypeList.Size = new System.Drawing.Size(230, 245);
            this.treeTypeList.Styles.Add(this.elementStyle1);
            this.treeTypeList.Styles.Add(this.boldNodeStyle);
            this.treeTypeList.TabIndex = 1;
            this.treeTypeList.Text = "advTree2";
            // 
            // menuType
            // 
            this.menuType.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiAddType,
            this.tsmiModType,
            this.tsmiDelType});
            this.menuType.Name = "menuType";
            this.menuType.Size = new System.Drawing.Size(125, 70);
            // 
            // tsmiAddType
            // 
            this.tsmiAddType.Name = "tsmiAddType";
            this.tsmiAddType.Size = new System.Drawing.Size(124, 22);
            this.tsmiAddType.Text = "增加类别";
            // 
            // tsmiModType
            // 
            this.tsmiModType.Name = "tsmiModType";
            this.tsmiModType.Size = new System.Drawing.Size(124, 22);
            this.tsmiModType.Text = "修改类别";
            // 
            // tsmiDelType
            // 
            this.tsmiDelType.Name = "tsmiDelType";
            this.tsmiDelType.Size = new System.Drawing.Size(124, 22);
            this.tsmiDelType.Text = "删除类别";
            // 
            // ilTypeList
            // 
            this.ilTypeList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("ilTypeList.ImageStream")));
            this.ilTypeList.TransparentColor = System.Drawing.Color.Transparent;
            this.ilTypeList.Images.SetKeyName(0, "Expand.ico");
            this.ilTypeList.Images.SetKeyName(1, "Collapse.ico");
            this.ilTypeList.Images.SetKeyName(2, "BaseType.ico");
            // 
            // elementStyle1
            // 
            this.elementStyle1.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle1.Name = "elementStyle1";
            this.elementStyle1.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // boldNodeStyle
            // 
            this.boldNodeStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.boldNodeStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.boldNodeStyle.Name = "boldNodeStyle";
            // 
            // panSearch
            // 
            this.panSearch.CanvasColor = System.Drawing.SystemColors.Control;
            this.panSearch.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panSearch.Controls.Add(this.ipanSearch);
            this.panSearch.DisabledBackColor = System.Drawing.Color.Empty;
            this.panSearch.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panSearch.ExpandOnTitleClick = true;
            this.panSearch.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.panSearch.Location = new System.Drawing.Point(0, 271);
            this.panSearch.Name = "panSearch";
            this.panSearch.Size = new System.Drawing.Size(230, 122);
            this.panSearch.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panSearch.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground;
            this.panSearch.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.BarBackground2;
            this.panSearch.Style.Border = DevComponents.DotNetBar.eBorderType.SingleLine;
            this.panSearch.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemPressedBorder;
            this.panSearch.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.ItemText;
            this.panSearch.Style.GradientAngle = 90;
            this.panSearch.TabIndex = 6;
            this.panSearch.TitleHeight = 28;
            this.panSearch.TitleStyle.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panSearch.TitleStyle.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panSearch.TitleStyle.Border = DevComponents.DotNetBar.eBorderType.RaisedInner;
            this.panSearch.TitleStyle.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panSearch.TitleStyle.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panSearch.TitleStyle.GradientAngle = 90;
            this.panSearch.TitleStyle.MarginLeft = 12;
            this.panSearch.TitleText = "搜索";
            // 
            // ipanSearch
            // 
            this.ipanSearch.BackgroundStyle.BackColor = System.Drawing.Color.White;
            this.ipanSearch.BackgroundStyle.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ipanSearch.BackgroundStyle.BorderBottomWidth = 1;
            this.ipanSearch.BackgroundStyle.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(127)))), ((int)(((byte)(157)))), ((int)(((byte)(185)))));
            this.ipanSearch.BackgroundStyle.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ipanSearch.BackgroundStyle.BorderLeftWidth = 1;
            this.ipanSearch.BackgroundStyle.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ipanSearch.BackgroundStyle.BorderRightWidth = 1;
            this.ipanSearch.BackgroundStyle.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.ipanSearch.BackgroundStyle.BorderTopWidth = 1;
            this.ipanSearch.BackgroundStyle.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.ipanSearch.BackgroundStyle.PaddingBottom = 1;
            this.ipanSearch.BackgroundStyle.PaddingLeft = 1;
            this.ipanSearch.BackgroundStyle.PaddingRight = 1;
            this.ipanSearch.BackgroundStyle.PaddingTop = 1;
            this.ipanSearch.ContainerControlProcessDialogKey = true;
            this.ipanSearch.Controls.Add(this.ucSearchBlock);
            this.ipanSearch.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ipanSearch.DragDropSupport = true;
            this.ipanSearch.LayoutOrientation = DevComponents.DotNetBar.eOrientation.Vertical;
            this.ipanSearch.Location = new System.Drawing.Point(0, 28);
            this.ipanSearch.Name = "ipanSearch";
            this.ipanSearch.Size = new System.Drawing.Size(230, 94);
            this.ipanSearch.TabIndex = 3;
            this.ipanSearch.Text = "itemPanel2";
            // 
            // ucSearchBlock
            // 
            this.ucSearchBlock.BackColor = System.Drawing.SystemColors.Window;
            this.ucSearchBlock.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ucSearchBlock.Location = new System.Drawing.Point(0, 0);
            this.ucSearchBlock.Name = "ucSearchBlock";
            this.ucSearchBlock.Size = new System.Drawing.Size(230, 94);
            this.ucSearchBlock.TabIndex = 0;
            // 
            // citemLeft
            // 
            this.citemLeft.Control = this.pcontLeft;
            this.citemLeft.Name = "citemLeft";
            this.citemLeft.Text = "类别与搜索";
            // 
            // dockSite2
            // 
            this.dockSite2.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite2.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite2.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite2.Location = new System.Drawing.Point(1092, 64);
            this.dockSite2.Name = "dockSite2";
            this.dockSite2.Size = new System.Drawing.Size(0, 419);
            this.dockSite2.TabIndex = 34;
            this.dockSite2.TabStop = false;
            // 
            // dockSite8
            // 
            this.dockSite8.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.dockSite8.Location = new System.Drawing.Point(0, 505);
            this.dockSite8.Name = "dockSite8";
            this.dockSite8.Size = new System.Drawing.Size(1092, 0);
            this.dockSite8.TabIndex = 40;
            this.dockSite8.TabStop = false;
            // 
            // dockSite5
            // 
            this.dockSite5.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite5.Dock = System.Windows.Forms.DockStyle.Left;
            this.dockSite5.Location = new System.Drawing.Point(0, 25);
            this.dockSite5.Name = "dockSite5";
            this.dockSite5.Size = new System.Drawing.Size(0, 480);
            this.dockSite5.TabIndex = 37;
            this.dockSite5.TabStop = false;
            // 
            // dockSite6
            // 
            this.dockSite6.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite6.Dock = System.Windows.Forms.DockStyle.Right;
            this.dockSite6.Location = new System.Drawing.Point(1092, 25);
            this.dockSite6.Name = "dockSite6";
            this.dockSite6.Size = new System.Drawing.Size(0, 480);
            this.dockSite6.TabIndex = 38;
            this.dockSite6.TabStop = false;
            // 
            // dockSite7
            // 
            this.dockSite7.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite7.Controls.Add(this.barMenu);
            this.dockSite7.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite7.Location = new System.Drawing.Point(0, 0);
            this.dockSite7.Name = "dockSite7";
            this.dockSite7.Size = new System.Drawing.Size(1092, 25);
            this.dockSite7.TabIndex = 39;
            this.dockSite7.TabStop = false;
            // 
            // barMenu
            // 
            this.barMenu.AccessibleDescription = "DotNetBar Bar (barMenu)";
            this.barMenu.AccessibleName = "DotNetBar Bar";
            this.barMenu.AccessibleRole = System.Windows.Forms.AccessibleRole.MenuBar;
            this.barMenu.DockSide = DevComponents.DotNetBar.eDockSide.Top;
            this.barMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.barMenu.Items.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biFile,
            this.biTool,
            this.biHelp});
            this.barMenu.Location = new System.Drawing.Point(0, 0);
            this.barMenu.MenuBar = true;
            this.barMenu.Name = "barMenu";
            this.barMenu.Size = new System.Drawing.Size(1092, 24);
            this.barMenu.Stretch = true;
            this.barMenu.Style = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.barMenu.TabIndex = 0;
            this.barMenu.TabStop = false;
            this.barMenu.Text = "bar1";
            // 
            // biFile
            // 
            this.biFile.Name = "biFile";
            this.biFile.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biNewText,
            this.biFromClipboard,
            this.biDelete,
            this.biExit});
            this.biFile.Text = "文件(&F)";
            // 
            // biNewText
            // 
            this.biNewText.Enabled = false;
            this.biNewText.ImageIndex = 5;
            this.biNewText.Name = "biNewText";
            this.biNewText.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlN);
            this.biNewText.Text = "新建";
            // 
            // biFromClipboard
            // 
            this.biFromClipboard.Enabled = false;
            this.biFromClipboard.ImageIndex = 11;
            this.biFromClipboard.Name = "biFromClipboard";
            this.biFromClipboard.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlB);
            this.biFromClipboard.Text = "新建(从剪切板)";
            // 
            // biDelete
            // 
            this.biDelete.Enabled = false;
            this.biDelete.ImageIndex = 9;
            this.biDelete.Name = "biDelete";
            this.biDelete.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlR);
            this.biDelete.Text = "删除";
            // 
            // biExit
            // 
            this.biExit.BeginGroup = true;
            this.biExit.Name = "biExit";
            this.biExit.Text = "退出程序(&X)";
            // 
            // biTool
            // 
            this.biTool.Name = "biTool";
            this.biTool.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biCreateIndex,
            this.biSetPwd,
            this.biNotice,
            this.biDataLog,
            this.biLog,
            this.biConfig,
            this.biBak});
            this.biTool.Text = "工具(&T)";
            // 
            // biCreateIndex
            // 
            this.biCreateIndex.ImageIndex = 10;
            this.biCreateIndex.Name = "biCreateIndex";
            this.biCreateIndex.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlI);
            this.biCreateIndex.Text = "建立索引";
            // 
            // biSetPwd
            // 
            this.biSetPwd.BeginGroup = true;
            this.biSetPwd.Enabled = false;
            this.biSetPwd.ImageIndex = 18;
            this.biSetPwd.Name = "biSetPwd";
            this.biSetPwd.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlP);
            this.biSetPwd.Text = "设置密码(&P)";
            // 
            // biNotice
            // 
            this.biNotice.BeginGroup = true;
            this.biNotice.ImageIndex = 20;
            this.biNotice.Name = "biNotice";
            this.biNotice.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlM);
            this.biNotice.Text = "通知管理(M)";
            // 
            // biDataLog
            // 
            this.biDataLog.BeginGroup = true;
            this.biDataLog.ImageIndex = 3;
            this.biDataLog.Name = "biDataLog";
            this.biDataLog.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlD);
            this.biDataLog.Text = "数据日志(&D)";
            // 
            // biLog
            // 
            this.biLog.ImageIndex = 14;
            this.biLog.Name = "biLog";
            this.biLog.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlL);
            this.biLog.Text = "系统日志(L)";
            // 
            // biConfig
            // 
            this.biConfig.BeginGroup = true;
            this.biConfig.ImageIndex = 15;
            this.biConfig.Name = "biConfig";
            this.biConfig.Shortcuts.Add(DevComponents.DotNetBar.eShortcut.CtrlG);
            this.biConfig.Text = "系统配置(&C)";
            // 
            // biBak
            // 
            this.biBak.ImageIndex = 19;
            this.biBak.Name = "biBak";
            this.biBak.Text = "数据备份(&B)";
            // 
            // biHelp
            // 
            this.biHelp.Name = "biHelp";
            this.biHelp.SubItems.AddRange(new DevComponents.DotNetBar.BaseItem[] {
            this.biAbout});
            this.biHelp.Text = "帮助(&H)";
            // 
            // biAbout
            // 
            this.biAbout.ImageIndex = 7;
            this.biAbout.Name = "biAbout";
            this.biAbout.Text = "关于(&A)";
            // 
            // dockSite3
            // 
            this.dockSite3.AccessibleRole = System.Windows.Forms.AccessibleRole.Window;
            this.dockSite3.Dock = System.Windows.Forms.DockStyle.Top;
            this.dockSite3.DocumentDockContainer = new DevComponents.DotNetBar.DocumentDockContainer();
            this.dockSite3.Location = new System.Drawing.Point(0, 25);
            this.dockSite3.Name = "dockSite3";
            this.dockSite3.Size = new System.Drawing.Size(1092, 0);
            this.dockSite3.TabIndex = 35;
            this.dockSite3.TabStop = false;
            // 
            // elementStyle2
            // 
            this.elementStyle2.CornerType = DevComponents.DotNetBar.eCornerType.Square;
            this.elementStyle2.Name = "elementStyle2";
            this.elementStyle2.TextColor = System.Drawing.SystemColors.ControlText;
            // 
            // menuNotify
            // 
            this.menuNotify.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tsmiHide,
            this.toolStripSeparator3,
            this.tsmiExit});
            this.menuNotify.Name = "menuNotify";
            this.menuNotify.Size = new System.Drawing.Size(147, 54);
            // 
            // tsmiHide
            // 
            this.tsmiHide.Name = "tsmiHide";
            this.tsmiHide.Size = new System.Drawing.Size(146, 22);
            this.tsmiHide.Text = "显示/隐藏(H)";
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(143, 6);
            // 
            // tsmiExit
            // 
            this.tsmiExit.Name = "tsmiExit";
            this.tsmiExit.Size = new System.Drawing.Size(146, 22);
            this.tsmiExit.Text = "退出(&X)";
            // 
            // notifyMain
            // 
            this.notifyMain.ContextMenuStrip = this.menuNotify;
            this.notifyMain.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyMain.Icon")));
            this.notifyMain.Text = "青禾个人资料管理系统";
            this.notifyMain.Visible = true;
            // 
            // stymanMain
            // 
            this.stymanMain.ManagerStyle = DevComponents.DotNetBar.eStyle.Office2007Blue;
            this.stymanMain.MetroColorParameters = new DevComponents.DotNetBar.Metro.ColorTables.MetroColorGeneratorParameters(System.Drawing.Color.White, System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(163)))), ((int)(((byte)(26))))));
            // 
            // tsslblCurrentDateDisp
            // 
            this.tsslblCurrentDateDisp.Name = "tsslblCurrentDateDisp";
            this.tsslblCurrentDateDisp.Size = new System.Drawing.Size(68, 17);
            this.tsslblCurrentDateDisp.Text = "   当前日期";
            // 
            // tsslblCurrentGregorianDate
            // 
            this.tsslblCurrentGregorianDate.Name = "tsslblCurrentGregorianDate";
            this.tsslblCurrentGregorianDate.Size = new System.Drawing.Size(16, 17);
            this.tsslblCurrentGregorianDate.Text = "  ";
            // 
            // tsslblCurrentLunarDate
            // 
            this.tsslblCurrentLunarDate.Name = "tsslblCurrentLunarDate";
            this.tsslblCurrentLunarDate.Size = new System.Drawing.Size(16, 17);
            this.tsslblCurrentLunarDate.Text = "  ";
            // 
            // tsslblDateSplitter
            // 
            this.tsslblDateSplitter.Name = "tsslblDateSplitter";
            this.tsslblDateSplitter.Size = new System.Drawing.Size(16, 17);
            this.tsslblDateSplitter.Text = "  ";
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1092, 505);
            this.Controls.Add(this.dsMain);
            this.Controls.Add(this.dockSite2);
            this.Controls.Add(this.dockSite1);
            this.Controls.Add(this.statusStripMain);
            this.Controls.Add(this.panMain);
            this.Controls.Add(this.panTop);
            this.Controls.Add(this.dockSite3);
            this.Controls.Add(this.dockSite4);
            this.Controls.Add(this.dockSite5);
            this.Controls.Add(this.dockSite6);
            this.Controls.Add(this.dockSite7);
            this.Controls.Add(this.dockSite8);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "FrmMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "明远工作助手";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panTop.ResumeLayout(false);
            this.panTop.PerformLayout();
            this.tsMain.ResumeLayout(false);
            this.tsMain.PerformLayout();
            this.statusStripMain.ResumeLayout(false);
            this.statusStripMain.PerformLayout();
            this.dockSite1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barLeft)).EndInit();
            this.barLeft.ResumeLayout(false);
            this.pcontLeft.ResumeLayout(false);
            this.panType.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeTypeList)).EndInit();
            this.menuType.ResumeLayout(false);
            this.panSearch.ResumeLayout(false);
            this.ipanSearch.ResumeLayout(false);
            this.dockSite7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barMenu)).EndInit();
            this.menuNotify.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmMain()
        {
            //
            // Windows 窗体设计器支持所必需的
            //
            InitializeComponent();

            // Subscribed after InitializeComponent, and Load fires before the form is first shown.
            // The handoff therefore sees fully built controls that are already placed in their
            // parents.
            this.Load += new System.EventHandler(this.MainFormLoad);
        }

        /// <summary>
        /// 窗口设计生成控件初始化
        /// </summary>
        private void MainFormLoad(object sender, EventArgs e)
        {
            // Controls are reference types, so MainUIRender works on these same instances, not
            // copies.
            MainUIRender.Instance.BlockSearch = this.ucSearchBlock;

            MainUIRender.Instance.TreeTypeList = this.treeTypeList;

            // treeTypeList.Location is relative to its parent panel; it goes to the screen through
            // that panel, then PointToClient gives the tree's place in the form's client area.
            MainUIRender.Instance.Location = this.PointToClient ( this.treeTypeList.Parent.PointToScreen(this.treeTypeList.Location));

            // The fill dock site and the bar manager that fills it are handed over together, since
            // the manager's FillDockSite is this same site.
            MainUIRender.Instance.DsMain = this.dsMain;

            MainUIRender.Instance.BmMain = this.bmMain;

            // Each toolbar button carries a Tag string such as "NewText" or "Exit". NewText,
            // FromClipboard, Delete and SetPwd start disabled here, as do their menu counterparts.
            MainUIRender.Instance.TsMain = this.tsMain;

            // The status strip holds the category, date and run-time labels, which start as blank
            // text or "0". Any later values must be written through this reference.
            MainUIRender.Instance.SsMain = this.statusStripMain;

            //顶部菜单数组
            MainUIRender.Instance.TopMenus = new DevComponents.DotNetBar.ButtonItem[] { biFile, biTool, biHelp };

            // The tray menu holds the show/hide and exit items and is attached to notifyMain,
            // which is visible from construction.
            MainUIRender.Instance.NotifyMenu = this.menuNotify;

            // The tray icon is handed over with its menu, so tray behaviour can be set up
            // alongside the rest of the UI.
            MainUIRender.Instance.MainFormNotifyIcon = this.notifyMain;

            //控制实体
            MainUIRender.Instance.FrmMain = this;

            //设置容器级事件
            MainUIRender.Instance.SetUIHandler();
            
        }

   }

}
