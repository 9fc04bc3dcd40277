/*
 * A form whose only control is a details-view list filling the client area, with a Block column
 * and a wider Flag and Data column; ListView1 is public so the caller can add one row per block.
 */
using System.Windows.Forms;

namespace DL300ADemoCSharp
{
    /// <summary>
    /// Shows the blocks read by btnReadMultiBlock, one row a block.
    /// </summary>
    public class frmMultipleBlockDataList : System.Windows.Forms.Form
    {
        public System.Windows.Forms.ListView ListView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;

        public frmMultipleBlockDataList()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.ListView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.SuspendLayout();
            //
            // ListView1
            //
            this.ListView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.ListView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ListView1.View = System.Windows.Forms.View.Details;
            this.columnHeader1.Text = "Block";
            this.columnHeader2.Text = "Flag  Data";
            this.columnHeader2.Width = 260;
            //
            // frmMultipleBlockDataList
            //
            this.ClientSize = new System.Drawing.Size(340, 320);
            this.Controls.Add(this.ListView1);
            this.ResumeLayout(false);
        }
    }
}
