/*
 * User control that turns two triggers, a button click and Enter in the keyword box, into one
 * Search event, so a subscriber handles both the same way; it holds no search logic itself.
 */
using System;
using System.Windows.Forms;

namespace EvnoRel.UserControls
{
    /// <summary>
    /// 搜索块: a keyword box and a search button; MainUIRender wires what a search does.
    /// </summary>
    public class SearchBlock : UserControl
    {
        private TextBox txtKeyword;
        private Button btnSearch;

        /// <summary>
        /// 构造函数
        /// </summary>
        public SearchBlock()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Raised by the button and by Enter in the keyword box.
        /// </summary>
        public event EventHandler Search;

        /// <summary>
        /// 关键字
        /// </summary>
        public string Keyword
        {
            // Trimmed, so a keyword of only spaces reads as empty.
            get { return txtKeyword.Text.Trim(); }
            set { txtKeyword.Text = value; }
        }

        private void InitializeComponent()
        {
            this.txtKeyword = new System.Windows.Forms.TextBox();
            this.btnSearch = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // txtKeyword
            // 
            this.txtKeyword.Location = new System.Drawing.Point(8, 12);
            this.txtKeyword.Name = "txtKeyword";
            this.txtKeyword.Size = new System.Drawing.Size(210, 21);
            this.txtKeyword.TabIndex = 0;
            this.txtKeyword.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) OnSearch(); };
            // 
            // btnSearch
            // 
            this.btnSearch.Location = new System.Drawing.Point(143, 42);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "搜索";
            this.btnSearch.Click += (s, e) => OnSearch();
            // 
            // SearchBlock
            // 
            this.Controls.Add(this.txtKeyword);
            this.Controls.Add(this.btnSearch);
            this.Name = "SearchBlock";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private void OnSearch()
        {
            // With no subscriber a click or Enter does nothing.
            if (Search != null)
                Search(this, EventArgs.Empty);
        }
    }
}
