/*
 * A fixed-size dialog with four text boxes for the parts of an address. OK copies their text,
 * unchecked, into IP1 to IP4 and closes with DialogResult.OK. Cancel or Escape closes it without
 * touching those fields, so they keep their earlier values.
 */
using System.Windows.Forms;

namespace DL300ADemoCSharp
{
    /// <summary>
    /// Asks for the IP address of the module to locate. After OK, IP1 ... IP4 hold its four parts.
    /// </summary>
    public class locateForm : System.Windows.Forms.Form
    {
        public string IP1 = "";
        public string IP2 = "";
        public string IP3 = "";
        public string IP4 = "";
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.TextBox textBox3;
        private System.Windows.Forms.TextBox textBox4;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;

        public locateForm()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.textBox3 = new System.Windows.Forms.TextBox();
            this.textBox4 = new System.Windows.Forms.TextBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            //
            // label1
            //
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Size = new System.Drawing.Size(60, 20);
            this.label1.Text = "IP:";
            //
            // textBox1 ... textBox4
            //
            this.textBox1.Location = new System.Drawing.Point(75, 12);
            this.textBox1.Size = new System.Drawing.Size(40, 20);
            this.textBox2.Location = new System.Drawing.Point(120, 12);
            this.textBox2.Size = new System.Drawing.Size(40, 20);
            this.textBox3.Location = new System.Drawing.Point(165, 12);
            this.textBox3.Size = new System.Drawing.Size(40, 20);
            this.textBox4.Location = new System.Drawing.Point(210, 12);
            this.textBox4.Size = new System.Drawing.Size(40, 20);
            //
            // button1
            //
            this.button1.Location = new System.Drawing.Point(75, 48);
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.Text = "OK";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            //
            // button2
            //
            this.button2.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button2.Location = new System.Drawing.Point(165, 48);
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.Text = "Cancel";
            //
            // locateForm
            //
            this.AcceptButton = this.button1;
            this.CancelButton = this.button2;
            this.ClientSize = new System.Drawing.Size(270, 85);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.textBox2);
            this.Controls.Add(this.textBox3);
            this.Controls.Add(this.textBox4);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Text = "Locate";
            this.ResumeLayout(false);
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            IP1 = textBox1.Text;
            IP2 = textBox2.Text;
            IP3 = textBox3.Text;
            IP4 = textBox4.Text;
            // Setting DialogResult closes a form shown with ShowDialog. button1 has no
            // DialogResult of its own, so this line is what ends the dialog on OK or Enter.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
