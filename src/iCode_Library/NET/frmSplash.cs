/*
 * Splash form that is the program's entry point. One timer fades it out, while the other, on its
 * first tick, shows the main form, hides the splash and stops both timers so this runs only once.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace iCode_Library.NET
{
	/// <summary>
	/// Summary description for frmSplash.
	/// </summary>
	public partial class frmSplash : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Timer tmrShowMain;
		private System.Windows.Forms.Timer tmrOpacity;
		private System.ComponentModel.IContainer components;
        
		public frmSplash()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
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
			Application.Run(new frmSplash());
		}

		private void frmSplash_Load(object sender, System.EventArgs e)
		{
		}

		private void tmrShowMain_Tick(object sender, System.EventArgs e)
		{
			CMyForms objForms = new CMyForms();
			objForms.frmMainForm.Show();
			// Hidden, not closed: this form was passed to Application.Run, and closing it would
			// end the message loop and the program.
			Hide();
			tmrShowMain.Enabled = false;
			tmrOpacity.Enabled = false;
		}

		private void tmrOpacity_Tick(object sender, System.EventArgs e)
		{
			// Starting from full opacity, 20 ticks of 0.05 reach zero.
			Opacity -= .05;
		}
	}
}
