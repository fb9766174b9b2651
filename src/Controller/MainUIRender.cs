/*
 * Turns the main window's controls into a working program over one DataAccess. SetUIHandler runs
 * once, after FrmMain has set the public properties: it opens the data of the configured folder,
 * hooks each toolbar button, menu item, tray item and the search block to DoCommand by a command
 * string, and builds the type tree, the text list and the status bar. Each type node's Tag holds
 * its type row and each list item's Tag its text row, so commands act on rows taken straight from
 * the selection. Each change is saved to the data file at once and most are logged, while a
 * one-second timer updates the run time and raises due notices.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevComponents.AdvTree;
using DevComponents.DotNetBar;
using EvnoRel.UserControls;
using EvnoRel.WinApp;

namespace EvnoRel.Controller
{
    /// <summary>
    /// Wires the behaviour of the main window: FrmMain hands over its controls on Load, then
    /// SetUIHandler joins the toolbar, menus, tray, type tree, search block and status bar to one
    /// command dispatch over the program's data.
    /// </summary>
    public class MainUIRender
    {
        /// <summary>
        /// The single instance, created when the class is first used.
        /// </summary>
        private static readonly MainUIRender instance = new MainUIRender();

        /// <summary>
        /// Null until SetUIHandler runs; the commands and the timer all reach the data through it.
        /// </summary>
        private DataAccess data;
        /// <summary>
        /// The text list and the content box below it are created in SetUIHandler, not handed over
        /// by FrmMain.
        /// </summary>
        private ListView lvText;
        private TextBox txtContent;
        private Timer timerRun;
        /// <summary>
        /// Seconds since SetUIHandler started the timer, counted by ticks rather than read from the
        /// clock.
        /// </summary>
        private int runSeconds;

        private MainUIRender() { }

        /// <summary>
        /// 唯一实例
        /// </summary>
        public static MainUIRender Instance { get { return instance; } }

        /// <summary>
        /// Set by FrmMain before SetUIHandler, which reads them while wiring; none is checked for
        /// null.
        /// </summary>
        public SearchBlock BlockSearch { get; set; }
        public AdvTree TreeTypeList { get; set; }
        public Point Location { get; set; }
        public DockSite DsMain { get; set; }
        public DotNetBarManager BmMain { get; set; }
        public ToolStrip TsMain { get; set; }
        public StatusStrip SsMain { get; set; }
        public ButtonItem[] TopMenus { get; set; }
        public ContextMenuStrip NotifyMenu { get; set; }
        public NotifyIcon MainFormNotifyIcon { get; set; }
        public FrmMain FrmMain { get; set; }

        /// <summary>
        /// 设置容器级事件: loads the data of the configured folder and wires every control.
        /// </summary>
        public void SetUIHandler()
        {
            // DataPath is read here only, so a data folder changed in 系统配置 takes effect at the
            // next start.
            data = new DataAccess(GetFolder("DataPath"));
            data.Log("程序启动");
            FrmMain.FormClosed += (s, e) =>
            {
                // Stopping the timer keeps OnTick from running on a closed form; hiding the icon
                // takes it out of the notification area.
                timerRun.Dispose();
                MainFormNotifyIcon.Visible = false;
                data.Log("程序退出");
            };

            // 命令: toolbar buttons by their Tag, menu items by their Name less its prefix.
            foreach (ToolStripItem item in TsMain.Items)
                item.Click += (s, e) => DoCommand(item.Tag as string);
            // Each lambda captures its own loop variable, so every item sends its own command; a
            // menu item's name is a two-character prefix plus the command, and SetCommandEnabled
            // expects that prefix to be bi.
            foreach (ButtonItem menu in TopMenus)
                foreach (ToolStripItem item in menu.SubItems)
                    item.Click += (s, e) => DoCommand(item.Name.Substring(2));
            // Tree menu item names carry a four-character prefix before the command, so a name
            // made of that prefix and DelType sends DelType.
            foreach (ToolStripItem item in TreeTypeList.ContextMenuStrip.Items)
                item.Click += (s, e) => DoCommand(item.Name.Substring(4));
            // 退出 goes through DoCommand, so closing runs the FormClosed handler and logs the exit.
            NotifyMenu.Items["tsmiHide"].Click += (s, e) => FrmMain.Visible = !FrmMain.Visible;
            NotifyMenu.Items["tsmiExit"].Click += (s, e) => DoCommand("Exit");
            BlockSearch.Search += (s, e) => DoCommand("Search");

            // Builds the whole tree once from the top-level types down; later adds and deletes
            // change single nodes instead of rebuilding.
            AddTypeNodes(TreeTypeList.Nodes, Types(null));
            TreeTypeList.AfterSelect += (s, e) => ShowType(e.Node);
            // A click selects the node under it, right button too; a click beside the nodes
            // clears the selection, so that 增加类别 adds a top-level type.
            TreeTypeList.MouseDown += (s, e) =>
            {
                TreeTypeList.SelectedNode = TreeTypeList.GetNodeAt(e.Location);
                // ShowType(null) empties the list and the current-type label, and disables the
                // commands that need an open type.
                if (TreeTypeList.SelectedNode == null)
                    ShowType(null);
            };

            // 中部: the texts listed above the selected one's content.
            lvText = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false, MultiSelect = false };
            lvText.Columns.Add("标题", 400);
            lvText.Columns.Add("添加时间", 150);
            // Every change of selection, clearing included, refreshes the content box and the
            // Delete command.
            lvText.SelectedIndexChanged += (s, e) => ShowText();
            txtContent = new TextBox { Dock = DockStyle.Bottom, Height = 200, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical };
            // The list is added before the box, so docking places the box in its bottom strip
            // first and the list fills what is left.
            DsMain.Controls.Add(lvText);
            DsMain.Controls.Add(txtContent);

            SetLabel("tsslblCurrentGregorianDate", DateTime.Today.ToString("yyyy年M月d日"));
            SetLabel("tsslblCurrentLunarDate", GetLunarDate(DateTime.Today));
            runSeconds = 0;
            timerRun = new Timer { Interval = 1000 };
            timerRun.Tick += (s, e) => OnTick();
            // The timer starts last, once the data and the status labels that OnTick uses are in
            // place.
            timerRun.Start();
        }

        /// <summary>
        /// 农历日期, such as 农历癸卯年闰二月初一.
        /// </summary>
        public static string GetLunarDate(DateTime date)
        {
            ChineseLunisolarCalendar calendar = new ChineseLunisolarCalendar();
            // All three come from the lunisolar calendar, so the month is its ordinal within the
            // lunar year, 1 to 13 in a year with a leap month.
            int year = calendar.GetYear(date), month = calendar.GetMonth(date), day = calendar.GetDayOfMonth(date);
            // From the leap month on, a year's months are numbered one higher than their names.
            int leapMonth = calendar.GetLeapMonth(year);
            // In a year whose leap month is 3, month 3 becomes 闰二月 and month 4 becomes 三月: both
            // are lowered by one, and only the month equal to the leap month gets 闰; leapMonth 0
            // means no leap month, so nothing is lowered.
            string leap = month == leapMonth ? "闰" : "";
            if (leapMonth > 0 && month >= leapMonth)
                month--;
            int sexagenaryYear = calendar.GetSexagenaryYear(date);
            // Days 10, 20 and 30 read 初十, 二十 and 三十; other days take 初, 十 or 廿 by their tens, so
            // day 3 is 初三, 15 is 十五 and 23 is 廿三.
            string dayName = day % 10 == 0
                ? "初二三"[day / 10 - 1] + "十"
                : "初十廿"[day / 10] + "一二三四五六七八九"[day % 10 - 1].ToString();
            // Stem and branch are 1-based, hence the minus one: stem 1 and branch 1 give 甲子; the
            // month table ends with 冬 and 腊 for the eleventh and twelfth months.
            return "农历" + "甲乙丙丁戊己庚辛壬癸"[calendar.GetCelestialStem(sexagenaryYear) - 1]
                + "子丑寅卯辰巳午未申酉戌亥"[calendar.GetTerrestrialBranch(sexagenaryYear) - 1] + "年"
                + leap + "正二三四五六七八九十冬腊"[month - 1] + "月" + dayName;
        }

        /// <summary>
        /// Saves the data and backup folders in the appSettings of the program's .config; the
        /// data folder is read at the next start.
        /// </summary>
        public static void SaveSettings(string dataPath, string bakPath)
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            KeyValueConfigurationCollection settings = config.AppSettings.Settings;
            // Each key is removed before it is added, so the setting holds only the new value.
            settings.Remove("DataPath");
            settings.Add("DataPath", dataPath);
            settings.Remove("BakPath");
            settings.Add("BakPath", bakPath);
            config.Save();
        }

        /// <summary>
        /// A setting as the .config file holds it now; Mono's ConfigurationManager.AppSettings
        /// keeps what it read first, even after RefreshSection.
        /// </summary>
        private static string GetSetting(string key)
        {
            // Opens the file anew on each call, so ShowConfig shows what SaveSettings last wrote.
            return ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None).AppSettings.Settings[key].Value;
        }

        /// <summary>
        /// A folder named in appSettings; a relative one is taken from the program's folder.
        /// </summary>
        private static string GetFolder(string key)
        {
            // A relative setting such as Data becomes the Data folder under the program's folder;
            // an absolute path is returned as written.
            return Path.Combine(AppDomain.CurrentDomain.BaseDirectory, GetSetting(key));
        }

        /// <summary>
        /// Runs a command of the toolbar, the menus, the type tree's menu or the search block;
        /// an error is logged and shown.
        /// </summary>
        private void DoCommand(string command)
        {
            // The try covers every command, so a failing save, backup, index or dialog is logged
            // and shown instead of leaving the handler.
            try
            {
                // A null or unknown command matches no case and does nothing; a toolbar item
                // without a string Tag sends null.
                switch (command)
                {
                    case "AddType": AddType(); break;
                    case "ModType": ModType(); break;
                    case "DelType": DelType(); break;
                    case "NewText": NewText("", ""); break;
                    case "FromClipboard": FromClipboard(); break;
                    case "Delete": DeleteText(); break;
                    case "SetPwd": SetPwd(); break;
                    case "Index":
                    case "CreateIndex":
                        MessageBox.Show("已为 " + data.BuildIndex() + " 条文本建立索引", "建立索引");
                        break;
                    case "Search": Search(); break;
                    case "Notice": ShowNotices(); break;
                    case "DataLog":
                        // Texts are listed newest first, and each line's type name comes from the
                        // text's parent row over TypeTexts.
                        ShowLog("数据日志", data.Texts.Rows.Cast<DataRow>().OrderByDescending(t => (DateTime)t["AddTime"])
                            .Select(t => string.Format("{0:yyyy-MM-dd HH:mm:ss}\t{1}\t{2}", t["AddTime"], t.GetParentRow("TypeTexts")["Name"], t["Title"])));
                        break;
                    // The log file exists by now, because SetUIHandler logs the start before any
                    // command can run.
                    case "Log": ShowLog("系统日志", File.ReadAllLines(data.LogFile)); break;
                    case "Config": ShowConfig(); break;
                    // BakPath is read at each backup, so a changed backup folder applies at once,
                    // unlike DataPath.
                    case "Bak": MessageBox.Show("数据已备份到 " + data.Backup(GetFolder("BakPath")), "数据备份"); break;
                    case "Exit": FrmMain.Close(); break;
                    case "About": MessageBox.Show(Application.ProductName + " " + Application.ProductVersion, "关于"); break;
                }
            }
            catch (Exception ex)
            {
                // Only the message is logged; the stack trace is dropped.
                data.Log("错误: " + ex.Message);
                MessageBox.Show(ex.Message, "错误");
            }
        }

        /// <summary>
        /// The sub-types of a type, or the top-level types for null.
        /// </summary>
        private IEnumerable<DataRow> Types(DataRow parent)
        {
            // Top-level types are the ones with a null ParentId, which AddType stores when no node
            // is selected.
            return parent == null ? data.Types.Select("ParentId IS NULL") : parent.GetChildRows("SubTypes");
        }

        /// <summary>
        /// Adds one node per row, with the row as its Tag, then that row's sub-types beneath it,
        /// recursing as deep as the types nest.
        /// </summary>
        private void AddTypeNodes(TreeNodeCollection nodes, IEnumerable<DataRow> types)
        {
            foreach (DataRow type in types)
            {
                TreeNode node = nodes.Add((string)type["Name"]);
                node.Tag = type;
                AddTypeNodes(node.Nodes, Types(type));
            }
        }

        private void AddType()
        {
            string name = Ask("增加类别", "类别名称:", "", false, "类别名称不能为空");
            if (name == null)
                return;
            // The selected node decides the parent; after a click beside the nodes there is none,
            // and the type becomes top-level.
            TreeNode parent = TreeTypeList.SelectedNode;
            // The new type gets an empty password, so it opens without asking, and data.Add saves
            // it at once.
            DataRow type = data.Add(data.Types, parent == null ? (object)DBNull.Value : ((DataRow)parent.Tag)["Id"], name, "");
            AddTypeNodes(parent == null ? TreeTypeList.Nodes : parent.Nodes, new[] { type });
            data.Log("增加类别: " + name);
        }

        private void ModType()
        {
            TreeNode node = TreeTypeList.SelectedNode;
            if (node == null)
                return;
            string name = Ask("修改类别", "类别名称:", node.Text, false, "类别名称不能为空");
            if (name == null)
                return;
            ((DataRow)node.Tag)["Name"] = node.Text = name;
            // The row and the node text are both set before saving so that tree and data agree,
            // and the status label follows the rename.
            data.Save();
            SetLabel("tsslblCurrentType", name);
        }

        private void DelType()
        {
            TreeNode node = TreeTypeList.SelectedNode;
            if (node == null || MessageBox.Show("删除类别 " + node.Text + " 及其子类别和文本?", "删除类别", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            ((DataRow)node.Tag).Delete();
            // Save accepts the deletion, which the relations have carried down to the sub-types
            // and texts, and writes them all out.
            data.Save();
            data.Log("删除类别: " + node.Text);
            // Cleared first, the selection does not pass on to another type, nor ask its password.
            TreeTypeList.SelectedNode = null;
            node.Remove();
            ShowType(null);
        }

        /// <summary>
        /// Lists the texts of the selected type, once its password, if it has one, is given.
        /// </summary>
        private void ShowType(TreeNode node)
        {
            DataRow type = node == null ? null : (DataRow)node.Tag;
            SetLabel("tsslblCurrentType", node == null ? "" : node.Text);
            // An empty password opens at once; otherwise Ask accepts an empty answer and returns
            // null on cancel, so a cancelled prompt fails like a wrong password. Ask trims, as it
            // did when SetPwd stored the password.
            bool open = type != null && ((string)type["Pwd"] == "" || Ask("类别密码", "请输入类别 " + node.Text + " 的密码:", "", true, null) == (string)type["Pwd"]);
            if (type != null && !open)
                MessageBox.Show("密码错误", "提示");
            // The text commands follow the open state; Delete is handled separately by ShowText
            // through ListTexts.
            foreach (string command in new[] { "NewText", "FromClipboard", "SetPwd" })
                SetCommandEnabled(command, open);
            // A closed or absent type lists nothing.
            ListTexts(open ? type.GetChildRows("TypeTexts") : new DataRow[0]);
        }

        private void ListTexts(IEnumerable<DataRow> texts)
        {
            lvText.Items.Clear();
            foreach (DataRow text in texts)
                lvText.Items.Add(new ListViewItem(new[] { (string)text["Title"], ((DateTime)text["AddTime"]).ToString("yyyy-MM-dd HH:mm:ss") }) { Tag = text });
            // The new list starts with no selection, so ShowText clears the content box and
            // disables Delete.
            ShowText();
        }

        private void ShowText()
        {
            bool selected = lvText.SelectedItems.Count > 0;
            txtContent.Text = selected ? (string)((DataRow)lvText.SelectedItems[0].Tag)["Content"] : "";
            SetCommandEnabled("Delete", selected);
        }

        /// <summary>
        /// 新建: takes a title and content in FrmText and saves them under the selected type.
        /// </summary>
        private void NewText(string title, string content)
        {
            // Needs a selected type; ShowType enables NewText only for an open type.
            DataRow type = (DataRow)TreeTypeList.SelectedNode.Tag;
            using (FrmText frm = new FrmText())
            {
                frm.txtTitle.Text = title;
                frm.txtContent.Text = content;
                // After an empty title the same form is shown again with what was typed;
                // cancelling leaves without saving.
                while (frm.ShowDialog(FrmMain) == DialogResult.OK)
                {
                    if (frm.txtTitle.Text.Trim() == "")
                    {
                        MessageBox.Show("标题不能为空", "提示");
                        continue;
                    }
                    // The title is stored trimmed, the content as typed, stamped with the current
                    // time.
                    data.Add(data.Texts, type["Id"], frm.txtTitle.Text.Trim(), frm.txtContent.Text, DateTime.Now);
                    data.Log("增加文本: " + frm.txtTitle.Text.Trim());
                    // Relists the type's texts, which also replaces any search results shown.
                    ListTexts(type.GetChildRows("TypeTexts"));
                    return;
                }
            }
        }

        private void FromClipboard()
        {
            if (!Clipboard.ContainsText())
            {
                MessageBox.Show("剪切板中没有文本", "提示");
                return;
            }
            string text = Clipboard.GetText();
            // The first line, trimmed, becomes the title: for "Hello\r\nworld", Split gives
            // "Hello\r" and Trim leaves "Hello", while the content keeps the whole text.
            NewText(text.Split('\n')[0].Trim(), text);
        }

        private void DeleteText()
        {
            // Delete is enabled only while ShowText sees a selected item.
            ListViewItem item = lvText.SelectedItems[0];
            if (MessageBox.Show("删除文本 " + item.Text + "?", "删除", MessageBoxButtons.YesNo) != DialogResult.Yes)
                return;
            ((DataRow)item.Tag).Delete();
            data.Save();
            data.Log("删除文本: " + item.Text);
            item.Remove();
        }

        private void SetPwd()
        {
            TreeNode node = TreeTypeList.SelectedNode;
            string pwd = Ask("设置密码", "类别 " + node.Text + " 的新密码(为空则清除密码):", "", true, null);
            if (pwd == null)
                return;
            ((DataRow)node.Tag)["Pwd"] = pwd;
            // An empty answer stores an empty password, which ShowType treats as no password.
            data.Save();
        }

        private void Search()
        {
            // Only emptiness is checked; DataAccess.Search escapes the keyword, so query syntax in
            // it is searched as plain text.
            if (BlockSearch.Keyword == "")
            {
                MessageBox.Show("请输入关键字", "搜索");
                return;
            }
            // Results can come from any type and are shown in the same list as a type's texts.
            List<DataRow> texts = data.Search(BlockSearch.Keyword);
            if (texts == null)
                MessageBox.Show("尚未建立索引, 请先建立索引", "搜索");
            else
                ListTexts(texts);
        }

        /// <summary>
        /// Asks for one line in FrmInput; null when cancelled. An empty answer is refused with
        /// emptyMessage, unless that is null.
        /// </summary>
        private string Ask(string caption, string prompt, string value, bool password, string emptyMessage)
        {
            using (FrmInput frm = new FrmInput())
            {
                frm.Text = caption;
                frm.lblPrompt.Text = prompt;
                frm.txtInput.Text = value;
                frm.txtInput.UseSystemPasswordChar = password;
                while (frm.ShowDialog(FrmMain) == DialogResult.OK)
                {
                    // The trimmed text is returned; with emptyMessage null even an empty line is
                    // returned, which SetPwd uses to clear a password.
                    if (frm.txtInput.Text.Trim() != "" || emptyMessage == null)
                        return frm.txtInput.Text.Trim();
                    MessageBox.Show(emptyMessage, "提示");
                }
                // Reached only when the dialog closes with anything but OK.
                return null;
            }
        }

        /// <summary>
        /// 通知管理: lists, adds and deletes notices in FrmNotice.
        /// </summary>
        private void ShowNotices()
        {
            using (FrmNotice frm = new FrmNotice())
            {
                // Rebuilds the whole list from the table after each change, with each item's Tag
                // set to its row.
                Action list = () =>
                {
                    frm.lvNotice.Items.Clear();
                    foreach (DataRow notice in data.Notices.Rows)
                        frm.lvNotice.Items.Add(new ListViewItem(new[] { ((DateTime)notice["Time"]).ToString("yyyy-MM-dd HH:mm"), (string)notice["Content"] }) { Tag = notice });
                };
                frm.btnAdd.Click += (s, e) =>
                {
                    if (frm.txtContent.Text.Trim() == "")
                    {
                        MessageBox.Show("通知内容不能为空", "提示");
                        return;
                    }
                    // data.Add saves at once, and the notice starts as not shown, so OnTick raises
                    // it when its time comes, or on the next tick if that time has passed.
                    data.Add(data.Notices, frm.dtpTime.Value, frm.txtContent.Text.Trim(), false);
                    list();
                };
                frm.btnDelete.Click += (s, e) =>
                {
                    if (frm.lvNotice.SelectedItems.Count == 0)
                        return;
                    ((DataRow)frm.lvNotice.SelectedItems[0].Tag).Delete();
                    // Save accepts the deletion and removes the row, so the rebuilt list no longer
                    // holds it.
                    data.Save();
                    list();
                };
                list();
                frm.ShowDialog(FrmMain);
            }
        }

        private void ShowLog(string caption, IEnumerable<string> lines)
        {
            using (FrmLog frm = new FrmLog())
            {
                frm.Text = caption;
                frm.txtLog.Lines = lines.ToArray();
                frm.ShowDialog(FrmMain);
            }
        }

        private void ShowConfig()
        {
            using (FrmConfig frm = new FrmConfig())
            {
                frm.txtDataPath.Text = GetSetting("DataPath");
                frm.txtBakPath.Text = GetSetting("BakPath");
                // The trimmed paths are saved only on OK; the data folder in use stays the same
                // until the next start.
                if (frm.ShowDialog(FrmMain) == DialogResult.OK)
                    SaveSettings(frm.txtDataPath.Text.Trim(), frm.txtBakPath.Text.Trim());
            }
        }

        /// <summary>
        /// Once a second: the run time, and each notice whose time has come, shown once.
        /// </summary>
        private void OnTick()
        {
            runSeconds++;
            // At 3725 seconds: 3725 / 3600 is 1 hour, 3725 / 60 % 60 is 2 minutes, and 3725 % 60
            // is 5 seconds.
            SetLabel("tsslblRunPeriodHour", runSeconds / 3600);
            SetLabel("tsslblRunPeriodMinute", runSeconds / 60 % 60);
            SetLabel("tsslblRunPeriodSecond", runSeconds % 60);
            // Due notices are collected into a list before any row changes; each is marked and
            // saved as soon as it is shown, so it is not shown again, even after a restart.
            foreach (DataRow notice in data.Notices.Rows.Cast<DataRow>().Where(n => !(bool)n["Shown"] && (DateTime)n["Time"] <= DateTime.Now).ToList())
            {
                MainFormNotifyIcon.BalloonTipTitle = "通知";
                MainFormNotifyIcon.BalloonTipText = (string)notice["Content"];
                MainFormNotifyIcon.ShowBalloonTip(10000);
                notice["Shown"] = true;
                data.Save();
            }
        }

        private void SetLabel(string name, object text)
        {
            // Labels are found by name, and ToString shows numbers without padding.
            SsMain.Items[name].Text = text.ToString();
        }

        /// <summary>
        /// Enables a command's toolbar button (by Tag) and menu item (by Name) alike.
        /// </summary>
        private void SetCommandEnabled(string command, bool enabled)
        {
            // string.Equals(object) is false for a null or non-string Tag, so such items are left
            // unchanged.
            foreach (ToolStripItem item in TsMain.Items)
                if (command.Equals(item.Tag))
                    item.Enabled = enabled;
            // Menu items match by the bi prefix plus the command, the names SetUIHandler strips
            // with Substring(2).
            foreach (ButtonItem menu in TopMenus)
                foreach (ToolStripItem item in menu.SubItems)
                    if (item.Name == "bi" + command)
                        item.Enabled = enabled;
        }
    }
}
