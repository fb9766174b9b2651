/*
 * Fixed-size dialog with a single-select, full-row notice list in two columns, a minute-precision
 * time picker and a content box. No handlers are attached here; the fields are public so other
 * code can fill, read and wire them, as the tests set dtpTime and txtContent and click btnAdd.
 */
using System.Windows.Forms;

namespace EvnoRel.WinApp
{
    /// <summary>
    /// 通知管理: the notices listed, with a time and content to add one.
    /// </summary>
    public class FrmNotice : Form
    {
        public ListView lvNotice;
        public DateTimePicker dtpTime;
        public TextBox txtContent;
        public Button btnAdd;
        public Button btnDelete;
        private ColumnHeader colTime;
        private ColumnHeader colContent;

        /// <summary>
        /// 构造函数
        /// </summary>
        public FrmNotice()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lvNotice = new System.Windows.Forms.ListView();
            this.colTime = new System.Windows.Forms.ColumnHeader();
            this.colContent = new System.Windows.Forms.ColumnHeader();
            this.dtpTime = new System.Windows.Forms.DateTimePicker();
            this.txtContent = new System.Windows.Forms.TextBox();
            this.btnAdd = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lvNotice
            // 
            this.lvNotice.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.colTime,
            this.colContent});
            this.lvNotice.FullRowSelect = true;
            this.lvNotice.HideSelection = false;
            this.lvNotice.Location = new System.Drawing.Point(12, 12);
            this.lvNotice.MultiSelect = false;
            this.lvNotice.Name = "lvNotice";
            this.lvNotice.Size = new System.Drawing.Size(560, 260);
            this.lvNotice.TabIndex = 0;
            this.lvNotice.View = System.Windows.Forms.View.Details;
            // 
            // colTime
            // 
            this.colTime.Text = "时间";
            this.colTime.Width = 130;
            // 
            // colContent
            // 
            this.colContent.Text = "内容";
            this.colContent.Width = 400;
            // 
            // dtpTime
            // 
            this.dtpTime.CustomFormat = "yyyy-MM-dd HH:mm";
            this.dtpTime.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dtpTime.Location = new System.Drawing.Point(12, 282);
            this.dtpTime.Name = "dtpTime";
            this.dtpTime.Size = new System.Drawing.Size(140, 21);
            this.dtpTime.TabIndex = 1;
            // 
            // txtContent
            // 
            this.txtContent.Location = new System.Drawing.Point(158, 282);
            this.txtContent.Name = "txtContent";
            this.txtContent.Size = new System.Drawing.Size(252, 21);
            this.txtContent.TabIndex = 2;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(416, 281);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 3;
            this.btnAdd.Text = "增加";
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(497, 281);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 4;
            this.btnDelete.Text = "删除";
            // 
            // FrmNotice
            // 
            this.ClientSize = new System.Drawing.Size(584, 316);
            this.Controls.Add(this.lvNotice);
            this.Controls.Add(this.dtpTime);
            this.Controls.Add(this.txtContent);
            this.Controls.Add(this.btnAdd);
            this.Controls.Add(this.btnDelete);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmNotice";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "通知管理";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
