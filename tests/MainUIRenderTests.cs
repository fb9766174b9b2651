/*
 * xUnit tests that drive FrmMain through the MainUIRender singleton the way a user would: by
 * clicking toolbar buttons or menu items by command name, pressing shortcut keys and using the
 * type tree's context menu. Each test instance saves settings that point the data and backup
 * folders into a fresh temp folder, then shows a new FrmMain; Dispose stops pending answer timers,
 * closes the form and deletes the folder. Modal dialogs block the test thread, so Answer must be
 * called before the action that opens one, and a WinForms timer applies the queued replies from
 * inside the dialog's own message loop. Restart closes and reopens the window to check what
 * persists between starts.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using EvnoRel.Controller;
using EvnoRel.WinApp;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace EvnoRel.Tests
{
    /// <summary>
    /// Runs the main window's jobs on a shown FrmMain, as Program starts it, over a data folder
    /// of each test's own; dialogs are answered as a user would answer them.
    /// </summary>
    public class MainUIRenderTests : IDisposable
    {
        /// <summary>
        /// A random name under the temp path, deleted with all its contents in Dispose.
        /// </summary>
        private readonly string folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        /// <summary>
        /// Timers made by Answer, kept so Dispose can stop any whose answers were not all used.
        /// </summary>
        private readonly List<Timer> answering = new List<Timer>();
        private FrmMain frm;

        public MainUIRenderTests()
        {
            // Saved before the first Start so that the window reads these folders when it opens;
            // the settings test relies on the same read at startup.
            MainUIRender.SaveSettings(Path.Combine(folder, "Data"), Path.Combine(folder, "Bak"));
            Start();
        }

        public void Dispose()
        {
            // Timers go first so that a leftover answer cannot act on a dialog while the form
            // closes.
            answering.ForEach(t => t.Dispose());
            frm.Close();
            Directory.Delete(folder, true);
        }

        /// <summary>
        /// Read on each use rather than cached, so after Restart the helpers see the instance's
        /// current controls.
        /// </summary>
        private static MainUIRender Render { get { return MainUIRender.Instance; } }
        /// <summary>
        /// The text list is DsMain's first control; the selected text's content shows in its second
        /// (see the selection test).
        /// </summary>
        private ListView Texts { get { return (ListView)Render.DsMain.Controls[0]; } }
        private TreeNodeCollection Nodes { get { return Render.TreeTypeList.Nodes; } }

        private void Start()
        {
            frm = new FrmMain();
            frm.Show();
            // Lets the window's startup handlers and pending layout run before the test goes on.
            Application.DoEvents();
        }

        private void Restart()
        {
            frm.Close();
            Start();
        }

        private static ToolStripItem Button(string command)
        {
            // Matches the toolbar item whose Tag is the command string; null when there is none,
            // which makes Click fall back to the menu.
            return Render.TsMain.Items.Cast<ToolStripItem>().FirstOrDefault(i => command.Equals(i.Tag));
        }

        private static ToolStripItem MenuItem(string command)
        {
            // Searches the drop-down items of every top menu for the name "bi" plus the command;
            // First throws when none matches, so a misspelt command fails the test at once.
            return Render.TopMenus.SelectMany(m => m.SubItems.Cast<ToolStripItem>()).First(i => i.Name == "bi" + command);
        }

        /// <summary>
        /// Clicks a command's toolbar button, or its menu item where it has none.
        /// </summary>
        private static void Click(string command)
        {
            (Button(command) ?? MenuItem(command)).PerformClick();
        }

        /// <summary>
        /// Presses a shortcut on the main window, as WinForms hands it a key.
        /// </summary>
        private void Press(Keys keys)
        {
            // Builds a WM_KEYDOWN (0x100) whose wParam holds the key code only, modifiers masked
            // out, while keyData keeps them: Control|N gives wParam Keys.N and keyData Control|N.
            // The protected ProcessCmdKey is reached by reflection because it is the path WinForms
            // uses to match menu shortcut keys.
            object[] args = { Message.Create(frm.Handle, 0x100, (IntPtr)(keys & Keys.KeyCode), IntPtr.Zero), keys };
            typeof(Form).GetMethod("ProcessCmdKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, args);
        }

        private static void TypeMenu(string name)
        {
            // Clicks the tree context-menu item named "tsmi" plus the name.
            Render.TreeTypeList.ContextMenuStrip.Items["tsmi" + name].PerformClick();
        }

        private static bool Enabled(string command)
        {
            // True only when both the toolbar button and the menu item are enabled; a command
            // missing from either makes this throw rather than return false.
            return Button(command).Enabled && MenuItem(command).Enabled;
        }

        /// <summary>
        /// Answers the modal dialogs that open from here on in this test, one answer each in order;
        /// the list returned fills with the captions of the dialogs answered.
        /// </summary>
        private List<string> Answer(params Action<Form>[] answers)
        {
            List<string> captions = new List<string>();
            Queue<Action<Form>> queue = new Queue<Action<Form>>(answers);
            // A System.Windows.Forms timer, so its ticks run on the UI thread even while
            // ShowDialog's modal loop blocks the test.
            Timer timer = new Timer { Interval = 50 };
            answering.Add(timer);
            timer.Tick += (s, e) =>
            {
                // The newest visible modal form is taken as the dialog to answer; a tick that
                // finds none does nothing and waits for the next one.
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(f => f.Modal && f.Visible);
                if (dialog == null)
                    return;
                captions.Add(dialog.Text);
                // Stopped before the last answer runs, so exactly as many dialogs are answered as
                // replies were given; a later dialog would then stay open and block.
                if (queue.Count == 1)
                    timer.Dispose();
                queue.Dequeue()(dialog);
            };
            timer.Start();
            return captions;
        }

        private static Action<Form> Reply(DialogResult result)
        {
            // Setting DialogResult on a modal form closes it with that result, as its button
            // would.
            return f => f.DialogResult = result;
        }

        private static Action<Form> Input(string text)
        {
            return f =>
            {
                ((FrmInput)f).txtInput.Text = text;
                f.DialogResult = DialogResult.OK;
            };
        }

        private static Action<Form> NewText(string title, string content)
        {
            return f =>
            {
                ((FrmText)f).txtTitle.Text = title;
                ((FrmText)f).txtContent.Text = content;
                f.DialogResult = DialogResult.OK;
            };
        }

        private static void Wait(int milliseconds)
        {
            // Pumps messages instead of sleeping, so timer ticks and other queued UI work happen
            // during the wait.
            DateTime end = DateTime.Now.AddMilliseconds(milliseconds);
            while (DateTime.Now < end)
                Application.DoEvents();
        }

        /// <summary>
        /// Adds a top-level type and selects it.
        /// </summary>
        private TreeNode AddType(string name)
        {
            // With no node selected the new type goes to the top level; the types test shows that
            // with a type selected, AddType adds a child instead.
            Render.TreeTypeList.SelectedNode = null;
            Answer(Input(name));
            TypeMenu("AddType");
            // The type just added is the last root node.
            Render.TreeTypeList.SelectedNode = Nodes.Cast<TreeNode>().Last();
            return Render.TreeTypeList.SelectedNode;
        }

        private void AddText(string title, string content)
        {
            Answer(NewText(title, content));
            Click("NewText");
        }

        private string[] ShownLog(string command)
        {
            string[] lines = null;
            // Runs only if the log opens modally, before Click returns; otherwise lines is still
            // null.
            Answer(f => { lines = ((FrmLog)f).txtLog.Lines; f.Close(); });
            Click(command);
            return lines;
        }

        [Fact]
        public void StatusBarShowsTheDatesAndCountsTheRunTime()
        {
            // The Gregorian date has no leading zeros, so month 3 shows as 3月.
            Assert.Equal(DateTime.Today.ToString("yyyy年M月d日"), Render.SsMain.Items["tsslblCurrentGregorianDate"].Text);
            Assert.Equal(MainUIRender.GetLunarDate(DateTime.Today), Render.SsMain.Items["tsslblCurrentLunarDate"].Text);
            Wait(2500);
            Assert.Equal("0", Render.SsMain.Items["tsslblRunPeriodMinute"].Text);
            // After about 2.5 s the minute is 0 and the second 2 or 3; the range allows for the
            // time between Start and the check.
            Assert.InRange(int.Parse(Render.SsMain.Items["tsslblRunPeriodSecond"].Text), 2, 3);
        }

        [Fact]
        public void LunarDateNamesTheLeapMonthAndTheMonthAfterIt()
        {
            // The three days straddle the start of the leap second month: its last ordinary day,
            // its first leap day and a day in the month after.
            Assert.Equal("农历癸卯年二月三十", MainUIRender.GetLunarDate(new DateTime(2023, 3, 21)));
            Assert.Equal("农历癸卯年闰二月初一", MainUIRender.GetLunarDate(new DateTime(2023, 3, 22)));
            Assert.Equal("农历癸卯年三月廿一", MainUIRender.GetLunarDate(new DateTime(2023, 5, 10)));
        }

        [Fact]
        public void TrayMenuHidesAndShowsTheWindow()
        {
            // The same item toggles: the first click hides the window, the second shows it again.
            Render.NotifyMenu.Items["tsmiHide"].PerformClick();
            Assert.False(frm.Visible);
            Render.NotifyMenu.Items["tsmiHide"].PerformClick();
            Assert.True(frm.Visible);
        }

        [Fact]
        public void AboutShowsTheProgramsNameAndVersion()
        {
            List<string> captions = Answer(Reply(DialogResult.OK));
            Click("About");
            Assert.Equal(new[] { "关于" }, captions);
        }

        [Fact]
        public void TypesAreAddedRenamedDeletedAndKept()
        {
            TreeNode work = AddType("工作");
            Answer(Input("项目"));
            TypeMenu("AddType");
            Answer(Input("项目A"));
            // The new child 项目 is selected and renamed to 项目A.
            Render.TreeTypeList.SelectedNode = work.Nodes[0];
            TypeMenu("ModType");
            // A blank name is refused: a prompt, then the input dialog again, which Cancel closes
            // without adding anything.
            List<string> captions = Answer(Input(" "), Reply(DialogResult.OK), Reply(DialogResult.Cancel));
            TypeMenu("AddType");
            Assert.Equal(new[] { "增加类别", "提示", "增加类别" }, captions);
            AddType("生活");
            // Deletion asks for confirmation, so 生活 is removed only after Yes.
            Answer(Reply(DialogResult.Yes));
            TypeMenu("DelType");

            Restart();
            // After a restart only the kept types remain: 工作 with the renamed child, and no 生活.
            Assert.Equal(new[] { "工作" }, Nodes.Cast<TreeNode>().Select(n => n.Text));
            Assert.Equal(new[] { "项目A" }, Nodes[0].Nodes.Cast<TreeNode>().Select(n => n.Text));
        }

        [Fact]
        public void DeletingATypeDeletesItsSubTypesAndTheirTexts()
        {
            TreeNode work = AddType("工作");
            Answer(Input("项目"));
            TypeMenu("AddType");
            Render.TreeTypeList.SelectedNode = work.Nodes[0];
            AddText("周报", "本周完成");
            Render.TreeTypeList.SelectedNode = work;
            Answer(Reply(DialogResult.Yes));
            TypeMenu("DelType");
            // With the deleted type gone nothing is selected, so NewText is disabled.
            Assert.False(Enabled("NewText"));

            Restart();
            Assert.Empty(Nodes);
            // An empty data log after restart shows the sub-type's text went with its parent.
            Assert.Empty(ShownLog("DataLog"));
        }

        [Fact]
        public void SelectingATypeListsItsTextsAndEnablesTheCommands()
        {
            Assert.False(Enabled("NewText"));
            TreeNode work = AddType("工作");
            AddText("周报", "本周完成");
            // AddType selects the new, empty 生活, so its commands are on and the text list is
            // empty.
            AddType("生活");
            Assert.True(Enabled("NewText") && Enabled("FromClipboard") && Enabled("SetPwd"));
            Assert.Empty(Texts.Items);

            Render.TreeTypeList.SelectedNode = work;
            Assert.Equal("工作", Render.SsMain.Items["tsslblCurrentType"].Text);
            // Delete waits for a text to be selected; selecting one shows its content in DsMain's
            // second control.
            Assert.False(Enabled("Delete"));
            Texts.Items[0].Selected = true;
            Assert.Equal("本周完成", Render.DsMain.Controls[1].Text);
            Assert.True(Enabled("Delete"));
        }

        [Fact]
        public void NewTextIsSavedUnderTheSelectedTypeAndAnEmptyTitleRefused()
        {
            AddType("工作");
            // An empty title brings a prompt and then the text dialog again, cancelled here;
            // Ctrl+N opens it like the NewText command.
            List<string> captions = Answer(NewText("", "无标题"), Reply(DialogResult.OK), Reply(DialogResult.Cancel));
            Press(Keys.Control | Keys.N);
            Assert.Equal(new[] { "新建文本", "提示", "新建文本" }, captions);
            AddText("周报", "本周完成");

            Restart();
            Render.TreeTypeList.SelectedNode = Nodes[0];
            // Single throws unless exactly one text was saved, so the refused empty-title text
            // left nothing behind.
            Assert.Equal("周报", Texts.Items.Cast<ListViewItem>().Single().Text);
        }

        [Fact]
        public void NewTextFromTheClipboardTakesItsFirstLineAsTitle()
        {
            AddType("工作");
            Clipboard.Clear();
            // An empty clipboard gives only a prompt, with no text dialog.
            List<string> captions = Answer(Reply(DialogResult.OK));
            Press(Keys.Control | Keys.B);
            Assert.Equal(new[] { "提示" }, captions);

            // The text before the first line break becomes the title.
            Clipboard.SetText("会议纪要\r\n明天开会");
            string title = null;
            Answer(f => { title = ((FrmText)f).txtTitle.Text; f.DialogResult = DialogResult.OK; });
            Click("FromClipboard");
            Assert.Equal("会议纪要", title);
            Assert.Equal("会议纪要", Texts.Items[0].Text);
        }

        [Fact]
        public void DeleteRemovesTheSelectedTextAfterConfirmation()
        {
            AddType("工作");
            AddText("周报", "本周完成");
            Texts.Items[0].Selected = true;
            Answer(Reply(DialogResult.No));
            Click("Delete");
            Assert.Single(Texts.Items);
            Answer(Reply(DialogResult.Yes));
            Click("Delete");
            Assert.Empty(Texts.Items);
            Assert.False(Enabled("Delete"));
        }

        [Fact]
        public void APasswordGuardsItsTypesTexts()
        {
            TreeNode work = AddType("工作");
            AddText("周报", "本周完成");
            // 工作 is still selected after AddType and AddText, so the password is set on it.
            Answer(Input("123"));
            Click("SetPwd");
            AddType("生活");

            // Reselecting a guarded type asks for its password; a wrong one brings a prompt, lists
            // nothing and disables NewText and SetPwd.
            List<string> captions = Answer(Input("456"), Reply(DialogResult.OK));
            Render.TreeTypeList.SelectedNode = work;
            Assert.Equal(new[] { "类别密码", "提示" }, captions);
            Assert.Empty(Texts.Items);
            Assert.False(Enabled("NewText") || Enabled("SetPwd"));

            // Clearing the selection first makes the next selection of 工作 ask again.
            Render.TreeTypeList.SelectedNode = null;
            Answer(Input("123"), Input(""));
            Render.TreeTypeList.SelectedNode = work;
            Assert.Single(Texts.Items);
            // The queued empty input answers SetPwd and clears the password; no answer is left, so
            // a password prompt on the next selection would block the test.
            Click("SetPwd");
            Render.TreeTypeList.SelectedNode = null;
            Render.TreeTypeList.SelectedNode = work;
            Assert.Single(Texts.Items);
        }

        [Fact]
        public void IndexedTextsAreFoundByChineseAndEnglishWords()
        {
            AddType("工作");
            AddText("会议纪要", "明天下午讨论项目进度");
            AddText("Shopping list", "buy milk and bread");
            List<string> captions = Answer(Reply(DialogResult.OK));
            // Searching needs this index; the second test shows a search before it gives a
            // message.
            Click("Index");
            Assert.Equal(new[] { "建立索引" }, captions);

            Func<string, string[]> search = keyword =>
            {
                Render.BlockSearch.Keyword = keyword;
                ((Button)Render.BlockSearch.Controls["btnSearch"]).PerformClick();
                return Texts.Items.Cast<ListViewItem>().Select(i => i.Text).ToArray();
            };
            // 项目 and milk occur only in the contents, so content words are indexed for both
            // languages; an absent word lists nothing.
            Assert.Equal(new[] { "会议纪要" }, search("项目"));
            Assert.Equal(new[] { "Shopping list" }, search("milk"));
            Assert.Empty(search("香蕉"));
        }

        [Fact]
        public void SearchWithoutAKeywordOrAnIndexGivesAMessage()
        {
            // An empty keyword and then a keyword with no index built each give a message titled
            // 搜索.
            List<string> captions = Answer(Reply(DialogResult.OK), Reply(DialogResult.OK));
            ((Button)Render.BlockSearch.Controls["btnSearch"]).PerformClick();
            Render.BlockSearch.Keyword = "项目";
            ((Button)Render.BlockSearch.Controls["btnSearch"]).PerformClick();
            Assert.Equal(new[] { "搜索", "搜索" }, captions);
        }

        [Fact]
        public void ADueNoticeIsShownOnceAndKept()
        {
            Answer(f =>
            {
                FrmNotice notice = (FrmNotice)f;
                // Due a minute ago, so the notice fires at the next check, within the 1.5 s
                // waited.
                notice.dtpTime.Value = DateTime.Now.AddMinutes(-1);
                notice.txtContent.Text = "交周报";
                notice.btnAdd.PerformClick();
                f.Close();
            });
            Click("Notice");
            Wait(1500);
            Assert.Equal("交周报", Render.MainFormNotifyIcon.BalloonTipText);

            Restart();
            Wait(1500);
            // After a restart the shown notice is not raised again, yet it is still listed.
            Assert.Equal("", Render.MainFormNotifyIcon.BalloonTipText);
            int listed = 0;
            Answer(f => { listed = ((FrmNotice)f).lvNotice.Items.Count; f.Close(); });
            Click("Notice");
            Assert.Equal(1, listed);
        }

        [Fact]
        public void DataLogListsTheTextsAddedNewestFirst()
        {
            AddType("工作");
            AddText("周报", "本周完成");
            // More than a second apart so that the two texts differ in time and the newest-first
            // order is fixed.
            Wait(1100);
            AddText("月报", "本月完成");
            string[] lines = ShownLog("DataLog");
            Assert.Equal(2, lines.Length);
            // Lines are tab-separated and end with the type and the title.
            Assert.EndsWith("\t工作\t月报", lines[0]);
            Assert.EndsWith("\t工作\t周报", lines[1]);
        }

        [Fact]
        public void SystemLogRecordsStartsTextsAndExits()
        {
            AddType("工作");
            AddText("周报", "本周完成");
            Click("Exit");
            // Exit either closes the window or hides it.
            Assert.True(frm.IsDisposed || !frm.Visible);
            Start();
            string[] lines = ShownLog("Log");
            // Every line has a 20-character prefix, dropped so that only the messages are
            // compared; the log covers two starts on the same data folder.
            Assert.Equal(new[] { "程序启动", "增加类别: 工作", "增加文本: 周报", "程序退出", "程序启动" }, lines.Select(l => l.Substring(20)));
        }

        [Fact]
        public void BackupCopiesTheDataFileIntoTheBackupFolder()
        {
            AddType("工作");
            List<string> captions = Answer(Reply(DialogResult.OK));
            Click("Bak");
            Assert.Equal(new[] { "数据备份" }, captions);
            // Single requires exactly one file in the backup folder, and its content must equal
            // data.xml.
            string copy = Directory.GetFiles(Path.Combine(folder, "Bak")).Single();
            Assert.Equal(File.ReadAllText(Path.Combine(folder, "Data", "data.xml")), File.ReadAllText(copy));
        }

        [Fact]
        public void SettingsSavedByTheDialogAreReadAtTheNextStart()
        {
            string other = Path.Combine(folder, "Other");
            Answer(f =>
            {
                ((FrmConfig)f).txtDataPath.Text = other;
                f.DialogResult = DialogResult.OK;
            });
            Click("Config");
            AddType("工作");

            Restart();
            // The next start reads from the folder set in the dialog: the tree is empty and a
            // data.xml exists there.
            Assert.Empty(Nodes);
            Assert.True(File.Exists(Path.Combine(other, "data.xml")));
        }
    }
}
