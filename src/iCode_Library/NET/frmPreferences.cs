/*
 * Keeps the author list in the database through BusinessEngine and writes the default author, the
 * syntax editor's font and its background colour into the settings XML file through myXML. Loading
 * binds lstAuthors to the authors table, and each selection change copies the selected row into
 * the three text boxes. Add, Modify and Delete send the text boxes and the selected AuthorID to
 * BusinessEngine, and reload the list only when it reports success. Every successful change sets
 * GlobalStuff.IsSettingChanged.
 */
using System;
using System.Data;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace iCode_Library.NET
{
	/// <summary>
	/// Preferences: the authors, the default author and the syntax editor's font and background
	/// colour. CMyForms keeps one instance, which is shown as a dialog, so closing only hides it.
	/// </summary>
	public class frmPreferences : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox grpAuthors;
		private System.Windows.Forms.ListBox lstAuthors;
		private System.Windows.Forms.Label lblName;
		private System.Windows.Forms.Label lblEmail;
		private System.Windows.Forms.Label lblHomepage;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.TextBox txtEmail;
		private System.Windows.Forms.TextBox txtHomepage;
		private System.Windows.Forms.Button cmdAdd;
		private System.Windows.Forms.Button cmdModify;
		private System.Windows.Forms.Button cmdDelete;
		private System.Windows.Forms.Button cmdDefault;
		private System.Windows.Forms.GroupBox grpSyntaxEditor;
		private System.Windows.Forms.Button cmdFont;
		private System.Windows.Forms.Button cmdBGColor;
		private System.Windows.Forms.FontDialog dlgFont;
		private System.Windows.Forms.ColorDialog dlgColor;
		/// <summary>
		/// A single engine serves the form for its whole life, so every author read and write goes
		/// through this instance.
		/// </summary>
		private BusinessEngine m_businessEngine = new BusinessEngine();
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public frmPreferences()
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
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.grpAuthors = new System.Windows.Forms.GroupBox();
			this.lstAuthors = new System.Windows.Forms.ListBox();
			this.lblName = new System.Windows.Forms.Label();
			this.lblEmail = new System.Windows.Forms.Label();
			this.lblHomepage = new System.Windows.Forms.Label();
			this.txtName = new System.Windows.Forms.TextBox();
			this.txtEmail = new System.Windows.Forms.TextBox();
			this.txtHomepage = new System.Windows.Forms.TextBox();
			this.cmdAdd = new System.Windows.Forms.Button();
			this.cmdModify = new System.Windows.Forms.Button();
			this.cmdDelete = new System.Windows.Forms.Button();
			this.cmdDefault = new System.Windows.Forms.Button();
			this.grpSyntaxEditor = new System.Windows.Forms.GroupBox();
			this.cmdFont = new System.Windows.Forms.Button();
			this.cmdBGColor = new System.Windows.Forms.Button();
			this.dlgFont = new System.Windows.Forms.FontDialog();
			this.dlgColor = new System.Windows.Forms.ColorDialog();
			this.grpAuthors.SuspendLayout();
			this.grpSyntaxEditor.SuspendLayout();
			this.SuspendLayout();
			// 
			// grpAuthors
			// 
			this.grpAuthors.Controls.AddRange(new System.Windows.Forms.Control[] {
																					 this.cmdDefault,
																					 this.cmdDelete,
																					 this.cmdModify,
																					 this.cmdAdd,
																					 this.txtHomepage,
																					 this.txtEmail,
																					 this.txtName,
																					 this.lblHomepage,
																					 this.lblEmail,
																					 this.lblName,
																					 this.lstAuthors});
			this.grpAuthors.Location = new System.Drawing.Point(8, 8);
			this.grpAuthors.Name = "grpAuthors";
			this.grpAuthors.Size = new System.Drawing.Size(432, 176);
			this.grpAuthors.TabIndex = 0;
			this.grpAuthors.TabStop = false;
			this.grpAuthors.Text = "Authors";
			// 
			// lstAuthors
			// 
			this.lstAuthors.Location = new System.Drawing.Point(8, 20);
			this.lstAuthors.Name = "lstAuthors";
			this.lstAuthors.Size = new System.Drawing.Size(144, 147);
			this.lstAuthors.TabIndex = 0;
			this.lstAuthors.SelectedIndexChanged += new System.EventHandler(this.lstAuthors_SelectedIndexChanged);
			// 
			// lblName
			// 
			this.lblName.Location = new System.Drawing.Point(160, 24);
			this.lblName.Name = "lblName";
			this.lblName.Size = new System.Drawing.Size(64, 16);
			this.lblName.TabIndex = 1;
			this.lblName.Text = "Name";
			// 
			// lblEmail
			// 
			this.lblEmail.Location = new System.Drawing.Point(160, 52);
			this.lblEmail.Name = "lblEmail";
			this.lblEmail.Size = new System.Drawing.Size(64, 16);
			this.lblEmail.TabIndex = 2;
			this.lblEmail.Text = "Email";
			// 
			// lblHomepage
			// 
			this.lblHomepage.Location = new System.Drawing.Point(160, 80);
			this.lblHomepage.Name = "lblHomepage";
			this.lblHomepage.Size = new System.Drawing.Size(64, 16);
			this.lblHomepage.TabIndex = 3;
			this.lblHomepage.Text = "Homepage";
			// 
			// txtName
			// 
			this.txtName.Location = new System.Drawing.Point(232, 20);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(192, 20);
			this.txtName.TabIndex = 4;
			this.txtName.Text = "";
			// 
			// txtEmail
			// 
			this.txtEmail.Location = new System.Drawing.Point(232, 48);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(192, 20);
			this.txtEmail.TabIndex = 5;
			this.txtEmail.Text = "";
			// 
			// txtHomepage
			// 
			this.txtHomepage.Location = new System.Drawing.Point(232, 76);
			this.txtHomepage.Name = "txtHomepage";
			this.txtHomepage.Size = new System.Drawing.Size(192, 20);
			this.txtHomepage.TabIndex = 6;
			this.txtHomepage.Text = "";
			// 
			// cmdAdd
			// 
			this.cmdAdd.Location = new System.Drawing.Point(160, 112);
			this.cmdAdd.Name = "cmdAdd";
			this.cmdAdd.Size = new System.Drawing.Size(64, 23);
			this.cmdAdd.TabIndex = 7;
			this.cmdAdd.Text = "Add";
			this.cmdAdd.Click += new System.EventHandler(this.cmdAdd_Click);
			// 
			// cmdModify
			// 
			this.cmdModify.Location = new System.Drawing.Point(232, 112);
			this.cmdModify.Name = "cmdModify";
			this.cmdModify.Size = new System.Drawing.Size(64, 23);
			this.cmdModify.TabIndex = 8;
			this.cmdModify.Text = "Modify";
			this.cmdModify.Click += new System.EventHandler(this.cmdModify_Click);
			// 
			// cmdDelete
			// 
			this.cmdDelete.Location = new System.Drawing.Point(304, 112);
			this.cmdDelete.Name = "cmdDelete";
			this.cmdDelete.Size = new System.Drawing.Size(64, 23);
			this.cmdDelete.TabIndex = 9;
			this.cmdDelete.Text = "Delete";
			this.cmdDelete.Click += new System.EventHandler(this.cmdDelete_Click);
			// 
			// cmdDefault
			// 
			this.cmdDefault.Location = new System.Drawing.Point(160, 144);
			this.cmdDefault.Name = "cmdDefault";
			this.cmdDefault.Size = new System.Drawing.Size(208, 23);
			this.cmdDefault.TabIndex = 10;
			this.cmdDefault.Text = "Default author";
			this.cmdDefault.Click += new System.EventHandler(this.cmdDefault_Click);
			// 
			// grpSyntaxEditor
			// 
			this.grpSyntaxEditor.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.cmdBGColor,
																						  this.cmdFont});
			this.grpSyntaxEditor.Location = new System.Drawing.Point(8, 192);
			this.grpSyntaxEditor.Name = "grpSyntaxEditor";
			this.grpSyntaxEditor.Size = new System.Drawing.Size(432, 56);
			this.grpSyntaxEditor.TabIndex = 1;
			this.grpSyntaxEditor.TabStop = false;
			this.grpSyntaxEditor.Text = "Syntax Editor";
			// 
			// cmdFont
			// 
			this.cmdFont.Location = new System.Drawing.Point(8, 20);
			this.cmdFont.Name = "cmdFont";
			this.cmdFont.Size = new System.Drawing.Size(144, 23);
			this.cmdFont.TabIndex = 0;
			this.cmdFont.Text = "Font...";
			this.cmdFont.Click += new System.EventHandler(this.cmdFont_Click);
			// 
			// cmdBGColor
			// 
			this.cmdBGColor.Location = new System.Drawing.Point(160, 20);
			this.cmdBGColor.Name = "cmdBGColor";
			this.cmdBGColor.Size = new System.Drawing.Size(144, 23);
			this.cmdBGColor.TabIndex = 1;
			this.cmdBGColor.Text = "Background Colour...";
			this.cmdBGColor.Click += new System.EventHandler(this.cmdBGColor_Click);
			// 
			// frmPreferences
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(448, 256);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.grpSyntaxEditor,
																		  this.grpAuthors});
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmPreferences";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Preferences";
			this.Load += new System.EventHandler(this.frmPreferences_Load);
			this.grpAuthors.ResumeLayout(false);
			this.grpSyntaxEditor.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Fills the list before the form is first shown. After that, only authorsChanged reloads
		/// it.
		/// </summary>
		private void frmPreferences_Load(object sender, System.EventArgs e)
		{
			loadAuthors();
		}

		/// <summary>
		/// Fills the list with the authors in the database
		/// </summary>
		private void loadAuthors()
		{
			try
			{
				DataSet ds					= m_businessEngine.getAuthors();
				// Both members are set before DataSource, so the binding uses them at once. A row
				// with AuthorID 3 and Name "Ann" is listed as "Ann", and SelectedValue is then 3,
				// which the handlers cast to int.
				lstAuthors.DisplayMember	= "Name";
				lstAuthors.ValueMember		= "AuthorID";
				lstAuthors.DataSource		= ds.Tables[0];
				// Called explicitly so the text boxes match the row the new binding selects. On an
				// empty table they are cleared.
				showAuthor();
			}

			catch(Exception error)
			{
				// A failure to read or bind leaves the list as it was and is only reported.
				MessageBox.Show(error.Message, "Failed to Load Authors", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Shows the selected author in the text boxes, or empties them when there is none
		/// </summary>
		private void showAuthor()
		{
			// The list is bound to a DataTable, so each item is a DataRowView. SelectedItem is
			// null when nothing is selected, and the cast keeps it null.
			DataRowView author		= (DataRowView)lstAuthors.SelectedItem;
			txtName.Text			= author == null ? "" : author["Name"].ToString();
			txtEmail.Text			= author == null ? "" : author["Email"].ToString();
			txtHomepage.Text		= author == null ? "" : author["Homepage"].ToString();
		}

		/// <summary>
		/// Reloads the list after a change and tells the main window to reload its settings
		/// </summary>
		private void authorsChanged()
		{
			GlobalStuff.IsSettingChanged = true;
			loadAuthors();
		}

		private void lstAuthors_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			showAuthor();
		}

		private void cmdAdd_Click(object sender, System.EventArgs e)
		{
			// Adds whatever the text boxes hold, whatever is selected. A false result leaves both
			// the list and the settings flag untouched.
			if(m_businessEngine.addAuthor(txtName.Text, txtEmail.Text, txtHomepage.Text))
			{
				authorsChanged();
			}
		}

		private void cmdModify_Click(object sender, System.EventArgs e)
		{
			try
			{
				// With nothing selected, SelectedValue is null and the (int) cast throws, which
				// lands in the warning below.
				if(m_businessEngine.modifyAuthor((int)lstAuthors.SelectedValue, txtName.Text, txtEmail.Text, txtHomepage.Text))
				{
					authorsChanged();
				}
			}

			catch(Exception error)
			{
				MessageBox.Show("Select the author you want to modify first", "No Author Selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		private void cmdDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Passes the row's ID together with lstAuthors.Text, which is the Name shown for
				// the selected row.
				if(m_businessEngine.deleteAuthor((int)lstAuthors.SelectedValue, lstAuthors.Text))
				{
					authorsChanged();
				}
			}

			catch(Exception error)
			{
				MessageBox.Show("Select the author you want to delete first", "No Author Selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// The selected author becomes the one that new code is given
		/// </summary>
		private void cmdDefault_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Writes the ID as decimal text under Author/DefaultAuthorID. As in Modify, having
				// no selection makes the cast throw and leads to the warning.
				myXML.setXMLNodeInXMLFile(GlobalStuff.SettingsFile, "Author", "DefaultAuthorID", ((int)lstAuthors.SelectedValue).ToString());
				GlobalStuff.IsSettingChanged = true;
			}

			catch(Exception error)
			{
				MessageBox.Show("Select the default author first", "No Author Selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
			}
		}

		/// <summary>
		/// Stores the syntax editor's font; the main window reads the size as a whole number
		/// </summary>
		private void cmdFont_Click(object sender, System.EventArgs e)
		{
			// A cancelled dialog writes nothing and leaves the flag unset.
			if(dlgFont.ShowDialog() == DialogResult.OK)
			{
				// Only the family name is stored, so bold, italic and other style choices are not
				// kept.
				myXML.setXMLNodeInXMLFile(GlobalStuff.SettingsFile, "SyntaxEditor", "FontFamily", dlgFont.Font.FontFamily.Name);
				// Math.Round rounds halves to even: 9.75 becomes "10", 10.5 becomes "10" and 11.5
				// becomes "12".
				myXML.setXMLNodeInXMLFile(GlobalStuff.SettingsFile, "SyntaxEditor", "FontSize", ((int)Math.Round(dlgFont.Font.Size)).ToString());
				GlobalStuff.IsSettingChanged = true;
			}
		}

		/// <summary>
		/// Stores the syntax editor's background colour
		/// </summary>
		private void cmdBGColor_Click(object sender, System.EventArgs e)
		{
			if(dlgColor.ShowDialog() == DialogResult.OK)
			{
				// Each channel is written as decimal text from 0 to 255, and alpha is not stored.
				// For example, (255, 250, 240) writes "255", "250" and "240".
				myXML.setXMLNodeInXMLFile(GlobalStuff.SettingsFile, "BGColor", "Red", dlgColor.Color.R.ToString());
				myXML.setXMLNodeInXMLFile(GlobalStuff.SettingsFile, "BGColor", "Green", dlgColor.Color.G.ToString());
				myXML.setXMLNodeInXMLFile(GlobalStuff.SettingsFile, "BGColor", "Blue", dlgColor.Color.B.ToString());
				GlobalStuff.IsSettingChanged = true;
			}
		}
	}
}
