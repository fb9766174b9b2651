/*
 * Dialog that edits the data and backup folders; OK and Cancel set its result, and the caller
 * reads both boxes through their public fields.
 */
using System.Windows.Forms;

namespace EvnoRel.WinApp
{
    /// <summary>
    /// 系统配置: the data folder and the backup folder of the program's settings.
    /// </summary>
    public class FrmConfig : Form
    {
        public TextBox txtDataPath;
        public TextBox txtBakPath;
        private Label lblDataPath;
        private Label lblBakPath;
        private Button btnOK;
        private Button btnCancel;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmConfig()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblDataPath = new System.Windows.Forms.Label();
            this.txtDataPath = new System.Windows.Forms.TextBox();
            this.lblBakPath = new System.Windows.Forms.Label();
            this.txtBakPath = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblDataPath
            // 
            this.lblDataPath.AutoSize = true;
            this.lblDataPath.Location = new System.Drawing.Point(12, 15);
            this.lblDataPath.Name = "lblDataPath";
            this.lblDataPath.Size = new System.Drawing.Size(150, 12);
            this.lblDataPath.Text = "数据目录(下次启动时生效)";
            // 
            // txtDataPath
            // 
            this.txtDataPath.Location = new System.Drawing.Point(168, 12);
            this.txtDataPath.Name = "txtDataPath";
            this.txtDataPath.Size = new System.Drawing.Size(300, 21);
            this.txtDataPath.TabIndex = 0;
            // 
            // lblBakPath
            // 
            this.lblBakPath.AutoSize = true;
            this.lblBakPath.Location = new System.Drawing.Point(12, 45);
            this.lblBakPath.Name = "lblBakPath";
            this.lblBakPath.Size = new System.Drawing.Size(150, 12);
            this.lblBakPath.Text = "备份目录";
            // 
            // txtBakPath
            // 
            this.txtBakPath.Location = new System.Drawing.Point(168, 42);
            this.txtBakPath.Name = "txtBakPath";
            this.txtBakPath.Size = new System.Drawing.Size(300, 21);
            this.txtBakPath.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(312, 74);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "确定";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(393, 74);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "取消";
            // 
            // FrmConfig
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(480, 109);
            this.Controls.Add(this.lblDataPath);
            this.Controls.Add(this.txtDataPath);
            this.Controls.Add(this.lblBakPath);
            this.Controls.Add(this.txtBakPath);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmConfig";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "系统配置";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
