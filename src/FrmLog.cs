/*
 * Read-only, unwrapped, scrollable text box filling a sizable window centered on its owner; the
 * tests read its Lines once the log opens.
 */
using System.Windows.Forms;

namespace EvnoRel.WinApp
{
    /// <summary>
    /// 日志查看: shows the data log or the system log, read-only.
    /// </summary>
    public class FrmLog : Form
    {
        public TextBox txtLog;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmLog()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtLog = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // txtLog
            // 
            this.txtLog.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLog.Multiline = true;
            this.txtLog.Name = "txtLog";
            this.txtLog.ReadOnly = true;
            this.txtLog.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.txtLog.WordWrap = false;
            // 
            // FrmLog
            // 
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.txtLog);
            this.Name = "FrmLog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
