/*
 * A Windows Forms window that sends the text box contents to the area code web service's
 * CheckForSplit call when the button is clicked and reports the outcome in a message box. The
 * service client is created once in the constructor and reused on every click.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace AreaCodeClient
{
	/// <summary>
	/// Summary description for Form1.
	/// </summary>
	public partial class Form1 : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox textBox1;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button button1;

		private AreaCodeClient.localhost.AreaCodeService2 acs;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public Form1()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			acs = new AreaCodeClient.localhost.AreaCodeService2();
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		[STAThread]
		static void Main() 
		{
			Application.Run(new Form1());
		}

		private void button1_Click(object sender, System.EventArgs e)
		{
			// The call is synchronous, so the UI thread waits for the reply, and a network or SOAP
			// failure throws out of this handler uncaught.
			string new_phone_number = acs.CheckForSplit(textBox1.Text);
			// A null reply means the number needs no change.
			if (new_phone_number == null)
			{
				MessageBox.Show("Phone # unchanged", "AreaCodeService2.CheckForSplit complete");
			}
			else
			{
				MessageBox.Show("New phone # is " + new_phone_number, "AreaCodeService2.CheckForSplit complete");
			}
		}
	}
}
