using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

namespace iCode_Library.NET
{
	/// <summary>
	/// Summary description for frmAbout.
	/// </summary>
	public partial class frmAbout : System.Windows.Forms.Form
	{
		private System.Windows.Forms.LinkLabel lblSite;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.PictureBox pictureBox2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmAbout()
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
			// components is disposed only on an explicit Dispose, not from the finalizer path.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Cancelling the close and hiding keeps the instance alive, so it can be shown again
		/// without being rebuilt.
		/// </summary>
		private void frmAbout_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			e.Cancel=true;
			this.Hide();
		}

		private void frmAbout_Load(object sender, System.EventArgs e)
		{
		
		}

		private void lblSite_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			// Process.Start with a URL opens it in the default browser through the shell.
			System.Diagnostics.Process.Start(@"http://www.vendor.example/iCodeLibrary");
		}

	}
}
