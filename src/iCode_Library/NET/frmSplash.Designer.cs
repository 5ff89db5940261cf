namespace iCode_Library.NET
{
	public partial class frmSplash
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tmrShowMain = new System.Windows.Forms.Timer(this.components);
			this.tmrOpacity = new System.Windows.Forms.Timer(this.components);
			// 
			// tmrShowMain
			// 
			this.tmrShowMain.Enabled = true;
			this.tmrShowMain.Interval = 2000;
			this.tmrShowMain.Tick += new System.EventHandler(this.tmrShowMain_Tick);
			// 
			// tmrOpacity
			// 
			this.tmrOpacity.Enabled = true;
			this.tmrOpacity.Interval = 150;
			this.tmrOpacity.Tick += new System.EventHandler(this.tmrOpacity_Tick);
			// 
			// frmSplash
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(400, 250);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "frmSplash";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "iCode Library.NET";
			this.Load += new System.EventHandler(this.frmSplash_Load);

		}
		#endregion
	}
}
