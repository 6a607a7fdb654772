/*
 * Windows Forms client that sends the text box contents to a SOAP area-code service without
 * blocking the UI, then reports the reply in a message box. The constructor builds one service
 * proxy and keeps it for the life of the form. A click starts the call and passes that proxy along
 * as state. The static callback takes the proxy back from the async result to finish the call.
 */
namespace AreaCodeClient {
	using System;
	using System.Windows.Forms;
	using System.Web.Services;
	using System.ComponentModel;


	public partial class Form1 : System.Windows.Forms.Form {

	  private System.Windows.Forms.TextBox textBox1;
	  private System.Windows.Forms.Label label1;
	  private System.Windows.Forms.Button button1;

		private AreaCodeClient.localhost.AreaCodeService2 acs;

		private System.ComponentModel.Container components = null;

		public Form1() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			acs
				= new AreaCodeClient.localhost.AreaCodeService2();
		}


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing ) {
			if( disposing ) {
			  if (components != null) 
			    components.Dispose();
			}
			base.Dispose( disposing );
		}

	  [STAThread]
	  private static void Main() {
	    System.Windows.Forms.Application.Run(new Form1());
	  }

		private void button1_Click(object sender, System.EventArgs e) {
			// Returns right after the request is sent; passing the proxy as asyncState is what
			// lets the static callback reach it.
			acs.BeginCheckForSplit(textBox1.Text, new AsyncCallback(CheckNumberCallback), acs);
		}


    public static void CheckNumberCallback( IAsyncResult ar )
    {
		localhost.AreaCodeService2 objConnection = (localhost.AreaCodeService2)ar.AsyncState;

      // Must receive the same IAsyncResult that BeginCheckForSplit produced.
      string strNewPhoneNumber = objConnection.EndCheckForSplit( ar );

      // A null reply means the number needs no change; any other string is the new number.
      if ( strNewPhoneNumber == null )
		MessageBox.Show( "Phone # unchanged", "AreaCodeService2.CheckForSplit complete" );
      else
		MessageBox.Show( "New phone # is " + strNewPhoneNumber, "AreaCodeService2.CheckForSplit complete" );
   }
  }
}
