namespace AreaCodeClient {
	public partial class Form1 {
		/// <summary>
		/// Required method for Designer support.
		/// </summary>
		private void InitializeComponent() {
			this.label1 = new System.Windows.Forms.Label();
			this.textBox1 = new System.Windows.Forms.TextBox();
			this.button1 = new System.Windows.Forms.Button();
			this.SuspendLayout();
			//
			// label1
			//
			this.label1.Location = new System.Drawing.Point(16, 16);
			this.label1.Size = new System.Drawing.Size(96, 20);
			this.label1.Text = "Phone number:";
			//
			// textBox1
			//
			this.textBox1.Location = new System.Drawing.Point(112, 14);
			this.textBox1.Size = new System.Drawing.Size(120, 20);
			//
			// button1
			//
			this.button1.Location = new System.Drawing.Point(112, 44);
			this.button1.Size = new System.Drawing.Size(120, 24);
			this.button1.Text = "Check for split";
			this.button1.Click += new System.EventHandler(this.button1_Click);
			//
			// Form1
			//
			this.ClientSize = new System.Drawing.Size(256, 84);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBox1);
			this.Controls.Add(this.button1);
			this.Text = "Area code client (asynchronous)";
			this.ResumeLayout(false);
		}
	}
}
