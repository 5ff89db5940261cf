/*
 * A small dialog that asks for a language name and writes one code entry as XML into a folder the
 * user picks. The constructor stores the entry's fields. The Export button asks BrowseForFolder
 * for a folder and passes the stored fields, the typed language and that folder to
 * ExportToXML.exportCodeToXML. It may then open the folder before closing, while Cancel closes
 * without writing.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace iCode_Library.NET
{
	/// <summary>
	/// Summary description for frmExportToXML.
	/// </summary>
	public class frmExportToXML : System.Windows.Forms.Form
	{
		private System.Windows.Forms.TextBox txtLanguage;
		private System.Windows.Forms.Label lbllanguage;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.Button cmdExport;
		private System.Windows.Forms.CheckBox chkOpenFolder;
		/// <summary>
		/// The entry's fields are set once by the constructor and read only when Export is clicked;
		/// they default to empty strings.
		/// </summary>
		private String m_codeTitle = "";
		private String m_codeVersion = "";
		private String m_authorName = "";
		private String m_authorEmail = "";
		private String m_authorHomepage = "";
		private String m_codeSnippet = "";
		private String m_keywords = "";
		private String m_description = "";
		private String m_codeExample = "";
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		/// <summary>
		/// The fields are copied before InitializeComponent, so they are in place before any form
		/// event can run.
		/// </summary>
		public frmExportToXML( String codeTitle, String codeVersion,
			String authorName, String authorEmail, String authorHomepage, 
			String codeSnippet, String keywords, String description, String codeExample,
			System.IO.FileInfo[] arrFiles)
		{
			m_codeTitle= codeTitle;
			m_codeVersion =	codeVersion;
			m_authorName = authorName;
			m_authorEmail = authorEmail;
			m_authorHomepage = authorHomepage;
			m_codeSnippet =	codeSnippet;
			m_keywords = keywords;
			m_description =	description;
			m_codeExample =	codeExample;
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
			this.txtLanguage = new System.Windows.Forms.TextBox();
			this.lbllanguage = new System.Windows.Forms.Label();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdExport = new System.Windows.Forms.Button();
			this.chkOpenFolder = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// txtLanguage
			// 
			this.txtLanguage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtLanguage.Location = new System.Drawing.Point(72, 16);
			this.txtLanguage.Name = "txtLanguage";
			this.txtLanguage.Size = new System.Drawing.Size(152, 20);
			this.txtLanguage.TabIndex = 0;
			this.txtLanguage.Text = "";
			// 
			// lbllanguage
			// 
			this.lbllanguage.AutoSize = true;
			this.lbllanguage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, (System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lbllanguage.Location = new System.Drawing.Point(8, 16);
			this.lbllanguage.Name = "lbllanguage";
			this.lbllanguage.Size = new System.Drawing.Size(56, 13);
			this.lbllanguage.TabIndex = 1;
			this.lbllanguage.Text = "Language";
			// 
			// cmdCancel
			// 
			this.cmdCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, (System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdCancel.Location = new System.Drawing.Point(8, 64);
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.Size = new System.Drawing.Size(104, 23);
			this.cmdCancel.TabIndex = 2;
			this.cmdCancel.Text = "Cancel";
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdExport
			// 
			this.cmdExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, (System.Drawing.FontStyle.Regular | System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.cmdExport.Location = new System.Drawing.Point(120, 64);
			this.cmdExport.Name = "cmdExport";
			this.cmdExport.Size = new System.Drawing.Size(104, 23);
			this.cmdExport.TabIndex = 3;
			this.cmdExport.Text = "Export";
			this.cmdExport.Click += new System.EventHandler(this.cmdExport_Click);
			// 
			// chkOpenFolder
			// 
			this.chkOpenFolder.Checked = true;
			this.chkOpenFolder.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkOpenFolder.Location = new System.Drawing.Point(80, 40);
			this.chkOpenFolder.Name = "chkOpenFolder";
			this.chkOpenFolder.Size = new System.Drawing.Size(136, 24);
			this.chkOpenFolder.TabIndex = 4;
			this.chkOpenFolder.Text = "Open folder after save";
			// 
			// frmExportToXML
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(232, 94);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.chkOpenFolder,
																		  this.cmdExport,
																		  this.cmdCancel,
																		  this.lbllanguage,
																		  this.txtLanguage});
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmExportToXML";
			this.ShowInTaskbar = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Export to XML";
			this.Load += new System.EventHandler(this.frmExportToXML_Load);
			this.ResumeLayout(false);

		}
		#endregion

		private void cmdExport_Click(object sender, System.EventArgs e)
		{
			BrowseForFolder bff = new BrowseForFolder();
			String result = bff.Show();
			// A cancelled folder dialog writes nothing and leaves this dialog open.
			if(result == "")
				return;

			ExportToXML etx = new ExportToXML();
			// The language is taken from the text box as typed, even when empty. The stored fields
			// follow in constructor order, then null and the chosen folder path.
			etx.exportCodeToXML( txtLanguage.Text, m_codeTitle, m_codeVersion,
				m_authorName, m_authorEmail, m_authorHomepage, 
				m_codeSnippet, m_keywords, m_description, m_codeExample, 
				null, result);

			// The check box starts checked, and Process.Start on a folder path opens that folder
			// in the shell's file window.
			if(this.chkOpenFolder.Checked)
				System.Diagnostics.Process.Start(result);
			// Closing ends the dialog and gives the main window back.
			this.Close();
		}

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			// Cancel closes the form without writing a file.
			this.Close();
		}

		private void frmExportToXML_Load(object sender, System.EventArgs e)
		{
		
		}
	}
}
