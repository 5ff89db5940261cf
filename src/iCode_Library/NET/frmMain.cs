/*
 * Main window of a code snippet library. It builds the WinForms layout, then loads a category
 * tree, code entries, authors, bookmarks and view settings through objBusinessEngine and an XML
 * settings file. Picking a category in treeViewCodeExplorer fills tvCode with that category's
 * entries, and picking an entry there runs getCode to fill the editor tabs and list its attachment
 * folder. The flags m_isNewCode, m_isEditCode and m_isCodeChanged, together with m_codeID, decide
 * whether saveCode adds or edits, and whether attachments are copied at once or queued in
 * arrAttachments. Dragging between the two trees moves categories and entries, and closing prompts
 * for unsaved edits before settings are saved.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Collections;
using Microsoft.Win32;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;

namespace iCode_Library.NET
{
	public class frmMain : System.Windows.Forms.Form
	{
		/// <summary>
		/// Holds the secondary forms. Only its frmPreferencesForm and frmAboutForm are shown from
		/// here, and frmMain_Load creates it.
		/// </summary>
		private CMyForms	myForms;
		private System.Windows.Forms.MainMenu mnuMain;
		private System.Windows.Forms.MenuItem mnuTopFile;
		private System.Windows.Forms.MenuItem mnuTopEdit;
		private System.Windows.Forms.MenuItem mnuTopView;
		private System.Windows.Forms.MenuItem mnuTopTools;
		private System.Windows.Forms.MenuItem mnuTopEditUndo;
		private System.Windows.Forms.MenuItem mnuTopEditRedo;
		private System.Windows.Forms.MenuItem mnuTopEditCut;
		private System.Windows.Forms.MenuItem mnuTopEditCopy;
		private System.Windows.Forms.MenuItem mnuTopEditPaste;
		private System.Windows.Forms.MenuItem mnuTopEditSelectAll;
		private System.Windows.Forms.ToolBar toolBarTop;
		private System.Windows.Forms.Splitter splitterTop;
		private System.Windows.Forms.ToolBarButton toolBarButtonNew;
		private System.Windows.Forms.ImageList imageListToolBar;
		private System.Windows.Forms.ToolBarButton toolBarButtonSave;
		private System.Windows.Forms.ToolBarButton toolBarButtonCut;
		private System.Windows.Forms.ToolBarButton toolBarButtonCopy;
		private System.Windows.Forms.ToolBarButton toolBarButtonPaste;
		private System.Windows.Forms.ToolBarButton toolBarButtonUndo;
		private System.Windows.Forms.ToolBarButton toolBarButtonRedo;
		private System.Windows.Forms.ToolBarButton toolBarButtonFont;
		private System.Windows.Forms.ToolBarButton toolBarButtonDelete;
		private System.Windows.Forms.ToolBarButton toolBarButtonCodeExplorer;
		private System.Windows.Forms.ToolBarButton toolBarButtonHelp;
		private System.Windows.Forms.MenuItem mnuTopToolsPreferences;
		/// <summary>
		/// Authors DataSet that loadAuthors fills and binds to cboAuthors. getAuthorInformation
		/// looks rows up with Rows.Find, which needs the table to carry a primary key.
		/// </summary>
		private System.Data.DataSet ds;
		private System.Windows.Forms.ImageList imageListCodeArea;
		private System.Windows.Forms.ImageList imageListCodeExplorer;
		private System.Windows.Forms.ToolBarButton toolBarCodeExplorerButtonUp;
		private System.Windows.Forms.ToolBarButton toolBarCodeExplorerButtonNewFolder;
		private System.Windows.Forms.ToolBarButton toolBarCodeExplorerButtonDeleteCategory;
		private System.Windows.Forms.ToolBarButton toolBarCodeExplorerButtonClose;
		private System.Windows.Forms.StatusBarPanel statusBarPanelCodeTitle;
		private System.Windows.Forms.StatusBar statusBar;
		private System.Windows.Forms.ToolBarButton toolBarButtonToRTF;
		private System.Windows.Forms.ToolBarButton toolBarButtonToHTML;
		private System.Windows.Forms.ImageList imageListTVCodeExplorer;
		private System.Windows.Forms.ContextMenu mnuSyntaxEditor;
		private System.Windows.Forms.MenuItem mnuSyntaxEditorCut;
		private System.Windows.Forms.MenuItem mnuSyntaxEditorPaste;
		private System.Windows.Forms.MenuItem mnuSyntaxEditorClear;
		private System.Windows.Forms.ContextMenu mnulistViewAttachments;
		private System.Windows.Forms.MenuItem mnulistViewAttachmentsDeleteFiles;
		private System.Windows.Forms.MenuItem mnulistViewAttachmentsAddFiles;
		private System.Windows.Forms.MenuItem mnulistViewAttachmentsSelectAll;
		private System.Windows.Forms.MenuItem mnulistViewAttachmentsClear;
		private System.Windows.Forms.MenuItem mnuSyntaxEditorCopy;
		private System.Windows.Forms.MenuItem mnuSyntaxEditorSelectAll;
		private System.Windows.Forms.MenuItem mnuTopViewToolBar;
		private System.Windows.Forms.MenuItem mnuTopViewStatusBar;
		private System.Windows.Forms.Panel panelCodeExplorer;
		private System.Windows.Forms.TabControl tabCodeExplorer;
		private System.Windows.Forms.TabPage tabCodeExplorerCode;
		private System.Windows.Forms.TreeView treeViewCodeExplorer;
		private System.Windows.Forms.TabPage tabCodeExplorerSearch;
		private System.Windows.Forms.Panel PanelCodeExplorerTop;
		private System.Windows.Forms.PictureBox picCloseCodeExplorer;
		private System.Windows.Forms.Panel panelCodeExplorerToolBar;
		private System.Windows.Forms.ToolBar toolBarCodeExplorer;
		private System.Windows.Forms.Splitter splitterMiddle;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.TabControl tabBottom;
		private System.ComponentModel.IContainer components;

		//informationn about program
		private System.Windows.Forms.TreeNode sourceNode;
		/// <summary>
		/// destinationNode is the category under the pointer while dragging, and it is always
		/// looked up in treeViewCodeExplorer. sourceNode above is set by the MouseDown handler of
		/// either tree and is the node that actually gets moved.
		/// </summary>
		private System.Windows.Forms.TreeNode destinationNode;
		/// <summary>
		/// Last node highlighted by treeViewCodeExplorer_DragOver, kept so its colors can be
		/// restored when the pointer moves to another node.
		/// </summary>
		private System.Windows.Forms.TreeNode oldNode;
		/// <summary>
		/// A detached node used only as a color template. loadLanguageDirectories gives it the
		/// root's blue ForeColor, and the drag handlers copy its colors back onto nodes to undo
		/// highlighting.
		/// </summary>
		private System.Windows.Forms.TreeNode originalNode;
		/// <summary>
		/// Scratch point. Drag events give screen coordinates, and these are converted here to
		/// treeViewCodeExplorer client coordinates before GetNodeAt.
		/// </summary>
		private System.Drawing.Point Position;
		/// <summary>
		/// Label text captured in BeforeLabelEdit and compared with the new label in
		/// AfterLabelEdit, so an unchanged rename is not written.
		/// </summary>
		private string beforeEditLabel;
		private string afterEditLabel;
		/// <summary>
		/// booleans to use to help the program remmember its state
		/// </summary>
		private bool m_isNewCode;
		/// <summary>
		/// m_isNewCode marks an entry that exists only in the editor; m_isEditCode marks one loaded
		/// from, or already saved to, the database. clearAllFields resets both. newCode, getCode
		/// and a successful saveCode each leave exactly one of them true.
		/// </summary>
		private bool m_isEditCode;
		/// <summary>
		/// Set by codeChanged when an existing entry is edited. isCodeChanged reads it to offer a
		/// save before another entry is opened or the form closes.
		/// </summary>
		private bool m_isCodeChanged;
		/// <summary>
		/// Id of the open entry, which is also its attachment folder name under
		/// GlobalStuff.AttachmentsDirectory. Ids pass through Convert.ToInt16, so values above
		/// 32767 raise an OverflowException.
		/// </summary>
		private int m_codeID;
		/// <summary>
		/// Category whose entries are listed in tvCode, taken from the selected category node's
		/// Tag.
		/// </summary>
		private int m_categoryID;
		/// <summary>
		/// Only new entries use this list. addAttachment appends paths, deleteAttachment removes
		/// them, and saveCode copies each queued file into the new entry's folder.
		/// </summary>
		private System.Collections.ArrayList arrAttachments = new System.Collections.ArrayList();		// used to storae the paths of all selected attachments
		/// <summary>
		/// Business layer through which every database read and write goes. frmMain_Load creates
		/// it, and loadAuthors replaces it with a fresh instance.
		/// </summary>
		private BusinessEngine objBusinessEngine;

		private System.Windows.Forms.Splitter splitter1;
		private System.Windows.Forms.ContextMenu mnuTreeView;
		private System.Windows.Forms.MenuItem mnuTreeViewAddCategory;
		private System.Windows.Forms.TreeView tvCode;
		private System.Windows.Forms.MenuItem mnuTreeViewDeleteCode;
		private System.Windows.Forms.MenuItem mnuTreeViewDeleteCategory;
		private System.Windows.Forms.MenuItem mnuViewCodeExplorer;
		private System.Windows.Forms.MenuItem mnuTreeViewAddCode;
		private System.Windows.Forms.TabControl tabCodeArea;
		private System.Windows.Forms.TabPage tabSyntaxCode;
		private System.Windows.Forms.Panel panel2;
		private System.Windows.Forms.Splitter splitter2;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label lblDate;
		private System.Windows.Forms.Label lblCodeTitle;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.TabPage tabCodeInfo;
		private System.Windows.Forms.TextBox txtKeywords;
		private System.Windows.Forms.TextBox txtCodeVersion;
		private System.Windows.Forms.TextBox txtCodeTitle;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.ComboBox cboAuthors;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox txtHomepage;
		private System.Windows.Forms.TextBox txtEmail;
		private System.Windows.Forms.TextBox txtName;
		private System.Windows.Forms.Label lblDescription;
		private System.Windows.Forms.Label lblCodeVersion;
		private System.Windows.Forms.Label lbl2CodeTitle;
		private System.Windows.Forms.TextBox txtDescription;
		private System.Windows.Forms.TabPage tabExampleCode;
		private System.Windows.Forms.Panel panel3;
		private System.Windows.Forms.RichTextBox rtxtCodeExample;
		private System.Windows.Forms.TabPage tabAttachments2;
		private System.Windows.Forms.ListView listViewAttachments;
		private System.Windows.Forms.ColumnHeader columnHeaderFileName;
		private System.Windows.Forms.ColumnHeader columnHeaderFileSize;
		private System.Windows.Forms.ColumnHeader columnHeaderCreatedDate;
		private System.Windows.Forms.ColumnHeader columnHeaderModifiedDate;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.Windows.Forms.ColumnHeader columnHeader3;
		private System.Windows.Forms.ColumnHeader columnHeader4;
		private System.Windows.Forms.ListView listViewSearch;
		private System.Windows.Forms.TabPage tabPageSearch;
		private System.Windows.Forms.ListView listViewBookmarks;
		private System.Windows.Forms.MenuItem mnuDeleteBookmark;
		private System.Windows.Forms.MenuItem mnuTreeViewAddBookmark;
		private System.Windows.Forms.ContextMenu mnulistViewBookmarks;
		private System.Windows.Forms.TabPage tabPageBookmarks;
		private System.Windows.Forms.Splitter splitterBottom;
		private System.Windows.Forms.Panel panelBottomSearchAndBookmarks;
		private System.Windows.Forms.Panel panelSerach;
		private System.Windows.Forms.Panel panelSearch;
		private System.Windows.Forms.Panel panelCodeExplorer2;
		private System.Windows.Forms.TextBox txtSearch;
		private System.Windows.Forms.GroupBox groupBoxChecks;
		private System.Windows.Forms.CheckBox chkDescription;
		private System.Windows.Forms.CheckBox chkCodeTitle;
		private System.Windows.Forms.CheckBox chkKeywords;
		private System.Windows.Forms.CheckBox chkCode;
		private System.Windows.Forms.MenuItem mnuHelp;
		private System.Windows.Forms.MenuItem mnuTreeViewSeperator;
		private System.Windows.Forms.MenuItem mnuHelpAbout;
		private System.Windows.Forms.MenuItem mnuViewSearchBookmarks;
		private System.Windows.Forms.StatusBarPanel statusBarPanelLineCount;
		private System.Windows.Forms.StatusBarPanel statusBarPanelDesc;
		private System.Windows.Forms.MenuItem mnulistViewAttachmentsSaveFiles;
		private System.Windows.Forms.MenuItem mnuEditSeperator2;
		private System.Windows.Forms.MenuItem mnuEditSeperator;
		private System.Windows.Forms.MenuItem mnuEditSeperator3;
		private System.Windows.Forms.ToolBarButton toolBarCategoryNew;
		private System.Windows.Forms.ToolBarButton toolBarCategoryDelete;
		private System.Windows.Forms.ToolBarButton toolBarButtonIndentLeft;
		private System.Windows.Forms.ToolBarButton toolBarButtonIndentRight;
		private System.Windows.Forms.MenuItem mnuSyntaxEditorSeperator;
		private System.Windows.Forms.MenuItem mnuFileExit;
		private System.Windows.Forms.MenuItem mnuToolsExportToXML;
		private System.Windows.Forms.MenuItem mnuToolsImportFromXML;
		private System.Windows.Forms.ToolBarButton toolBarButtonExportToXML;
		private System.Windows.Forms.ToolBarButton toolBarButtonImportFromXML;
		private System.Windows.Forms.ToolBarButton toolBarButtonMinusOpacity;
		private System.Windows.Forms.ToolBarButton toolBarButtonPlusOpacity;
		private System.Windows.Forms.TabControl tabCode;
		private System.Windows.Forms.TabPage tabText;
		private System.Windows.Forms.Panel panelTextTab;
		private System.Windows.Forms.RichTextBox rtxtSyntax;
		private System.Windows.Forms.Panel panelHTMLTab;
		private AxSHDocVw.AxWebBrowser axHTML;
		private System.Windows.Forms.TabPage tabHTML;
		private System.Windows.Forms.Splitter splitterCodeAndCategorySeperator;
		private System.Windows.Forms.Splitter splitterCodeExplorerSeperator;
		private System.Windows.Forms.MenuItem mnuTreeViewEditCategory;
		private System.Windows.Forms.MenuItem mnuHelpHelp;
		private System.Windows.Forms.MenuItem mnuToolsCompactDB;

		/// <summary>
		/// Only builds the controls; data and settings are loaded later in frmMain_Load.
		/// </summary>
		public frmMain()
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
			// components owns the image lists created with it in InitializeComponent, so disposing
			// it frees them along with the form.
			if( disposing )
			{
				if (components != null) 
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
			this.components = new System.ComponentModel.Container();
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmMain));
			this.mnuMain = new System.Windows.Forms.MainMenu();
			this.mnuTopFile = new System.Windows.Forms.MenuItem();
			this.mnuFileExit = new System.Windows.Forms.MenuItem();
			this.mnuTopEdit = new System.Windows.Forms.MenuItem();
			this.mnuTopEditUndo = new System.Windows.Forms.MenuItem();
			this.mnuTopEditRedo = new System.Windows.Forms.MenuItem();
			this.mnuEditSeperator = new System.Windows.Forms.MenuItem();
			this.mnuTopEditCut = new System.Windows.Forms.MenuItem();
			this.mnuTopEditCopy = new System.Windows.Forms.MenuItem();
			this.mnuTopEditPaste = new System.Windows.Forms.MenuItem();
			this.mnuTopEditSelectAll = new System.Windows.Forms.MenuItem();
			this.mnuEditSeperator3 = new System.Windows.Forms.MenuItem();
			this.mnuTopView = new System.Windows.Forms.MenuItem();
			this.mnuTopViewToolBar = new System.Windows.Forms.MenuItem();
			this.mnuTopViewStatusBar = new System.Windows.Forms.MenuItem();
			this.mnuEditSeperator2 = new System.Windows.Forms.MenuItem();
			this.mnuViewCodeExplorer = new System.Windows.Forms.MenuItem();
			this.mnuViewSearchBookmarks = new System.Windows.Forms.MenuItem();
			this.mnuTopTools = new System.Windows.Forms.MenuItem();
			this.mnuTopToolsPreferences = new System.Windows.Forms.MenuItem();
			this.mnuToolsExportToXML = new System.Windows.Forms.MenuItem();
			this.mnuToolsImportFromXML = new System.Windows.Forms.MenuItem();
			this.mnuToolsCompactDB = new System.Windows.Forms.MenuItem();
			this.mnuHelp = new System.Windows.Forms.MenuItem();
			this.mnuHelpAbout = new System.Windows.Forms.MenuItem();
			this.mnuHelpHelp = new System.Windows.Forms.MenuItem();
			this.toolBarTop = new System.Windows.Forms.ToolBar();
			this.toolBarButtonNew = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonSave = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonCut = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonCopy = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonPaste = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonUndo = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonRedo = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonIndentLeft = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonIndentRight = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonFont = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonDelete = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonCodeExplorer = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonToHTML = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonExportToXML = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonImportFromXML = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonMinusOpacity = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonPlusOpacity = new System.Windows.Forms.ToolBarButton();
			this.toolBarButtonHelp = new System.Windows.Forms.ToolBarButton();
			this.imageListToolBar = new System.Windows.Forms.ImageList(this.components);
			this.splitterTop = new System.Windows.Forms.Splitter();
			this.imageListCodeArea = new System.Windows.Forms.ImageList(this.components);
			this.imageListCodeExplorer = new System.Windows.Forms.ImageList(this.components);
			this.toolBarCodeExplorerButtonUp = new System.Windows.Forms.ToolBarButton();
			this.toolBarCodeExplorerButtonNewFolder = new System.Windows.Forms.ToolBarButton();
			this.toolBarCategoryNew = new System.Windows.Forms.ToolBarButton();
			this.toolBarCodeExplorerButtonDeleteCategory = new System.Windows.Forms.ToolBarButton();
			this.toolBarCodeExplorerButtonClose = new System.Windows.Forms.ToolBarButton();
			this.statusBar = new System.Windows.Forms.StatusBar();
			this.statusBarPanelCodeTitle = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanelDesc = new System.Windows.Forms.StatusBarPanel();
			this.statusBarPanelLineCount = new System.Windows.Forms.StatusBarPanel();
			this.mnuSyntaxEditorSeperator = new System.Windows.Forms.MenuItem();
			this.imageListTVCodeExplorer = new System.Windows.Forms.ImageList(this.components);
			this.mnuSyntaxEditor = new System.Windows.Forms.ContextMenu();
			this.mnuSyntaxEditorClear = new System.Windows.Forms.MenuItem();
			this.mnuSyntaxEditorSelectAll = new System.Windows.Forms.MenuItem();
			this.mnulistViewAttachments = new System.Windows.Forms.ContextMenu();
			this.mnulistViewAttachmentsSaveFiles = new System.Windows.Forms.MenuItem();
			this.mnulistViewAttachmentsDeleteFiles = new System.Windows.Forms.MenuItem();
			this.mnulistViewAttachmentsAddFiles = new System.Windows.Forms.MenuItem();
			this.mnulistViewAttachmentsSelectAll = new System.Windows.Forms.MenuItem();
			this.mnulistViewAttachmentsClear = new System.Windows.Forms.MenuItem();
			this.panelCodeExplorer = new System.Windows.Forms.Panel();
			this.tabCodeExplorer = new System.Windows.Forms.TabControl();
			this.tabCodeExplorerCode = new System.Windows.Forms.TabPage();
			this.treeViewCodeExplorer = new System.Windows.Forms.TreeView();
			this.tabCodeExplorerSearch = new System.Windows.Forms.TabPage();
			this.panelCodeExplorer2 = new System.Windows.Forms.Panel();
			this.splitterCodeAndCategorySeperator = new System.Windows.Forms.Splitter();
			this.tvCode = new System.Windows.Forms.TreeView();
			this.mnuTreeView = new System.Windows.Forms.ContextMenu();
			this.mnuTreeViewAddCategory = new System.Windows.Forms.MenuItem();
			this.mnuTreeViewEditCategory = new System.Windows.Forms.MenuItem();
			this.mnuTreeViewDeleteCategory = new System.Windows.Forms.MenuItem();
			this.mnuTreeViewSeperator = new System.Windows.Forms.MenuItem();
			this.mnuTreeViewAddCode = new System.Windows.Forms.MenuItem();
			this.mnuTreeViewDeleteCode = new System.Windows.Forms.MenuItem();
			this.mnuTreeViewAddBookmark = new System.Windows.Forms.MenuItem();
			this.PanelCodeExplorerTop = new System.Windows.Forms.Panel();
			this.picCloseCodeExplorer = new System.Windows.Forms.PictureBox();
			this.panelCodeExplorerToolBar = new System.Windows.Forms.Panel();
			this.toolBarCodeExplorer = new System.Windows.Forms.ToolBar();
			this.toolBarCategoryDelete = new System.Windows.Forms.ToolBarButton();
			this.splitterMiddle = new System.Windows.Forms.Splitter();
			this.tabBottom = new System.Windows.Forms.TabControl();
			this.tabPageSearch = new System.Windows.Forms.TabPage();
			this.listViewSearch = new System.Windows.Forms.ListView();
			this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
			this.splitter1 = new System.Windows.Forms.Splitter();
			this.tabPageBookmarks = new System.Windows.Forms.TabPage();
			this.listViewBookmarks = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.mnulistViewBookmarks = new System.Windows.Forms.ContextMenu();
			this.mnuDeleteBookmark = new System.Windows.Forms.MenuItem();
			this.splitterBottom = new System.Windows.Forms.Splitter();
			this.panelBottomSearchAndBookmarks = new System.Windows.Forms.Panel();
			this.panelSearch = new System.Windows.Forms.Panel();
			this.panelSerach = new System.Windows.Forms.Panel();
			this.txtSearch = new System.Windows.Forms.TextBox();
			this.groupBoxChecks = new System.Windows.Forms.GroupBox();
			this.chkDescription = new System.Windows.Forms.CheckBox();
			this.chkCodeTitle = new System.Windows.Forms.CheckBox();
			this.chkKeywords = new System.Windows.Forms.CheckBox();
			this.chkCode = new System.Windows.Forms.CheckBox();
			this.tabCodeArea = new System.Windows.Forms.TabControl();
			this.tabSyntaxCode = new System.Windows.Forms.TabPage();
			this.tabCode = new System.Windows.Forms.TabControl();
			this.tabText = new System.Windows.Forms.TabPage();
			this.panelTextTab = new System.Windows.Forms.Panel();
			this.rtxtSyntax = new System.Windows.Forms.RichTextBox();
			this.tabHTML = new System.Windows.Forms.TabPage();
			this.panelHTMLTab = new System.Windows.Forms.Panel();
			this.axHTML = new AxSHDocVw.AxWebBrowser();
			this.panel2 = new System.Windows.Forms.Panel();
			this.splitter2 = new System.Windows.Forms.Splitter();
			this.panel1 = new System.Windows.Forms.Panel();
			this.splitterCodeExplorerSeperator = new System.Windows.Forms.Splitter();
			this.lblDate = new System.Windows.Forms.Label();
			this.lblCodeTitle = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.tabCodeInfo = new System.Windows.Forms.TabPage();
			this.txtKeywords = new System.Windows.Forms.TextBox();
			this.txtCodeVersion = new System.Windows.Forms.TextBox();
			this.txtCodeTitle = new System.Windows.Forms.TextBox();
			this.label8 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.cboAuthors = new System.Windows.Forms.ComboBox();
			this.label4 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.txtHomepage = new System.Windows.Forms.TextBox();
			this.txtEmail = new System.Windows.Forms.TextBox();
			this.txtName = new System.Windows.Forms.TextBox();
			this.lblDescription = new System.Windows.Forms.Label();
			this.lblCodeVersion = new System.Windows.Forms.Label();
			this.lbl2CodeTitle = new System.Windows.Forms.Label();
			this.txtDescription = new System.Windows.Forms.TextBox();
			this.tabExampleCode = new System.Windows.Forms.TabPage();
			this.panel3 = new System.Windows.Forms.Panel();
			this.rtxtCodeExample = new System.Windows.Forms.RichTextBox();
			this.tabAttachments2 = new System.Windows.Forms.TabPage();
			this.listViewAttachments = new System.Windows.Forms.ListView();
			this.columnHeaderFileName = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderFileSize = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderCreatedDate = new System.Windows.Forms.ColumnHeader();
			this.columnHeaderModifiedDate = new System.Windows.Forms.ColumnHeader();
			this.button1 = new System.Windows.Forms.Button();
			
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelCodeTitle)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelDesc)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelLineCount)).BeginInit();
			this.panelCodeExplorer.SuspendLayout();
			this.tabCodeExplorer.SuspendLayout();
			this.tabCodeExplorerCode.SuspendLayout();
			this.panelCodeExplorer2.SuspendLayout();
			this.PanelCodeExplorerTop.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.picCloseCodeExplorer)).BeginInit();
			this.panelCodeExplorerToolBar.SuspendLayout();
			this.tabBottom.SuspendLayout();
			this.tabPageSearch.SuspendLayout();
			this.tabPageBookmarks.SuspendLayout();
			this.panelBottomSearchAndBookmarks.SuspendLayout();
			this.panelSearch.SuspendLayout();
			this.groupBoxChecks.SuspendLayout();
			this.tabCodeArea.SuspendLayout();
			this.tabSyntaxCode.SuspendLayout();
			this.tabCode.SuspendLayout();
			this.tabText.SuspendLayout();
			this.panelTextTab.SuspendLayout();
			this.tabHTML.SuspendLayout();
			this.panelHTMLTab.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.axHTML)).BeginInit();
			this.panel2.SuspendLayout();
			this.panel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.tabCodeInfo.SuspendLayout();
			this.tabExampleCode.SuspendLayout();
			this.panel3.SuspendLayout();
			this.tabAttachments2.SuspendLayout();
			this.SuspendLayout();
			// 
			// mnuMain
			// 
			this.mnuMain.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mnuTopFile,
																					this.mnuTopEdit,
																					this.mnuTopView,
																					this.mnuTopTools,
																					this.mnuHelp});
			// 
			// mnuTopFile
			// 
			this.mnuTopFile.Index = 0;
			this.mnuTopFile.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.mnuFileExit});
			this.mnuTopFile.Text = "&File";
			// 
			// mnuFileExit
			// 
			this.mnuFileExit.Index = 0;
			this.mnuFileExit.Text = "E&xit";
			this.mnuFileExit.Click += new System.EventHandler(this.mnuFileExit_Click);
			// 
			// mnuTopEdit
			// 
			this.mnuTopEdit.Index = 1;
			this.mnuTopEdit.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.mnuTopEditUndo,
																					   this.mnuTopEditRedo,
																					   this.mnuEditSeperator,
																					   this.mnuTopEditCut,
																					   this.mnuTopEditCopy,
																					   this.mnuTopEditPaste,
																					   this.mnuTopEditSelectAll,
																					   this.mnuEditSeperator3});
			this.mnuTopEdit.Text = "&Edit";
			// 
			// mnuTopEditUndo
			// 
			this.mnuTopEditUndo.Enabled = false;
			this.mnuTopEditUndo.Index = 0;
			this.mnuTopEditUndo.Shortcut = System.Windows.Forms.Shortcut.CtrlZ;
			this.mnuTopEditUndo.Text = "&Undo";
			this.mnuTopEditUndo.Visible = false;
			// 
			// mnuTopEditRedo
			// 
			this.mnuTopEditRedo.Enabled = false;
			this.mnuTopEditRedo.Index = 1;
			this.mnuTopEditRedo.Shortcut = System.Windows.Forms.Shortcut.CtrlY;
			this.mnuTopEditRedo.Text = "&Redo";
			this.mnuTopEditRedo.Visible = false;
			// 
			// mnuEditSeperator
			// 
			this.mnuEditSeperator.Index = 2;
			this.mnuEditSeperator.Text = "-";
			this.mnuEditSeperator.Visible = false;
			// 
			// mnuTopEditCut
			// 
			this.mnuTopEditCut.Enabled = false;
			this.mnuTopEditCut.Index = 3;
			this.mnuTopEditCut.Text = "C&ut";
			this.mnuTopEditCut.Click += new System.EventHandler(this.mnuTopEditCut_Click);
			// 
			// mnuTopEditCopy
			// 
			this.mnuTopEditCopy.Enabled = false;
			this.mnuTopEditCopy.Index = 4;
			this.mnuTopEditCopy.Text = "C&opy";
			this.mnuTopEditCopy.Click += new System.EventHandler(this.mnuTopEditCopy_Click);
			// 
			// mnuTopEditPaste
			// 
			this.mnuTopEditPaste.Enabled = false;
			this.mnuTopEditPaste.Index = 5;
			this.mnuTopEditPaste.Text = "&Paste";
			this.mnuTopEditPaste.Click += new System.EventHandler(this.mnuTopEditPaste_Click);
			// 
			// mnuTopEditSelectAll
			// 
			this.mnuTopEditSelectAll.Enabled = false;
			this.mnuTopEditSelectAll.Index = 6;
			this.mnuTopEditSelectAll.Shortcut = System.Windows.Forms.Shortcut.CtrlA;
			this.mnuTopEditSelectAll.Text = "Select &All";
			this.mnuTopEditSelectAll.Click += new System.EventHandler(this.mnuTopEditSelectAll_Click);
			// 
			// mnuEditSeperator3
			// 
			this.mnuEditSeperator3.Index = 7;
			this.mnuEditSeperator3.Text = "-";
			// 
			// mnuTopView
			// 
			this.mnuTopView.Index = 2;
			this.mnuTopView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					   this.mnuTopViewToolBar,
																					   this.mnuTopViewStatusBar,
																					   this.mnuEditSeperator2,
																					   this.mnuViewCodeExplorer,
																					   this.mnuViewSearchBookmarks});
			this.mnuTopView.Text = "&View";
			// 
			// mnuTopViewToolBar
			// 
			this.mnuTopViewToolBar.Checked = true;
			this.mnuTopViewToolBar.Index = 0;
			this.mnuTopViewToolBar.Text = "&Tool Bar";
			this.mnuTopViewToolBar.Click += new System.EventHandler(this.mnuTopViewToolBar_Click);
			// 
			// mnuTopViewStatusBar
			// 
			this.mnuTopViewStatusBar.Checked = true;
			this.mnuTopViewStatusBar.Index = 1;
			this.mnuTopViewStatusBar.Text = "&Status Bar";
			this.mnuTopViewStatusBar.Click += new System.EventHandler(this.mnuTopViewStatusBar_Click);
			// 
			// mnuEditSeperator2
			// 
			this.mnuEditSeperator2.Index = 2;
			this.mnuEditSeperator2.Text = "-";
			// 
			// mnuViewCodeExplorer
			// 
			this.mnuViewCodeExplorer.Checked = true;
			this.mnuViewCodeExplorer.Index = 3;
			this.mnuViewCodeExplorer.Text = "Code &Explorer";
			this.mnuViewCodeExplorer.Click += new System.EventHandler(this.mnuViewCodeExplorer_Click);
			// 
			// mnuViewSearchBookmarks
			// 
			this.mnuViewSearchBookmarks.Checked = true;
			this.mnuViewSearchBookmarks.Index = 4;
			this.mnuViewSearchBookmarks.Text = "&Search && Bookmarks";
			this.mnuViewSearchBookmarks.Click += new System.EventHandler(this.mnuViewSearchBookmarks_Click);
			// 
			// mnuTopTools
			// 
			this.mnuTopTools.Index = 3;
			this.mnuTopTools.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.mnuTopToolsPreferences,
																						this.mnuToolsExportToXML,
																						this.mnuToolsImportFromXML,
																						this.mnuToolsCompactDB});
			this.mnuTopTools.Text = "&Tools";
			// 
			// mnuTopToolsPreferences
			// 
			this.mnuTopToolsPreferences.Index = 0;
			this.mnuTopToolsPreferences.Text = "&Preferences";
			this.mnuTopToolsPreferences.Click += new System.EventHandler(this.mnuTopToolsPreferences_Click);
			// 
			// mnuToolsExportToXML
			// 
			this.mnuToolsExportToXML.Enabled = false;
			this.mnuToolsExportToXML.Index = 1;
			this.mnuToolsExportToXML.Text = "E&xport To XML";
			this.mnuToolsExportToXML.Click += new System.EventHandler(this.mnuToolsExportToXML_Click);
			// 
			// mnuToolsImportFromXML
			// 
			this.mnuToolsImportFromXML.Enabled = false;
			this.mnuToolsImportFromXML.Index = 2;
			this.mnuToolsImportFromXML.Text = "Imp&ort From XML";
			this.mnuToolsImportFromXML.Click += new System.EventHandler(this.mnuToolsImportFromXML_Click);
			// 
			// mnuToolsCompactDB
			// 
			this.mnuToolsCompactDB.Index = 3;
			this.mnuToolsCompactDB.Text = "Compact and Repair DB";
			this.mnuToolsCompactDB.Click += new System.EventHandler(this.mnuToolsCompactDB_Click);
			// 
			// mnuHelp
			// 
			this.mnuHelp.Index = 4;
			this.mnuHelp.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																					this.mnuHelpAbout,
																					this.mnuHelpHelp});
			this.mnuHelp.Text = "&Help";
			// 
			// mnuHelpAbout
			// 
			this.mnuHelpAbout.Index = 0;
			this.mnuHelpAbout.Text = "&About";
			this.mnuHelpAbout.Click += new System.EventHandler(this.mnuHelpAbout_Click);
			// 
			// mnuHelpHelp
			// 
			this.mnuHelpHelp.Index = 1;
			this.mnuHelpHelp.Text = "He&lp";
			this.mnuHelpHelp.Click += new System.EventHandler(this.mnuHelpHelp_Click);
			// 
			// toolBarTop
			// 
			this.toolBarTop.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.toolBarTop.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																						  this.toolBarButtonNew,
																						  this.toolBarButtonSave,
																						  this.toolBarButtonCut,
																						  this.toolBarButtonCopy,
																						  this.toolBarButtonPaste,
																						  this.toolBarButtonUndo,
																						  this.toolBarButtonRedo,
																						  this.toolBarButtonIndentLeft,
																						  this.toolBarButtonIndentRight,
																						  this.toolBarButtonFont,
																						  this.toolBarButtonDelete,
																						  this.toolBarButtonCodeExplorer,
																						  this.toolBarButtonToHTML,
																						  this.toolBarButtonExportToXML,
																						  this.toolBarButtonImportFromXML,
																						  this.toolBarButtonMinusOpacity,
																						  this.toolBarButtonPlusOpacity,
																						  this.toolBarButtonHelp});
			this.toolBarTop.ButtonSize = new System.Drawing.Size(16, 16);
			this.toolBarTop.ImageList = this.imageListToolBar;
			this.toolBarTop.Location = new System.Drawing.Point(0, 0);
			this.toolBarTop.Name = "toolBarTop";
			this.toolBarTop.ShowToolTips = true;
			this.toolBarTop.Size = new System.Drawing.Size(896, 22);
			this.toolBarTop.TabIndex = 2;
			this.toolBarTop.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBarTop_ButtonClick);
			this.toolBarTop.Leave += new System.EventHandler(this.rtxtSyntax_Leave_1);
			// 
			// toolBarButtonNew
			// 
			this.toolBarButtonNew.ImageIndex = 0;
			this.toolBarButtonNew.Text = "New";
			// 
			// toolBarButtonSave
			// 
			this.toolBarButtonSave.Enabled = false;
			this.toolBarButtonSave.ImageIndex = 1;
			this.toolBarButtonSave.Text = "Save";
			// 
			// toolBarButtonCut
			// 
			this.toolBarButtonCut.Enabled = false;
			this.toolBarButtonCut.ImageIndex = 3;
			this.toolBarButtonCut.Text = "Cut";
			// 
			// toolBarButtonCopy
			// 
			this.toolBarButtonCopy.Enabled = false;
			this.toolBarButtonCopy.ImageIndex = 4;
			this.toolBarButtonCopy.Text = "Copy";
			// 
			// toolBarButtonPaste
			// 
			this.toolBarButtonPaste.Enabled = false;
			this.toolBarButtonPaste.ImageIndex = 5;
			this.toolBarButtonPaste.Text = "Paste";
			// 
			// toolBarButtonUndo
			// 
			this.toolBarButtonUndo.Enabled = false;
			this.toolBarButtonUndo.ImageIndex = 6;
			this.toolBarButtonUndo.Text = "Undo";
			// 
			// toolBarButtonRedo
			// 
			this.toolBarButtonRedo.Enabled = false;
			this.toolBarButtonRedo.ImageIndex = 7;
			this.toolBarButtonRedo.Text = "Redo";
			// 
			// toolBarButtonIndentLeft
			// 
			this.toolBarButtonIndentLeft.Enabled = false;
			this.toolBarButtonIndentLeft.ImageIndex = 18;
			this.toolBarButtonIndentLeft.Tag = "";
			this.toolBarButtonIndentLeft.Text = "Indent Left";
			// 
			// toolBarButtonIndentRight
			// 
			this.toolBarButtonIndentRight.Enabled = false;
			this.toolBarButtonIndentRight.ImageIndex = 19;
			this.toolBarButtonIndentRight.Text = "Indent Right";
			// 
			// toolBarButtonFont
			// 
			this.toolBarButtonFont.ImageIndex = 20;
			this.toolBarButtonFont.Text = "Dialog";
			this.toolBarButtonFont.Visible = false;
			// 
			// toolBarButtonDelete
			// 
			this.toolBarButtonDelete.ImageIndex = 8;
			this.toolBarButtonDelete.Text = "Delete";
			// 
			// toolBarButtonCodeExplorer
			// 
			this.toolBarButtonCodeExplorer.ImageIndex = 9;
			this.toolBarButtonCodeExplorer.Text = "Code Explorer";
			// 
			// toolBarButtonToHTML
			// 
			this.toolBarButtonToHTML.ImageIndex = 13;
			this.toolBarButtonToHTML.Text = "Export to HTML";
			// 
			// toolBarButtonExportToXML
			// 
			this.toolBarButtonExportToXML.Enabled = false;
			this.toolBarButtonExportToXML.ImageIndex = 15;
			this.toolBarButtonExportToXML.Text = "Export To XML";
			// 
			// toolBarButtonImportFromXML
			// 
			this.toolBarButtonImportFromXML.Enabled = false;
			this.toolBarButtonImportFromXML.ImageIndex = 16;
			this.toolBarButtonImportFromXML.Text = "Import From XML";
			// 
			// toolBarButtonMinusOpacity
			// 
			this.toolBarButtonMinusOpacity.ImageIndex = 17;
			this.toolBarButtonMinusOpacity.Text = "Opacity--";
			// 
			// toolBarButtonPlusOpacity
			// 
			this.toolBarButtonPlusOpacity.ImageIndex = 21;
			this.toolBarButtonPlusOpacity.Text = "Opacity++";
			// 
			// toolBarButtonHelp
			// 
			this.toolBarButtonHelp.ImageIndex = 10;
			this.toolBarButtonHelp.Text = "Help";
			// 
			// imageListToolBar
			// 
			this.imageListToolBar.ImageSize = new System.Drawing.Size(16, 16);
			this.imageListToolBar.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListToolBar.ImageStream")));
			this.imageListToolBar.TransparentColor = System.Drawing.Color.White;
			// 
			// splitterTop
			// 
			this.splitterTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.splitterTop.Enabled = false;
			this.splitterTop.Location = new System.Drawing.Point(0, 22);
			this.splitterTop.Name = "splitterTop";
			this.splitterTop.Size = new System.Drawing.Size(896, 3);
			this.splitterTop.TabIndex = 3;
			this.splitterTop.TabStop = false;
			// 
			// imageListCodeArea
			// 
			this.imageListCodeArea.ImageSize = new System.Drawing.Size(16, 16);
			this.imageListCodeArea.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListCodeArea.ImageStream")));
			this.imageListCodeArea.TransparentColor = System.Drawing.Color.White;
			// 
			// imageListCodeExplorer
			// 
			this.imageListCodeExplorer.ImageSize = new System.Drawing.Size(16, 16);
			this.imageListCodeExplorer.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListCodeExplorer.ImageStream")));
			this.imageListCodeExplorer.TransparentColor = System.Drawing.Color.White;
			// 
			// toolBarCodeExplorerButtonUp
			// 
			this.toolBarCodeExplorerButtonUp.ImageIndex = 9;
			// 
			// toolBarCodeExplorerButtonNewFolder
			// 
			this.toolBarCodeExplorerButtonNewFolder.ImageIndex = 10;
			// 
			// toolBarCategoryNew
			// 
			this.toolBarCategoryNew.ImageIndex = 20;
			this.toolBarCategoryNew.ToolTipText = "Create New Category";
			// 
			// toolBarCodeExplorerButtonDeleteCategory
			// 
			this.toolBarCodeExplorerButtonDeleteCategory.ImageIndex = 11;
			// 
			// toolBarCodeExplorerButtonClose
			// 
			this.toolBarCodeExplorerButtonClose.ImageIndex = 12;
			// 
			// statusBar
			// 
			this.statusBar.Location = new System.Drawing.Point(0, 561);
			this.statusBar.Name = "statusBar";
			this.statusBar.Panels.AddRange(new System.Windows.Forms.StatusBarPanel[] {
																						 this.statusBarPanelCodeTitle,
																						 this.statusBarPanelDesc,
																						 this.statusBarPanelLineCount});
			this.statusBar.ShowPanels = true;
			this.statusBar.Size = new System.Drawing.Size(896, 27);
			this.statusBar.TabIndex = 4;
			this.statusBar.ContextMenu = this.mnuSyntaxEditor;
			// 
			// statusBarPanelCodeTitle
			// 
			this.statusBarPanelCodeTitle.Icon = ((System.Drawing.Icon)(resources.GetObject("statusBarPanelCodeTitle.Icon")));
			this.statusBarPanelCodeTitle.MinWidth = 200;
			this.statusBarPanelCodeTitle.Text = "Code Title";
			this.statusBarPanelCodeTitle.ToolTipText = "Code Title";
			this.statusBarPanelCodeTitle.Width = 200;
			// 
			// statusBarPanelDesc
			// 
			this.statusBarPanelDesc.Icon = ((System.Drawing.Icon)(resources.GetObject("statusBarPanelDesc.Icon")));
			this.statusBarPanelDesc.MinWidth = 100;
			this.statusBarPanelDesc.Text = "Description";
			this.statusBarPanelDesc.ToolTipText = "Description";
			this.statusBarPanelDesc.Width = 200;
			// 
			// statusBarPanelLineCount
			// 
			this.statusBarPanelLineCount.Icon = ((System.Drawing.Icon)(resources.GetObject("statusBarPanelLineCount.Icon")));
			this.statusBarPanelLineCount.MinWidth = 100;
			this.statusBarPanelLineCount.Text = "Line Count";
			this.statusBarPanelLineCount.ToolTipText = "Line Count";
			this.statusBarPanelLineCount.Width = 200;
			// 
			// mnuSyntaxEditorSeperator
			// 
			this.mnuSyntaxEditorSeperator.Index = 1;
			this.mnuSyntaxEditorSeperator.Text = "-";
			// 
			// imageListTVCodeExplorer
			// 
			this.imageListTVCodeExplorer.ImageSize = new System.Drawing.Size(18, 18);
			this.imageListTVCodeExplorer.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageListTVCodeExplorer.ImageStream")));
			this.imageListTVCodeExplorer.TransparentColor = System.Drawing.Color.White;
			// 
			// mnuSyntaxEditor
			// 
			this.mnuSyntaxEditor.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																							this.mnuSyntaxEditorClear,
																							this.mnuSyntaxEditorSeperator,
																							this.mnuSyntaxEditorSelectAll});
			// 
			// mnuSyntaxEditorClear
			// 
			this.mnuSyntaxEditorClear.Index = 0;
			this.mnuSyntaxEditorClear.Text = "Clear All";
			this.mnuSyntaxEditorClear.Click += new System.EventHandler(this.mnuSyntaxEditorClear_Click);
			// 
			// mnuSyntaxEditorSelectAll
			// 
			this.mnuSyntaxEditorSelectAll.Index = 2;
			this.mnuSyntaxEditorSelectAll.Text = "Select All";
			this.mnuSyntaxEditorSelectAll.Click += new System.EventHandler(this.mnuSyntaxEditorSelectAll_Click);
			// 
			// mnulistViewAttachments
			// 
			this.mnulistViewAttachments.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																									this.mnulistViewAttachmentsSaveFiles,
																									this.mnulistViewAttachmentsDeleteFiles,
																									this.mnulistViewAttachmentsAddFiles,
																									this.mnulistViewAttachmentsSelectAll,
																									this.mnulistViewAttachmentsClear});
			// 
			// mnulistViewAttachmentsSaveFiles
			// 
			this.mnulistViewAttachmentsSaveFiles.Index = 0;
			this.mnulistViewAttachmentsSaveFiles.Text = "Save As...";
			this.mnulistViewAttachmentsSaveFiles.Click += new System.EventHandler(this.mnulistViewAttachmentsSaveFiles_Click);
			// 
			// mnulistViewAttachmentsDeleteFiles
			// 
			this.mnulistViewAttachmentsDeleteFiles.Index = 1;
			this.mnulistViewAttachmentsDeleteFiles.Text = "Delete Selected File(s)";
			this.mnulistViewAttachmentsDeleteFiles.Click += new System.EventHandler(this.mnulistViewAttachmentsDeleteFiles_Click);
			// 
			// mnulistViewAttachmentsAddFiles
			// 
			this.mnulistViewAttachmentsAddFiles.Index = 2;
			this.mnulistViewAttachmentsAddFiles.Text = "Add File(s)";
			this.mnulistViewAttachmentsAddFiles.Click += new System.EventHandler(this.mnulistViewAttachmentsAddFiles_Click);
			// 
			// mnulistViewAttachmentsSelectAll
			// 
			this.mnulistViewAttachmentsSelectAll.Index = 3;
			this.mnulistViewAttachmentsSelectAll.Text = "Select All";
			this.mnulistViewAttachmentsSelectAll.Click += new System.EventHandler(this.mnulistViewAttachmentsSelectAll_Click);
			// 
			// mnulistViewAttachmentsClear
			// 
			this.mnulistViewAttachmentsClear.Index = 4;
			this.mnulistViewAttachmentsClear.Text = "Clear All";
			this.mnulistViewAttachmentsClear.Click += new System.EventHandler(this.mnulistViewAttachmentsClear_Click);
			// 
			// panelCodeExplorer
			// 
			this.panelCodeExplorer.Controls.AddRange(new System.Windows.Forms.Control[] {
																							 this.tabCodeExplorer});
			this.panelCodeExplorer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelCodeExplorer.Location = new System.Drawing.Point(0, 25);
			this.panelCodeExplorer.Name = "panelCodeExplorer";
			this.panelCodeExplorer.Size = new System.Drawing.Size(264, 416);
			this.panelCodeExplorer.TabIndex = 9;
			// 
			// tabCodeExplorer
			// 
			this.tabCodeExplorer.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.tabCodeExplorerCode,
																						  this.tabCodeExplorerSearch});
			this.tabCodeExplorer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabCodeExplorer.ImageList = this.imageListCodeExplorer;
			this.tabCodeExplorer.Location = new System.Drawing.Point(0, 26);
			this.tabCodeExplorer.Name = "tabCodeExplorer";
			this.tabCodeExplorer.SelectedIndex = 0;
			this.tabCodeExplorer.Size = new System.Drawing.Size(264, 390);
			this.tabCodeExplorer.TabIndex = 1;
			this.tabCodeExplorer.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tabCodeExplorer_MouseUp);
			// 
			// tabCodeExplorerCode
			// 
			this.tabCodeExplorerCode.Controls.AddRange(new System.Windows.Forms.Control[] {
																							  this.treeViewCodeExplorer});
			this.tabCodeExplorerCode.Location = new System.Drawing.Point(4, 23);
			this.tabCodeExplorerCode.Name = "tabCodeExplorerCode";
			this.tabCodeExplorerCode.Size = new System.Drawing.Size(256, 363);
			this.tabCodeExplorerCode.TabIndex = 0;
			this.tabCodeExplorerCode.Text = "Code";
			// 
			// treeViewCodeExplorer
			// 
			this.treeViewCodeExplorer.AllowDrop = true;
			this.treeViewCodeExplorer.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.treeViewCodeExplorer.ContextMenu = this.mnuTreeView;
			this.treeViewCodeExplorer.Cursor = System.Windows.Forms.Cursors.Arrow;
			this.treeViewCodeExplorer.Dock = System.Windows.Forms.DockStyle.Fill;
			this.treeViewCodeExplorer.FullRowSelect = true;
			this.treeViewCodeExplorer.HideSelection = false;
			this.treeViewCodeExplorer.ImageList = this.imageListTVCodeExplorer;
			this.treeViewCodeExplorer.LabelEdit = true;
			this.treeViewCodeExplorer.Location = new System.Drawing.Point(0, 0);
			this.treeViewCodeExplorer.Name = "treeViewCodeExplorer";
			this.treeViewCodeExplorer.SelectedImageIndex = 0;
			this.treeViewCodeExplorer.ShowLines = false;
			this.treeViewCodeExplorer.Size = new System.Drawing.Size(256, 363);
			this.treeViewCodeExplorer.TabIndex = 0;
			this.treeViewCodeExplorer.DragOver += new System.Windows.Forms.DragEventHandler(this.treeViewCodeExplorer_DragOver);
			this.treeViewCodeExplorer.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.treeViewCodeExplorer_ItemDrag);
			this.treeViewCodeExplorer.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewCodeExplorer_BeforeLabelEdit);
			this.treeViewCodeExplorer.AfterLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewCodeExplorer_AfterLabelEdit);
			this.treeViewCodeExplorer.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeViewCodeExplorer_DragEnter);
			this.treeViewCodeExplorer.KeyDown += new System.Windows.Forms.KeyEventHandler(this.treeViewCodeExplorer_KeyDown);
			this.treeViewCodeExplorer.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeViewCodeExplorer_DragDrop);
			this.treeViewCodeExplorer.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCodeExplorer_AfterCollapse);
			this.treeViewCodeExplorer.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCodeExplorer_AfterSelect_1);
			this.treeViewCodeExplorer.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCodeExplorer_AfterExpand);
			this.treeViewCodeExplorer.MouseDown += new System.Windows.Forms.MouseEventHandler(this.treeViewCodeExplorer_MouseDown);
			this.treeViewCodeExplorer.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.treeViewCodeExplorer_KeyPress);
			this.treeViewCodeExplorer.MouseEnter += new System.EventHandler(this.treeViewCodeExplorer_MouseEnter);
			// 
			// tabCodeExplorerSearch
			// 
			this.tabCodeExplorerSearch.Location = new System.Drawing.Point(4, 23);
			this.tabCodeExplorerSearch.Name = "tabCodeExplorerSearch";
			this.tabCodeExplorerSearch.Size = new System.Drawing.Size(256, 363);
			this.tabCodeExplorerSearch.TabIndex = 1;
			this.tabCodeExplorerSearch.Text = "Search";
			// 
			// panelCodeExplorer2
			// 
			this.panelCodeExplorer2.Controls.AddRange(new System.Windows.Forms.Control[] {
																							 this.panelCodeExplorer,
																							 this.splitterCodeAndCategorySeperator,
																							 this.tvCode,
																							 this.PanelCodeExplorerTop,
																							 this.panelCodeExplorerToolBar});
			this.panelCodeExplorer2.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelCodeExplorer2.Location = new System.Drawing.Point(0, 25);
			this.panelCodeExplorer2.Name = "panelCodeExplorer2";
			this.panelCodeExplorer2.Size = new System.Drawing.Size(264, 416);
			this.panelCodeExplorer2.TabIndex = 15;
			// 
			// splitterCodeAndCategorySeperator
			// 
			this.splitterCodeAndCategorySeperator.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitterCodeAndCategorySeperator.Location = new System.Drawing.Point(0, 170);
			this.splitterCodeAndCategorySeperator.Name = "splitterCodeAndCategorySeperator";
			this.splitterCodeAndCategorySeperator.Size = new System.Drawing.Size(264, 3);
			this.splitterCodeAndCategorySeperator.TabIndex = 12;
			this.splitterCodeAndCategorySeperator.TabStop = false;
			// 
			// tvCode
			// 
			this.tvCode.AllowDrop = true;
			this.tvCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.tvCode.ContextMenu = this.mnuTreeView;
			this.tvCode.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.tvCode.FullRowSelect = true;
			this.tvCode.HideSelection = false;
			this.tvCode.ImageIndex = 3;
			this.tvCode.ImageList = this.imageListTVCodeExplorer;
			this.tvCode.LabelEdit = true;
			this.tvCode.Location = new System.Drawing.Point(0, 176);
			this.tvCode.Name = "tvCode";
			this.tvCode.SelectedImageIndex = 0;
			this.tvCode.ShowLines = false;
			this.tvCode.Size = new System.Drawing.Size(264, 240);
			this.tvCode.TabIndex = 10;
			this.tvCode.DragOver += new System.Windows.Forms.DragEventHandler(this.treeViewCodeExplorer_DragOver);
			this.tvCode.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.tvCode_ItemDrag);
			this.tvCode.BeforeLabelEdit += new System.Windows.Forms.NodeLabelEditEventHandler(this.treeViewCodeExplorer_BeforeLabelEdit);
			this.tvCode.DragEnter += new System.Windows.Forms.DragEventHandler(this.treeViewCodeExplorer_DragEnter);
			this.tvCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvCode_KeyDown);
			this.tvCode.DragDrop += new System.Windows.Forms.DragEventHandler(this.treeViewCodeExplorer_DragDrop);
			this.tvCode.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.tvCode_AfterCollapse);
			this.tvCode.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvCode_AfterSelect);
			this.tvCode.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.tvCode_AfterExpand);
			this.tvCode.MouseDown += new System.Windows.Forms.MouseEventHandler(this.tvCode_MouseDown);
			this.tvCode.MouseEnter += new System.EventHandler(this.tvCode_MouseEnter);
			// 
			// mnuTreeView
			// 
			this.mnuTreeView.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																						this.mnuTreeViewAddCategory,
																						this.mnuTreeViewEditCategory,
																						this.mnuTreeViewDeleteCategory,
																						this.mnuTreeViewSeperator,
																						this.mnuTreeViewAddCode,
																						this.mnuTreeViewDeleteCode,
																						this.mnuTreeViewAddBookmark});
			// 
			// mnuTreeViewAddCategory
			// 
			this.mnuTreeViewAddCategory.Index = 0;
			this.mnuTreeViewAddCategory.Text = "Add Category";
			this.mnuTreeViewAddCategory.Click += new System.EventHandler(this.mnuTreeViewAddCategory_Click);
			// 
			// mnuTreeViewEditCategory
			// 
			this.mnuTreeViewEditCategory.Index = 1;
			this.mnuTreeViewEditCategory.Text = "Edit Category";
			this.mnuTreeViewEditCategory.Click += new System.EventHandler(this.mnuTreeViewEditCategory_Click);
			// 
			// mnuTreeViewDeleteCategory
			// 
			this.mnuTreeViewDeleteCategory.Index = 2;
			this.mnuTreeViewDeleteCategory.Text = "Delete Category";
			this.mnuTreeViewDeleteCategory.Click += new System.EventHandler(this.mnuTreeViewDeleteCategory_Click);
			// 
			// mnuTreeViewSeperator
			// 
			this.mnuTreeViewSeperator.Index = 3;
			this.mnuTreeViewSeperator.Text = "-";
			// 
			// mnuTreeViewAddCode
			// 
			this.mnuTreeViewAddCode.Index = 4;
			this.mnuTreeViewAddCode.Text = "Add Code";
			this.mnuTreeViewAddCode.Click += new System.EventHandler(this.mnuTreeViewAddCode_Click);
			// 
			// mnuTreeViewDeleteCode
			// 
			this.mnuTreeViewDeleteCode.Index = 5;
			this.mnuTreeViewDeleteCode.Text = "Delete Code";
			this.mnuTreeViewDeleteCode.Click += new System.EventHandler(this.mnuTreeViewDeleteCode_Click);
			// 
			// mnuTreeViewAddBookmark
			// 
			this.mnuTreeViewAddBookmark.Index = 6;
			this.mnuTreeViewAddBookmark.Text = "Add Bookmark";
			this.mnuTreeViewAddBookmark.Click += new System.EventHandler(this.mnuTreeViewAddBookmark_Click);
			// 
			// PanelCodeExplorerTop
			// 
			this.PanelCodeExplorerTop.Controls.AddRange(new System.Windows.Forms.Control[] {
																							   this.picCloseCodeExplorer});
			this.PanelCodeExplorerTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.PanelCodeExplorerTop.Location = new System.Drawing.Point(0, 0);
			this.PanelCodeExplorerTop.Name = "PanelCodeExplorerTop";
			this.PanelCodeExplorerTop.Size = new System.Drawing.Size(264, 25);
			this.PanelCodeExplorerTop.TabIndex = 11;
			// 
			// picCloseCodeExplorer
			// 
			this.picCloseCodeExplorer.BackColor = System.Drawing.Color.Transparent;
			this.picCloseCodeExplorer.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.picCloseCodeExplorer.Cursor = System.Windows.Forms.Cursors.Hand;
			this.picCloseCodeExplorer.Dock = System.Windows.Forms.DockStyle.Right;
			this.picCloseCodeExplorer.Location = new System.Drawing.Point(242, 0);
			this.picCloseCodeExplorer.Name = "picCloseCodeExplorer";
			this.picCloseCodeExplorer.Size = new System.Drawing.Size(22, 25);
			this.picCloseCodeExplorer.TabIndex = 16;
			this.picCloseCodeExplorer.TabStop = false;
			this.picCloseCodeExplorer.Click += new System.EventHandler(this.picCloseCodeExplorer_Click);
			// 
			// panelCodeExplorerToolBar
			// 
			this.panelCodeExplorerToolBar.Controls.AddRange(new System.Windows.Forms.Control[] {
																								   this.toolBarCodeExplorer});
			this.panelCodeExplorerToolBar.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelCodeExplorerToolBar.Location = new System.Drawing.Point(0, 25);
			this.panelCodeExplorerToolBar.Name = "panelCodeExplorerToolBar";
			this.panelCodeExplorerToolBar.Size = new System.Drawing.Size(264, 25);
			this.panelCodeExplorerToolBar.TabIndex = 11;
			// 
			// toolBarCodeExplorer
			// 
			this.toolBarCodeExplorer.Appearance = System.Windows.Forms.ToolBarAppearance.Flat;
			this.toolBarCodeExplorer.AutoSize = false;
			this.toolBarCodeExplorer.Buttons.AddRange(new System.Windows.Forms.ToolBarButton[] {
																								   this.toolBarCategoryNew,
																								   this.toolBarCategoryDelete});
			this.toolBarCodeExplorer.ButtonSize = new System.Drawing.Size(16, 16);
			this.toolBarCodeExplorer.ImageList = this.imageListCodeExplorer;
			this.toolBarCodeExplorer.Location = new System.Drawing.Point(0, 0);
			this.toolBarCodeExplorer.Name = "toolBarCodeExplorer";
			this.toolBarCodeExplorer.ShowToolTips = true;
			this.toolBarCodeExplorer.Size = new System.Drawing.Size(264, 24);
			this.toolBarCodeExplorer.TabIndex = 0;
			this.toolBarCodeExplorer.ButtonClick += new System.Windows.Forms.ToolBarButtonClickEventHandler(this.toolBarCodeExplorer_ButtonClick);
			// 
			// toolBarCategoryDelete
			// 
			this.toolBarCategoryDelete.ImageIndex = 22;
			this.toolBarCategoryDelete.Tag = "";
			this.toolBarCategoryDelete.ToolTipText = "Delete Category";
			// 
			// splitterMiddle
			// 
			this.splitterMiddle.Dock = System.Windows.Forms.DockStyle.Left;
			this.splitterMiddle.Location = new System.Drawing.Point(0, 25);
			this.splitterMiddle.Name = "splitterMiddle";
			this.splitterMiddle.Size = new System.Drawing.Size(3, 416);
			this.splitterMiddle.TabIndex = 13;
			this.splitterMiddle.TabStop = false;
			// 
			// tabBottom
			// 
			this.tabBottom.Controls.AddRange(new System.Windows.Forms.Control[] {
																					this.tabPageSearch,
																					this.tabPageBookmarks});
			this.tabBottom.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabBottom.Location = new System.Drawing.Point(0, 0);
			this.tabBottom.Name = "tabBottom";
			this.tabBottom.SelectedIndex = 0;
			this.tabBottom.Size = new System.Drawing.Size(888, 150);
			this.tabBottom.TabIndex = 0;
			// 
			// tabPageSearch
			// 
			this.tabPageSearch.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.listViewSearch,
																						this.splitter1});
			this.tabPageSearch.Location = new System.Drawing.Point(4, 23);
			this.tabPageSearch.Name = "tabPageSearch";
			this.tabPageSearch.Size = new System.Drawing.Size(880, 123);
			this.tabPageSearch.TabIndex = 0;
			this.tabPageSearch.Text = "Search Results";
			// 
			// listViewSearch
			// 
			this.listViewSearch.BackColor = System.Drawing.Color.White;
			this.listViewSearch.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listViewSearch.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																							 this.columnHeader3,
																							 this.columnHeader4});
			this.listViewSearch.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewSearch.FullRowSelect = true;
			this.listViewSearch.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listViewSearch.HideSelection = false;
			this.listViewSearch.LargeImageList = this.imageListTVCodeExplorer;
			this.listViewSearch.Location = new System.Drawing.Point(0, 3);
			this.listViewSearch.Name = "listViewSearch";
			this.listViewSearch.Size = new System.Drawing.Size(880, 120);
			this.listViewSearch.SmallImageList = this.imageListTVCodeExplorer;
			this.listViewSearch.TabIndex = 1;
			this.listViewSearch.View = System.Windows.Forms.View.Details;
			this.listViewSearch.DoubleClick += new System.EventHandler(this.listViewSearch_DoubleClick);
			// 
			// columnHeader3
			// 
			this.columnHeader3.Text = "CodeTitle";
			this.columnHeader3.Width = 200;
			// 
			// columnHeader4
			// 
			this.columnHeader4.Text = "Description";
			this.columnHeader4.Width = 600;
			// 
			// splitter1
			// 
			this.splitter1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitter1.Location = new System.Drawing.Point(0, 1);
			this.splitter1.Name = "splitter1";
			this.splitter1.Size = new System.Drawing.Size(880, 2);
			this.splitter1.TabIndex = 0;
			this.splitter1.TabStop = false;
			// 
			// tabPageBookmarks
			// 
			this.tabPageBookmarks.Controls.AddRange(new System.Windows.Forms.Control[] {
																						   this.listViewBookmarks});
			this.tabPageBookmarks.Location = new System.Drawing.Point(4, 23);
			this.tabPageBookmarks.Name = "tabPageBookmarks";
			this.tabPageBookmarks.Size = new System.Drawing.Size(880, 123);
			this.tabPageBookmarks.TabIndex = 1;
			this.tabPageBookmarks.Text = "Bookmarks";
			// 
			// listViewBookmarks
			// 
			this.listViewBookmarks.AllowDrop = true;
			this.listViewBookmarks.BackColor = System.Drawing.Color.White;
			this.listViewBookmarks.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listViewBookmarks.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								this.columnHeader1,
																								this.columnHeader2});
			this.listViewBookmarks.ContextMenu = this.mnulistViewBookmarks;
			this.listViewBookmarks.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewBookmarks.FullRowSelect = true;
			this.listViewBookmarks.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.listViewBookmarks.HideSelection = false;
			this.listViewBookmarks.LargeImageList = this.imageListTVCodeExplorer;
			this.listViewBookmarks.Location = new System.Drawing.Point(0, 0);
			this.listViewBookmarks.MultiSelect = false;
			this.listViewBookmarks.Name = "listViewBookmarks";
			this.listViewBookmarks.Size = new System.Drawing.Size(880, 123);
			this.listViewBookmarks.SmallImageList = this.imageListTVCodeExplorer;
			this.listViewBookmarks.TabIndex = 2;
			this.listViewBookmarks.View = System.Windows.Forms.View.Details;
			this.listViewBookmarks.DoubleClick += new System.EventHandler(this.listViewBookmarks_DoubleClick);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Text = "CodeTitle";
			this.columnHeader1.Width = 200;
			// 
			// columnHeader2
			// 
			this.columnHeader2.Text = "Description";
			this.columnHeader2.Width = 600;
			// 
			// mnulistViewBookmarks
			// 
			this.mnulistViewBookmarks.MenuItems.AddRange(new System.Windows.Forms.MenuItem[] {
																								  this.mnuDeleteBookmark});
			// 
			// mnuDeleteBookmark
			// 
			this.mnuDeleteBookmark.Index = 0;
			this.mnuDeleteBookmark.Text = "Delete Selected Bookmark(s)";
			this.mnuDeleteBookmark.Click += new System.EventHandler(this.mnuDeleteBookmark_Click);
			// 
			// splitterBottom
			// 
			this.splitterBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitterBottom.Location = new System.Drawing.Point(0, 441);
			this.splitterBottom.Name = "splitterBottom";
			this.splitterBottom.Size = new System.Drawing.Size(896, 3);
			this.splitterBottom.TabIndex = 12;
			this.splitterBottom.TabStop = false;
			// 
			// panelBottomSearchAndBookmarks
			// 
			this.panelBottomSearchAndBookmarks.Controls.AddRange(new System.Windows.Forms.Control[] {
																										this.tabBottom,
																										this.panelSearch});
			this.panelBottomSearchAndBookmarks.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelBottomSearchAndBookmarks.Location = new System.Drawing.Point(0, 444);
			this.panelBottomSearchAndBookmarks.Name = "panelBottomSearchAndBookmarks";
			this.panelBottomSearchAndBookmarks.Size = new System.Drawing.Size(896, 150);
			this.panelBottomSearchAndBookmarks.TabIndex = 15;
			// 
			// panelSearch
			// 
			this.panelSearch.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.panelSerach,
																					  this.groupBoxChecks});
			this.panelSearch.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelSearch.Location = new System.Drawing.Point(888, 0);
			this.panelSearch.Name = "panelSearch";
			this.panelSearch.Size = new System.Drawing.Size(480, 150);
			this.panelSearch.TabIndex = 0;
			// 
			// panelSerach
			// 
			this.panelSerach.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.txtSearch});
			this.panelSerach.Dock = System.Windows.Forms.DockStyle.Left;
			this.panelSerach.Location = new System.Drawing.Point(0, 0);
			this.panelSerach.Name = "panelSerach";
			this.panelSerach.Size = new System.Drawing.Size(254, 92);
			this.panelSerach.TabIndex = 13;
			// 
			// txtSearch
			// 
			this.txtSearch.Location = new System.Drawing.Point(4, 65);
			this.txtSearch.Name = "txtSearch";
			this.txtSearch.Size = new System.Drawing.Size(245, 20);
			this.txtSearch.TabIndex = 2;
			this.txtSearch.Text = "";
			this.txtSearch.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtSearch_KeyPress);
			// 
			// groupBoxChecks
			// 
			this.groupBoxChecks.BackColor = System.Drawing.Color.Transparent;
			this.groupBoxChecks.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.chkDescription,
																						 this.chkCodeTitle,
																						 this.chkKeywords,
																						 this.chkCode});
			this.groupBoxChecks.Dock = System.Windows.Forms.DockStyle.Right;
			this.groupBoxChecks.Location = new System.Drawing.Point(-218, 0);
			this.groupBoxChecks.Name = "groupBoxChecks";
			this.groupBoxChecks.Size = new System.Drawing.Size(226, 150);
			this.groupBoxChecks.TabIndex = 12;
			this.groupBoxChecks.TabStop = false;
			// 
			// chkDescription
			// 
			this.chkDescription.BackColor = System.Drawing.Color.Transparent;
			this.chkDescription.Checked = true;
			this.chkDescription.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkDescription.Location = new System.Drawing.Point(8, 59);
			this.chkDescription.Name = "chkDescription";
			this.chkDescription.Size = new System.Drawing.Size(152, 16);
			this.chkDescription.TabIndex = 8;
			this.chkDescription.Text = "Description";
			this.chkDescription.Click += new System.EventHandler(this.chkDescription_Click);
			// 
			// chkCodeTitle
			// 
			this.chkCodeTitle.BackColor = System.Drawing.Color.Transparent;
			this.chkCodeTitle.Checked = true;
			this.chkCodeTitle.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCodeTitle.Location = new System.Drawing.Point(8, 43);
			this.chkCodeTitle.Name = "chkCodeTitle";
			this.chkCodeTitle.Size = new System.Drawing.Size(152, 16);
			this.chkCodeTitle.TabIndex = 7;
			this.chkCodeTitle.Text = "Code Title";
			this.chkCodeTitle.Click += new System.EventHandler(this.chkCodeTitle_Click);
			// 
			// chkKeywords
			// 
			this.chkKeywords.BackColor = System.Drawing.Color.Transparent;
			this.chkKeywords.Checked = true;
			this.chkKeywords.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkKeywords.Location = new System.Drawing.Point(8, 27);
			this.chkKeywords.Name = "chkKeywords";
			this.chkKeywords.Size = new System.Drawing.Size(152, 16);
			this.chkKeywords.TabIndex = 6;
			this.chkKeywords.Text = "Keywords";
			this.chkKeywords.Click += new System.EventHandler(this.chkKeywords_Click);
			// 
			// chkCode
			// 
			this.chkCode.BackColor = System.Drawing.Color.Transparent;
			this.chkCode.Checked = true;
			this.chkCode.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkCode.Location = new System.Drawing.Point(8, 11);
			this.chkCode.Name = "chkCode";
			this.chkCode.Size = new System.Drawing.Size(152, 16);
			this.chkCode.TabIndex = 5;
			this.chkCode.Text = "Code";
			this.chkCode.Click += new System.EventHandler(this.chkCode_Click);
			// 
			// tabCodeArea
			// 
			this.tabCodeArea.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.tabSyntaxCode,
																					  this.tabCodeInfo,
																					  this.tabExampleCode,
																					  this.tabAttachments2});
			this.tabCodeArea.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabCodeArea.ImageList = this.imageListCodeArea;
			this.tabCodeArea.Location = new System.Drawing.Point(267, 25);
			this.tabCodeArea.Name = "tabCodeArea";
			this.tabCodeArea.SelectedIndex = 0;
			this.tabCodeArea.Size = new System.Drawing.Size(629, 416);
			this.tabCodeArea.TabIndex = 14;
			// 
			// tabSyntaxCode
			// 
			this.tabSyntaxCode.Controls.AddRange(new System.Windows.Forms.Control[] {
																						this.tabCode,
																						this.panel2,
																						this.panel1});
			this.tabSyntaxCode.Location = new System.Drawing.Point(4, 23);
			this.tabSyntaxCode.Name = "tabSyntaxCode";
			this.tabSyntaxCode.Size = new System.Drawing.Size(621, 389);
			this.tabSyntaxCode.TabIndex = 0;
			this.tabSyntaxCode.Text = "Snippet";
			// 
			// tabCode
			// 
			this.tabCode.Alignment = System.Windows.Forms.TabAlignment.Bottom;
			this.tabCode.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.tabText,
																				  this.tabHTML});
			this.tabCode.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabCode.ImageList = this.imageListCodeArea;
			this.tabCode.Location = new System.Drawing.Point(0, 3);
			this.tabCode.Name = "tabCode";
			this.tabCode.SelectedIndex = 0;
			this.tabCode.ShowToolTips = true;
			this.tabCode.Size = new System.Drawing.Size(621, 356);
			this.tabCode.TabIndex = 0;
			this.tabCode.SelectedIndexChanged += new System.EventHandler(this.tabCode_SelectedIndexChanged);
			// 
			// tabText
			// 
			this.tabText.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.panelTextTab});
			this.tabText.ImageIndex = 1;
			this.tabText.Location = new System.Drawing.Point(4, 4);
			this.tabText.Name = "tabText";
			this.tabText.Size = new System.Drawing.Size(613, 330);
			this.tabText.TabIndex = 0;
			this.tabText.ToolTipText = "Text View";
			// 
			// panelTextTab
			// 
			this.panelTextTab.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.rtxtSyntax});
			this.panelTextTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelTextTab.Location = new System.Drawing.Point(0, 0);
			this.panelTextTab.Name = "panelTextTab";
			this.panelTextTab.Size = new System.Drawing.Size(613, 330);
			this.panelTextTab.TabIndex = 3;
			// 
			// rtxtSyntax
			// 
			this.rtxtSyntax.ContextMenu = this.mnuSyntaxEditor;
			this.rtxtSyntax.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rtxtSyntax.EnableAutoDragDrop = true;
			this.rtxtSyntax.Location = new System.Drawing.Point(0, 0);
			this.rtxtSyntax.Name = "rtxtSyntax";
			this.rtxtSyntax.Size = new System.Drawing.Size(613, 330);
			this.rtxtSyntax.TabIndex = 0;
			this.rtxtSyntax.Text = "";
			this.rtxtSyntax.Enter += new System.EventHandler(this.rtxtSyntax_Enter_1);
			this.rtxtSyntax.Leave += new System.EventHandler(this.rtxtSyntax_Leave_1);
			this.rtxtSyntax.TextChanged += new System.EventHandler(this.rtxtSyntax_TextChanged_1);
			// 
			// tabHTML
			// 
			this.tabHTML.Controls.AddRange(new System.Windows.Forms.Control[] {
																				  this.panelHTMLTab});
			this.tabHTML.ImageIndex = 14;
			this.tabHTML.Location = new System.Drawing.Point(4, 4);
			this.tabHTML.Name = "tabHTML";
			this.tabHTML.Size = new System.Drawing.Size(613, 330);
			this.tabHTML.TabIndex = 1;
			this.tabHTML.ToolTipText = "HTML View";
			// 
			// panelHTMLTab
			// 
			this.panelHTMLTab.Controls.AddRange(new System.Windows.Forms.Control[] {
																					   this.axHTML});
			this.panelHTMLTab.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelHTMLTab.Location = new System.Drawing.Point(0, 0);
			this.panelHTMLTab.Name = "panelHTMLTab";
			this.panelHTMLTab.Size = new System.Drawing.Size(613, 330);
			this.panelHTMLTab.TabIndex = 0;
			// 
			// axHTML
			// 
			this.axHTML.ContainingControl = this;
			this.axHTML.Dock = System.Windows.Forms.DockStyle.Fill;
			this.axHTML.Enabled = true;
			this.axHTML.Location = new System.Drawing.Point(0, 0);
			this.axHTML.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axHTML.OcxState")));
			this.axHTML.Size = new System.Drawing.Size(613, 330);
			this.axHTML.TabIndex = 0;
			// 
			// panel2
			// 
			this.panel2.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.splitter2});
			this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel2.Location = new System.Drawing.Point(0, 359);
			this.panel2.Name = "panel2";
			this.panel2.Size = new System.Drawing.Size(621, 3);
			this.panel2.TabIndex = 4;
			// 
			// splitter2
			// 
			this.splitter2.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitter2.Enabled = false;
			this.splitter2.Location = new System.Drawing.Point(0, 1);
			this.splitter2.Name = "splitter2";
			this.splitter2.Size = new System.Drawing.Size(621, 2);
			this.splitter2.TabIndex = 0;
			this.splitter2.TabStop = false;
			// 
			// panel1
			// 
			this.panel1.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.splitterCodeExplorerSeperator,
																				 this.lblDate,
																				 this.lblCodeTitle,
																				 this.pictureBox1});
			this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panel1.Location = new System.Drawing.Point(0, 362);
			this.panel1.Name = "panel1";
			this.panel1.Size = new System.Drawing.Size(621, 27);
			this.panel1.TabIndex = 2;
			// 
			// splitterCodeExplorerSeperator
			// 
			this.splitterCodeExplorerSeperator.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.splitterCodeExplorerSeperator.Location = new System.Drawing.Point(0, 23);
			this.splitterCodeExplorerSeperator.Name = "splitterCodeExplorerSeperator";
			this.splitterCodeExplorerSeperator.Size = new System.Drawing.Size(621, 3);
			this.splitterCodeExplorerSeperator.TabIndex = 4;
			this.splitterCodeExplorerSeperator.TabStop = false;
			// 
			// lblDate
			// 
			this.lblDate.BackColor = System.Drawing.Color.White;
			this.lblDate.Location = new System.Drawing.Point(25, 3);
			this.lblDate.Name = "lblDate";
			this.lblDate.TabIndex = 2;
			this.lblDate.Text = "Date";
			this.lblDate.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCodeTitle
			// 
			this.lblCodeTitle.BackColor = System.Drawing.Color.White;
			this.lblCodeTitle.ForeColor = System.Drawing.Color.Orange;
			this.lblCodeTitle.Location = new System.Drawing.Point(225, 3);
			this.lblCodeTitle.Name = "lblCodeTitle";
			this.lblCodeTitle.TabIndex = 0;
			this.lblCodeTitle.Text = "Code Title";
			this.lblCodeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(3, 1);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(20, 20);
			this.pictureBox1.TabIndex = 1;
			this.pictureBox1.TabStop = false;
			// 
			// tabCodeInfo
			// 
			this.tabCodeInfo.Controls.AddRange(new System.Windows.Forms.Control[] {
																					  this.txtKeywords,
																					  this.txtCodeVersion,
																					  this.txtCodeTitle,
																					  this.label8,
																					  this.label7,
																					  this.label6,
																					  this.label5,
																					  this.cboAuthors,
																					  this.label4,
																					  this.label3,
																					  this.label2,
																					  this.label1,
																					  this.txtHomepage,
																					  this.txtEmail,
																					  this.txtName,
																					  this.lblDescription,
																					  this.lblCodeVersion,
																					  this.lbl2CodeTitle,
																					  this.txtDescription});
			this.tabCodeInfo.Location = new System.Drawing.Point(4, 23);
			this.tabCodeInfo.Name = "tabCodeInfo";
			this.tabCodeInfo.Size = new System.Drawing.Size(613, 266);
			this.tabCodeInfo.TabIndex = 1;
			this.tabCodeInfo.Text = "Information";
			// 
			// txtKeywords
			// 
			this.txtKeywords.AcceptsReturn = true;
			this.txtKeywords.AcceptsTab = true;
			this.txtKeywords.BackColor = System.Drawing.Color.White;
			this.txtKeywords.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtKeywords.Location = new System.Drawing.Point(104, 59);
			this.txtKeywords.Multiline = true;
			this.txtKeywords.Name = "txtKeywords";
			this.txtKeywords.Size = new System.Drawing.Size(496, 30);
			this.txtKeywords.TabIndex = 2;
			this.txtKeywords.Text = "";
			this.txtKeywords.TextChanged += new System.EventHandler(this.txtKeywords_TextChanged);
			// 
			// txtCodeVersion
			// 
			this.txtCodeVersion.BackColor = System.Drawing.Color.White;
			this.txtCodeVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCodeVersion.Location = new System.Drawing.Point(104, 123);
			this.txtCodeVersion.Name = "txtCodeVersion";
			this.txtCodeVersion.Size = new System.Drawing.Size(248, 13);
			this.txtCodeVersion.TabIndex = 21;
			this.txtCodeVersion.Text = "0";
			this.txtCodeVersion.TextChanged += new System.EventHandler(this.txtCodeVersion_TextChanged);
			// 
			// txtCodeTitle
			// 
			this.txtCodeTitle.BackColor = System.Drawing.Color.White;
			this.txtCodeTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtCodeTitle.Location = new System.Drawing.Point(104, 0);
			this.txtCodeTitle.Name = "txtCodeTitle";
			this.txtCodeTitle.Size = new System.Drawing.Size(496, 13);
			this.txtCodeTitle.TabIndex = 0;
			this.txtCodeTitle.Text = "";
			this.txtCodeTitle.TextChanged += new System.EventHandler(this.txtCodeTitle_TextChanged);
			// 
			// label8
			// 
			this.label8.Location = new System.Drawing.Point(8, 195);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(88, 13);
			this.label8.TabIndex = 20;
			this.label8.Text = "Homepage";
			this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label7
			// 
			this.label7.Location = new System.Drawing.Point(8, 163);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(88, 13);
			this.label7.TabIndex = 19;
			this.label7.Text = "Email";
			this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(8, 131);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(88, 13);
			this.label6.TabIndex = 18;
			this.label6.Text = "Name";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(8, 99);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(152, 13);
			this.label5.TabIndex = 17;
			this.label5.Text = "Information of Author";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// cboAuthors
			// 
			this.cboAuthors.Location = new System.Drawing.Point(208, 99);
			this.cboAuthors.Name = "cboAuthors";
			this.cboAuthors.Size = new System.Drawing.Size(392, 21);
			this.cboAuthors.TabIndex = 16;
			this.cboAuthors.SelectionChangeCommitted += new System.EventHandler(this.cboAuthors_SelectionChangeCommitted);
			this.cboAuthors.SelectedIndexChanged += new System.EventHandler(this.cboAuthors_SelectedIndexChanged);
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(8, 195);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(88, 13);
			this.label4.TabIndex = 15;
			this.label4.Text = "Homepage";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(8, 163);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(88, 13);
			this.label3.TabIndex = 14;
			this.label3.Text = "Email";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(8, 131);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(88, 13);
			this.label2.TabIndex = 13;
			this.label2.Text = "Name";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(8, 99);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(152, 13);
			this.label1.TabIndex = 12;
			this.label1.Text = "Information of Author";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtHomepage
			// 
			this.txtHomepage.BackColor = System.Drawing.Color.White;
			this.txtHomepage.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtHomepage.Location = new System.Drawing.Point(104, 195);
			this.txtHomepage.Name = "txtHomepage";
			this.txtHomepage.Size = new System.Drawing.Size(248, 13);
			this.txtHomepage.TabIndex = 5;
			this.txtHomepage.Text = "Homepage";
			// 
			// txtEmail
			// 
			this.txtEmail.BackColor = System.Drawing.Color.White;
			this.txtEmail.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtEmail.Location = new System.Drawing.Point(104, 163);
			this.txtEmail.Name = "txtEmail";
			this.txtEmail.Size = new System.Drawing.Size(248, 13);
			this.txtEmail.TabIndex = 4;
			this.txtEmail.Text = "Email";
			// 
			// txtName
			// 
			this.txtName.BackColor = System.Drawing.Color.White;
			this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtName.Location = new System.Drawing.Point(104, 131);
			this.txtName.Name = "txtName";
			this.txtName.Size = new System.Drawing.Size(248, 13);
			this.txtName.TabIndex = 3;
			this.txtName.Text = "Name";
			// 
			// lblDescription
			// 
			this.lblDescription.BackColor = System.Drawing.Color.Transparent;
			this.lblDescription.Location = new System.Drawing.Point(8, 59);
			this.lblDescription.Name = "lblDescription";
			this.lblDescription.Size = new System.Drawing.Size(88, 13);
			this.lblDescription.TabIndex = 9;
			this.lblDescription.Text = "Keywords";
			this.lblDescription.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblCodeVersion
			// 
			this.lblCodeVersion.Location = new System.Drawing.Point(8, 123);
			this.lblCodeVersion.Name = "lblCodeVersion";
			this.lblCodeVersion.Size = new System.Drawing.Size(88, 13);
			this.lblCodeVersion.TabIndex = 8;
			this.lblCodeVersion.Text = "Code Version";
			this.lblCodeVersion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lbl2CodeTitle
			// 
			this.lbl2CodeTitle.Location = new System.Drawing.Point(8, 3);
			this.lbl2CodeTitle.Name = "lbl2CodeTitle";
			this.lbl2CodeTitle.Size = new System.Drawing.Size(88, 13);
			this.lbl2CodeTitle.TabIndex = 7;
			this.lbl2CodeTitle.Text = "Code Title";
			this.lbl2CodeTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// txtDescription
			// 
			this.txtDescription.AcceptsReturn = true;
			this.txtDescription.AcceptsTab = true;
			this.txtDescription.BackColor = System.Drawing.Color.White;
			this.txtDescription.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.txtDescription.Location = new System.Drawing.Point(104, 19);
			this.txtDescription.Multiline = true;
			this.txtDescription.Name = "txtDescription";
			this.txtDescription.Size = new System.Drawing.Size(496, 30);
			this.txtDescription.TabIndex = 1;
			this.txtDescription.Text = "";
			this.txtDescription.TextChanged += new System.EventHandler(this.txtDescription_TextChanged);
			// 
			// tabExampleCode
			// 
			this.tabExampleCode.Controls.AddRange(new System.Windows.Forms.Control[] {
																						 this.panel3});
			this.tabExampleCode.Location = new System.Drawing.Point(4, 23);
			this.tabExampleCode.Name = "tabExampleCode";
			this.tabExampleCode.Size = new System.Drawing.Size(621, 389);
			this.tabExampleCode.TabIndex = 2;
			this.tabExampleCode.Text = "Code Example";
			// 
			// panel3
			// 
			this.panel3.Controls.AddRange(new System.Windows.Forms.Control[] {
																				 this.rtxtCodeExample});
			this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panel3.Location = new System.Drawing.Point(0, 0);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(621, 389);
			this.panel3.TabIndex = 1;
			// 
			// rtxtCodeExample
			// 
			this.rtxtCodeExample.Dock = System.Windows.Forms.DockStyle.Fill;
			this.rtxtCodeExample.HideSelection = false;
			this.rtxtCodeExample.Location = new System.Drawing.Point(0, 0);
			this.rtxtCodeExample.Name = "rtxtCodeExample";
			this.rtxtCodeExample.Size = new System.Drawing.Size(621, 389);
			this.rtxtCodeExample.TabIndex = 0;
			this.rtxtCodeExample.Text = "";
			this.rtxtCodeExample.TextChanged += new System.EventHandler(this.rtxtCodeExample_TextChanged);
			// 
			// tabAttachments2
			// 
			this.tabAttachments2.Controls.AddRange(new System.Windows.Forms.Control[] {
																						  this.listViewAttachments});
			this.tabAttachments2.Location = new System.Drawing.Point(4, 23);
			this.tabAttachments2.Name = "tabAttachments2";
			this.tabAttachments2.Size = new System.Drawing.Size(621, 389);
			this.tabAttachments2.TabIndex = 3;
			this.tabAttachments2.Text = "Attachment File(s)";
			// 
			// listViewAttachments
			// 
			this.listViewAttachments.AllowDrop = true;
			this.listViewAttachments.BackColor = System.Drawing.Color.White;
			this.listViewAttachments.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.listViewAttachments.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
																								  this.columnHeaderFileName,
																								  this.columnHeaderFileSize,
																								  this.columnHeaderCreatedDate,
																								  this.columnHeaderModifiedDate});
			this.listViewAttachments.ContextMenu = this.mnulistViewAttachments;
			this.listViewAttachments.Dock = System.Windows.Forms.DockStyle.Fill;
			this.listViewAttachments.FullRowSelect = true;
			this.listViewAttachments.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
			this.listViewAttachments.HideSelection = false;
			this.listViewAttachments.LargeImageList = this.imageListTVCodeExplorer;
			this.listViewAttachments.Location = new System.Drawing.Point(0, 0);
			this.listViewAttachments.Name = "listViewAttachments";
			this.listViewAttachments.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.listViewAttachments.SmallImageList = this.imageListTVCodeExplorer;
			this.listViewAttachments.TabIndex = 2;
			this.listViewAttachments.View = System.Windows.Forms.View.Details;
			this.listViewAttachments.MouseDown += new System.Windows.Forms.MouseEventHandler(this.listViewAttachments_MouseDown);
			// 
			// columnHeaderFileName
			// 
			this.columnHeaderFileName.Text = "File Name";
			this.columnHeaderFileName.Width = 250;
			// 
			// columnHeaderFileSize
			// 
			this.columnHeaderFileSize.Text = "File Size";
			this.columnHeaderFileSize.Width = 100;
			// 
			// columnHeaderCreatedDate
			// 
			this.columnHeaderCreatedDate.Text = "Created Date";
			this.columnHeaderCreatedDate.Width = 100;
			// 
			// columnHeaderModifiedDate
			// 
			this.columnHeaderModifiedDate.Text = "Modified Date";
			this.columnHeaderModifiedDate.Width = 100;
			// 
			// button1
			// 
			this.button1.BackColor = System.Drawing.Color.White;
			this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
			this.button1.Enabled = false;
			this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.button1.Image = ((System.Drawing.Image)(resources.GetObject("button1.Image")));
			this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button1.ImeMode = System.Windows.Forms.ImeMode.Alpha;
			this.button1.Location = new System.Drawing.Point(-32, 160);
			this.button1.Name = "button1";
			this.button1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.button1.Size = new System.Drawing.Size(168, 40);
			this.button1.TabIndex = 20;
			this.button1.Text = "                     Mail";
			// 
			// frmMain
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(896, 588);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.tabCodeArea,
																		  this.splitterBottom,
																		  this.panelBottomSearchAndBookmarks,
																		  this.splitterMiddle,
																		  this.panelCodeExplorer2,
																		  this.splitterTop,
																		  this.statusBar,
																		  this.toolBarTop});
			this.Font = new System.Drawing.Font("Trebuchet MS", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.KeyPreview = true;
			this.Menu = this.mnuMain;
			this.Name = "frmMain";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "iCode Library.NET";
			this.Closing += new System.ComponentModel.CancelEventHandler(this.frmMain_Closing);
			this.Load += new System.EventHandler(this.frmMain_Load);
			this.Activated += new System.EventHandler(this.frmMain_Activated);
			
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelCodeTitle)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelDesc)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.statusBarPanelLineCount)).EndInit();
			this.panelCodeExplorer.ResumeLayout(false);
			this.tabCodeExplorer.ResumeLayout(false);
			this.tabCodeExplorerCode.ResumeLayout(false);
			this.panelCodeExplorer2.ResumeLayout(false);
			this.PanelCodeExplorerTop.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.picCloseCodeExplorer)).EndInit();
			this.panelCodeExplorerToolBar.ResumeLayout(false);
			this.tabBottom.ResumeLayout(false);
			this.tabPageSearch.ResumeLayout(false);
			this.tabPageBookmarks.ResumeLayout(false);
			this.panelBottomSearchAndBookmarks.ResumeLayout(false);
			this.panelSearch.ResumeLayout(false);
			this.groupBoxChecks.ResumeLayout(false);
			this.tabCodeArea.ResumeLayout(false);
			this.tabSyntaxCode.ResumeLayout(false);
			this.tabCode.ResumeLayout(false);
			this.tabText.ResumeLayout(false);
			this.panelTextTab.ResumeLayout(false);
			this.tabHTML.ResumeLayout(false);
			this.panelHTMLTab.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.axHTML)).EndInit();
			this.panel2.ResumeLayout(false);
			this.panel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.tabCodeInfo.ResumeLayout(false);
			this.tabExampleCode.ResumeLayout(false);
			this.panel3.ResumeLayout(false);
			this.tabAttachments2.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion


		
		#region Utility functions
	
		/// <summary>
		/// loads the program and all the things required to set up the program the
		/// way it should be like setting the display and other settings
		/// </summary>
		private void frmMain_Load(object sender, System.EventArgs e)
		{
			// The wait cursor covers every load step below and is reset at the end, whether or not
			// loading failed.
			Cursor = Cursors.WaitCursor;

			try
			{
				// Both helpers must exist before the loaders run, because the tree, author and
				// bookmark loaders all call objBusinessEngine.
				myForms					= new CMyForms();
				objBusinessEngine		= new BusinessEngine();

				loadLanguageDirectories();
				// readApplicationSettings has no try of its own, so any exception it throws lands
				// in the outer catch, which closes the form.
				readApplicationSettings();

				loadAuthors();
			
				// Failures in this inner block only show a message. The form stays open with
				// whatever settings were already applied.
				try
				{
					loadApplicationSettings();
					readSearchSettings();

					getBookmarks();
				}

				catch(Exception settingsError)
				{
					MessageBox.Show("Failed to load applciation settings", "Applications Settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			catch(Exception functionError)
			{
				// Reached when creating the helpers or reading the window settings throws. The
				// form is then closed instead of being left partly loaded.
				MessageBox.Show("Could not read from " + GlobalStuff.AccessDBPath 
					+ Environment.NewLine + "Shutting Down Application now", "Database Loading Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				this.Close();
			}

			Cursor = Cursors.Default;
		}

		/// <summary>
		/// loads the application settings
		/// </summary>
		public void loadApplicationSettings()
		{
			// The font size, color and view values are all parsed with Convert.ToInt16 before any
			// of them is applied. A non-numeric value therefore skips everything below and shows
			// the outer message.
			try
			{
				// Loading the fonts and bacground color of the synatx editor
				// if one of these settings has been compromised then the system will use the
				// defaults set i the first catch
				
				int fontSize		= Convert.ToInt16(myXML.getXMLNodeFromXMLFile(GlobalStuff.SettingsFile, "SyntaxEditor", "FontSize"));
				string fontFamily	= myXML.getXMLNodeFromXMLFile(GlobalStuff.SettingsFile, "SyntaxEditor", "FontFamily");
				int red				= Convert.ToInt16(myXML.getXMLNodeFromXMLFile(GlobalStuff.SettingsFile, "BGColor", "Red"));
				int green			= Convert.ToInt16(myXML.getXMLNodeFromXMLFile(GlobalStuff.SettingsFile, "BGColor", "Green"));
				int blue			= Convert.ToInt16(myXML.getXMLNodeFromXMLFile(GlobalStuff.SettingsFile, "BGColor", "Blue"));
				int index			= Convert.ToInt16(myXML.getXMLNodeFromXMLFile(GlobalStuff.SettingsFile, "MainWindow", "View"));
				// View 0 selects the text tab and any other number selects the HTML tab. This
				// matches the 0 or 1 that saveApplicationSettings writes.
				if(index==0)
				{
					tabCode.SelectedTab=tabText;	
				}
				else
				{
					try
					{	
						// Selecting the HTML tab raises tabCode_SelectedIndexChanged, which
						// renders the editor text through loadHTMLVersion.
						this.tabCode.SelectedTab=tabHTML;
					}
					catch(Exception xE)
					{
						MessageBox.Show(xE.Message);
					}
				}
				// Opacity is parsed with the current culture, the same culture
				// saveApplicationSettings uses when it formats the value with ToString.
				this.Opacity		= Convert.ToDouble(myXML.getXMLNodeFromXMLFile(GlobalStuff.SettingsFile, "MainWindow", "Opacity"));
				try
				{
					// Color.FromArgb throws ArgumentException when a component lies outside 0 to
					// 255, for example a Red of 300. That error, or a bad font, is reported here
					// with a hint to reset the settings.
					rtxtSyntax.BackColor = Color.FromArgb(red, green, blue);
					rtxtSyntax.Font		= new Font(fontFamily, fontSize);
				}
				catch(Exception error)
				{
						MessageBox.Show(error.Message + "\n\rPlease reset the application settings to default", "Failed to set application settings from settings.xml");
				}
			}

			catch(Exception functionError)
			{
				MessageBox.Show("Failed to retrieve application settings from settings.xml", "Application Settings Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion

		#region Authors

		private void loadAuthors()
		{
			try
			{
				// A fresh engine replaces the field each time authors are reloaded, including
				// reloads from frmMain_Activated.
				objBusinessEngine						= new BusinessEngine();

				// The binding is dropped first because Items cannot be cleared while DataSource is
				// set.
				cboAuthors.DataSource					= null;
				cboAuthors.Items.Clear();

				// The fields are blanked so that an empty author table leaves no stale details
				// from the previous load.
				cboAuthors.Text							= "";
				txtName.Text							= "";
				txtEmail.Text							= "";
				txtHomepage.Text						= "";


				ds	= objBusinessEngine.getAuthors();

				// Binding happens only when there is at least one author; otherwise the combo
				// stays empty and unbound.
				if(ds.Tables[0].Rows.Count != 0)
				{
					// ValueMember and DisplayMember are set before DataSource so the binding uses
					// them from the start. SelectedValue is then an AuthorID.
					cboAuthors.ValueMember				= "AuthorID";
					cboAuthors.DisplayMember			= "Name";
					cboAuthors.DataSource				= ds.Tables[0];

					// find the default author in the file and select that
					int defaultAuthorID = Convert.ToInt16(myXML.getXMLNodeFromXMLFile(GlobalStuff.SettingsFile, "Author", "DefaultAuthorID"));
					// Selecting by value picks the author whose AuthorID matches the default
					// stored in the settings file.
					cboAuthors.SelectedValue		= defaultAuthorID;

					// Fills the name, email and homepage fields for whichever author is now
					// selected.
					getAuthorInformation();
				}
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to Load Authors", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// gets only one author information
		/// </summary>
		private void getAuthorInformation()
		{
			try
			{
				// Rows.Find matches the primary key against SelectedValue and returns null when
				// nothing matches. The next line then throws, and the catch reports a missing
				// default author.
				DataRow authorRow						= ds.Tables[0].Rows.Find(cboAuthors.SelectedValue);

				txtName.Text							= authorRow["Name"].ToString();
				txtEmail.Text							= authorRow["Email"].ToString();
				txtHomepage.Text						= authorRow["Homepage"].ToString();
			}

			catch(Exception error)
			{
				// Clearing the flag stops frmMain_Activated from reloading settings and authors
				// again on the next activation after this failure.
				GlobalStuff.IsSettingChanged			= false;
				MessageBox.Show("Could not find default author", "Failed to get author information", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		

		#endregion

		#region Codes

		/// <summary>
		/// sets up the program and all the info within the program to make the program
		/// prepare itself for a new code entry
		/// </summary>

		private void newCode()
		{
			try
			{
				// clearAllFields resets all three state flags, so m_isNewCode has to be set after
				// this call.
				clearAllFields();
				// A new entry starts at version 1.0 instead of the blank that clearAllFields
				// leaves.
				txtCodeVersion.Text						= "1.0";
				enableInputControls();

				// Save is enabled here directly because codeChanged only enables it for existing
				// entries.
				toolBarButtonSave.Enabled			= true;
	
				m_isNewCode								= true;
				// The text tab is shown so the focus call below lands in a visible editor;
				// entering the editor enables the edit toolbar buttons.
				tabCode.SelectedTab						= tabText;
				rtxtSyntax.Focus();

				// Paths queued for a previous unsaved entry are dropped so they are not copied
				// into this one.
				arrAttachments.Clear();

				int defaultAuthorID = Convert.ToInt16(myXML.getXMLNodeFromXMLFile(GlobalStuff.SettingsFile, "Author", "DefaultAuthorID"));
				
				try
				{
					// Reselects the default author stored in the settings file. A failure here
					// gets its own message and does not stop the setup.
					cboAuthors.SelectedValue			= defaultAuthorID;
				}

				catch(Exception error)
				{
					MessageBox.Show("Default author in the setting has been delete, please select a new author as default", "Default Author not found", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to setup new code", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		/// <summary>
		/// saves a new code entry under the selected category in the code explorer (tree view).  The user cannot
		/// save the code unless a category has been selected first.  If a category is not selected an error
		/// will appear.
		/// </summary>
		private void saveCode()
		{
			try
			{
				// All field values are read up front; the branches below pick edit or add from the
				// state flags.
				string codeTitle			= txtCodeTitle.Text;
				string code					= rtxtSyntax.Text;
				// The created date is stored as text in the current culture's long date format,
				// for today only and without a time.
				string cDate				= System.DateTime.Today.ToLongDateString();
				string codeExample			= rtxtCodeExample.Text;

				double codeVersion			= 0;

				// A version that does not parse as a number falls back to 1. For example, "abc" is
				// saved as 1, while "1.5" stays 1.5.
				try
				{
					codeVersion				= Convert.ToDouble(txtCodeVersion.Text);
				}
	
				catch(Exception error)
				{
					codeVersion				= 1;
				}

				// With no author selected, SelectedValue is null and this line throws, which ends
				// in the outer catch and its message.
				int authorID				= Convert.ToInt16(cboAuthors.SelectedValue.ToString());
				
				string description			= txtDescription.Text;
				string keywords				= txtKeywords.Text;

				// Edit path for an existing entry. It runs only when the entry is not new, is
				// being edited, and passes isCodeDataValid, whose category argument is fixed to 1
				// here.
				if(!m_isNewCode && m_isEditCode && objBusinessEngine.isCodeDataValid(codeTitle, codeVersion, 1, authorID))
				{
					// Updates the entry named by m_codeID. No category or created date is passed
					// in this call.
					objBusinessEngine.editCode(m_codeID, codeTitle, code, codeExample, codeVersion, authorID, description, keywords);
					
					// After a save the entry counts as existing and unchanged. Save greys out
					// until the next edit, and XML export opens up.
					toolBarButtonSave.Enabled			= false;

					m_isEditCode							= true;
					m_isNewCode								= false;
					m_isCodeChanged							= false;
					enableXMLFunctionality();

				}

				// Add path for an entry created with newCode. The entry is stored under the
				// category selected in treeViewCodeExplorer.
				if(m_isNewCode)
				{
					// The category id is read from the selected category node's Tag. With no
					// selection this line throws, and the outer catch asks for a category.
					int codeCategoryID				= Convert.ToInt16(treeViewCodeExplorer.SelectedNode.Tag);
					TreeNode tempNode				= treeViewCodeExplorer.SelectedNode;
					if(tempNode != null)
					{
						// isCodeDataValid decides whether anything is written. When it returns
						// false, nothing is saved and this method shows no message.
						if(objBusinessEngine.isCodeDataValid(codeTitle, codeVersion, codeCategoryID, authorID))
						{
							DirectoryInfo attachmentFolder		= null;

							// handling the attachments
							// if the arraylist count is not zero then there are attachments to store!
							if(arrAttachments.Count != 0)
							{
								// Queued files go into a folder named after the id that
								// getNextCodeID returns at this point, built by plain string
								// concatenation. For example, id 12 gives AttachmentsDirectory +
								// "12\".
								string codeAttachmentsName = objBusinessEngine.getNextCodeID().ToString() + "\\";
								attachmentFolder		=  new DirectoryInfo(GlobalStuff.AttachmentsDirectory + codeAttachmentsName);
								// The folder is created only if it is absent; an existing folder
								// with that name is reused.
								if(!attachmentFolder.Exists)
								{
									attachmentFolder.Create();
								}

								// store the files that were selected in the folder specified above!
								foreach(string file in arrAttachments)
								{
									// Each queued path is copied with overwrite on. A file that
									// fails to copy shows its error, and the loop carries on with
									// the rest.
									FileInfo fileCopy		= new FileInfo(file);						
									try
									{
										string copyFilesTo			 = GlobalStuff.AttachmentsDirectory + codeAttachmentsName + fileCopy.Name;
										fileCopy.CopyTo(copyFilesTo, true);
									}
									catch(Exception error)
									{
										MessageBox.Show(error.Message);
									}
								}		
							}
							
							// add the code to the database
							m_codeID					= objBusinessEngine.getNextCodeID();
							// The entry is added with the id just fetched into m_codeID, so later
							// edits and attachment adds address this record.
							if(objBusinessEngine.addCode(m_codeID, codeCategoryID, codeTitle, code, cDate, codeExample, codeVersion, authorID, description, keywords))
							{
								// The entry list is reloaded from the selected category so the new
								// title appears in tvCode.
								getCodesForCategory(Convert.ToInt16(treeViewCodeExplorer.SelectedNode.Tag));

								toolBarButtonSave.Enabled			= false;

								m_isEditCode							= true;
								m_isNewCode								= false;
								m_isCodeChanged							= false;
								enableXMLFunctionality();
							}
							
							else
							{
								// delete the added code attachments folder since the add didn't succeed it will only have left overs in it!
								if(attachmentFolder != null)
								{
									// When the add reports failure, the folder created for the
									// queued files is removed recursively, along with everything
									// copied into it.
									attachmentFolder.Delete(true);
								}
							}
						}
					}

					else
					{
						MessageBox.Show("You must selected a directory to store the code in");
					}
				}
			}

			catch(Exception error)
			{
				// Any exception in either path ends here, and its message always asks for a
				// category.
				MessageBox.Show("Select a category first", "Failed to save codee", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// deletes the specified code (only one code) from the database
		/// </summary>
		private void deleteCode(int codeID)
		{
			try
			{
				// The tree and the fields change only when the business layer reports that the
				// delete succeeded.
				if(objBusinessEngine.deleteCode(codeID))
				{
					// The entry's node is removed and the list is then rebuilt from the category
					// selected in treeViewCodeExplorer, so both reflect the delete.
					tvCode.SelectedNode.Remove();
					getCodesForCategory(Convert.ToInt16(treeViewCodeExplorer.SelectedNode.Tag));
					// With the entry gone, the editor is blanked and locked, and XML export is
					// turned off until another entry is opened.
					clearAllFields();
					tvCode.Update();
					disableXMLFunctionality();				
					disableInputControls();
				}
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to delete code", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Gets the specified code from the database
		/// </summary>
		private void getCode(int codeID)
		{
			try
			{
				// Ids of 0 or less are ignored silently; nothing is cleared or loaded.
				if(codeID > 0)
				{
					try
					{
						// This local ds hides the form's authors DataSet field for the rest of the
						// block.
						DataSet ds				= objBusinessEngine.getCode(codeID);	

						// there will only be once row in the table!
						DataRow codeInfo		= ds.Tables[0].Rows[0];

						// retrieving data from the dataset
						string codeTitle		= codeInfo["CodeTitle"].ToString();
						string codeString		= codeInfo["Code"].ToString();
						string codeExample		= codeInfo["CodeExample"].ToString();
						string codeVersion		= codeInfo["CodeVersion"].ToString();
						object authorID		= codeInfo["AuthorID"];
						string description		= codeInfo["Description"].ToString();
						string keywords			= codeInfo["Keywords"].ToString();
						string cDate			= codeInfo["CreatedDate"].ToString();
						// The open entry's id and category are taken from the row, overriding
						// whatever the caller put in m_codeID.
						m_codeID		= Convert.ToInt16(codeInfo["CodeID"]);

						m_categoryID	= Convert.ToInt16(codeInfo["categoryID"]);

						// put the data in the controls of the program
						rtxtSyntax.Text			= codeString;
						
						// The HTML view is regenerated right after the editor text is set, since
						// it renders whatever rtxtSyntax holds.
						loadHTMLVersion();

						rtxtCodeExample.Text	= codeExample;
						txtCodeTitle.Text		= codeTitle;	
						lblCodeTitle.Text		= codeTitle;
						lblDate.Text			= cDate;
						txtCodeVersion.Text		= codeVersion;
						// Selecting by the raw AuthorID value lets the bound combo find the
						// matching author row.
						cboAuthors.SelectedValue	= authorID;
						txtKeywords.Text		= keywords;
						txtDescription.Text		= description;

						statusBarPanelCodeTitle.Text = "Code Title: "+ codeTitle;
						// Lines counts the editor's lines, so the text "a\nb" shows Line Count 2.
						statusBarPanelLineCount.Text = "Line Count "+rtxtSyntax.Lines.Length;


						// getting the attachments at the specified codeid folder
						// attachments must all be stored under the codeid as the folder name
						// the objBusinessEngine.getNextCodeID() is used in save to get the unique
						// id to use as folder name for storing the code attachments, now
						// it is being loaded by the que string 
						listViewAttachments.Items.Clear();

						// creating Directory Object to look within and get all the files
						DirectoryInfo attachments		= new DirectoryInfo(GlobalStuff.AttachmentsDirectory + "\\" + codeID);

						// if attachments exist add them to the lsitviewattachmets control
						if(attachments.Exists)
						{	

							// Every file in the entry's folder becomes one row; subfolders are not
							// listed.
							FileInfo[] fileArray		= attachments.GetFiles();

							// looping through the attachments and showing the attachments in the
							// list view's attachments addition
							foreach(FileInfo file in fileArray)
							{
								ListViewItem listFile		= new ListViewItem(file.Name);
								long fileSize				= file.Length;
								
								// Sizes here are whole bytes formatted with group separators. For
								// example, 1234567 shows as 1,234,567, and an empty file shows as
								// an empty string because # digits drop a lone zero.
								listFile.SubItems.Add(fileSize.ToString("#,###,###"));
								listFile.SubItems.Add(file.CreationTime.ToShortDateString());
								listFile.SubItems.Add(file.LastWriteTime.ToShortDateString());
							
								listViewAttachments.Items.Add(listFile);
							}
						}

						// The flags are set after every field is filled, so TextChanged events
						// raised while filling do not leave the entry marked as changed.
						m_isNewCode					= false;
						m_isEditCode				= true;
						m_isCodeChanged				= false;
						enableXMLFunctionality();
						enableInputControls();
					}

					catch(Exception database)
					{
						MessageBox.Show(database.Message, "Failed to get code", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to get code", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// moves a code to another category
		/// </summary>
		private bool editCode(int codeID, int parentID)
		{
			// Moves an entry to another category. A thrown error is shown and reported as false,
			// so the drag-drop caller leaves the node where it was.
			try
			{
				return objBusinessEngine.editCode(codeID, parentID);
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to modify code", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}

		/// <summary>
		/// this adds a attachement to the list view and enters it in the arraylist
		/// </summary>
		private void addAttachment()
		{
			try
			{
				OpenFileDialog openFiles	= new OpenFileDialog();

				openFiles.InitialDirectory	= GlobalStuff.LastAccessedDirectory;
				openFiles.Filter			= "All files (*.*)|*.*";
				openFiles.Multiselect		= true;
				if(openFiles.ShowDialog()			== DialogResult.OK)
				{
					// getting files selected
					foreach(string file in openFiles.FileNames)
					{
						FileInfo fileInfo				= new FileInfo(file);
						ListViewItem fileListView		= new ListViewItem(fileInfo.Name);
						// The path, so that a new code's pending file can be taken off the list again
						fileListView.Tag				= file;

						// Listed sizes are bytes divided by 1000 with integer division. For
						// example, 2500 bytes shows as 2 KB, while a 999-byte file shows just "
						// KB" because the format drops a zero.
						long fileSize					= fileInfo.Length / 1000;

						fileListView.SubItems.Add(fileSize.ToString("#,###,###") + " KB");
						fileListView.SubItems.Add(fileInfo.CreationTime.ToShortDateString());
						fileListView.SubItems.Add(fileInfo.LastWriteTime.ToShortDateString());

						listViewAttachments.Items.Add(fileListView);

						// getting the value from where this function is being called from
						// to check if this is edit or insert so if it's edit then add the
						// file and the attachment to/or the database....if another user
						// gets the code the user will be able to see the attachments!!

						if(m_isEditCode)
						{
							String directory			= "";
							try
							{
								// check to see if a code id you are modifying alredy has a folder
								// in which we store attachments, if this folder is not here then
								// the program crahses

								directory				= GlobalStuff.AttachmentsDirectory + m_codeID;
								DirectoryInfo attDir	= new DirectoryInfo(directory);
								if (!attDir.Exists)
								{
									attDir.Create(); // if it doesn't exist then create it
								}
								string copyFilePath		= GlobalStuff.AttachmentsDirectory + m_codeID +"\\";
								// For an existing entry the file is copied straight into the
								// m_codeID folder with overwrite on, so re-adding a file of the
								// same name replaces the stored copy.
								fileInfo.CopyTo(copyFilePath + fileInfo.Name, true);
							}
				
							catch(Exception error)
							{
								// Any failure in creating the folder or copying lands here, and
								// the row already added to the list stays.
								MessageBox.Show("You must select the code you want to add attachments too.", "Failed to add attachment", MessageBoxButtons.OK, MessageBoxIcon.Error);
							}
						}

						// if it isn't an edit of existing code then store the attachments in the array
						// list so that when the code is saved it can be copies in a new folder created
						// by the save method, this arrangement is made because a codeID won't be available for
						// the attachments folder name until it has been created by the add method in the
						// database objects, which is why a choice is made at this level
						else
						{
							// A new entry has no id yet, so the full path is queued. The row's Tag
							// holds the same path, so deleteAttachment can unqueue it.
							arrAttachments.Add(file);
						}

						// disposing of the object
						fileInfo				= null;
					}
				}
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to add attachment", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// deletes the selected atachment from the list view, along with any associated
		/// attachment files of an existing code
		/// </summary>
		private void deleteAttachment()
		{
			try
			{
				DialogResult confirmDelete		= MessageBox.Show("Are you sure you want to delete the selected file(s) ?", "Deleting File", MessageBoxButtons.YesNo, MessageBoxIcon.Question);

				if(confirmDelete				== DialogResult.Yes)
				{
					// For a new entry the list row and its queued path in arrAttachments are
					// removed, so saveCode does not copy that file.
					foreach(ListViewItem file in listViewAttachments.SelectedItems)
					{
						// A new entry has nothing on disk yet, so only the row and its queued path
						// are dropped.
						if(m_isNewCode)
						{
							file.Remove();
							// ArrayList.Remove compares by Equals and does nothing when the path
							// is not queued.
							arrAttachments.Remove(file.Tag);
						}
						else if(m_isEditCode)
						{
							file.Remove();
							// The folder path is AttachmentsDirectory, a backslash, then the id,
							// the same form getCode lists from.
							string attachmentCodeDir	= GlobalStuff.AttachmentsDirectory + "\\" + m_codeID;
							string fileToDelete			= attachmentCodeDir + "\\" + file.Text;

							FileInfo deleteFile			= new FileInfo(fileToDelete);
							// The stored copy is deleted by file name; FileInfo.Delete does
							// nothing if that file is already gone.
							deleteFile.Delete();

							// call function which will check to see if the attchment folder is empty
							// if it is then delete the folder!
							deleteCodeAttachmentFolderIfEmpty(attachmentCodeDir);
						}
					}
				}
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to delete attachment", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// this method removes an attachment folder if it's empty!
		/// reason for creating this was more of a vacuum cleaner job for the orphans of
		/// of folders in attachments, which there will be because even if an attachment is 
		/// deleted the attachments folder remains!
		/// </summary>
		private void deleteCodeAttachmentFolderIfEmpty(string folderPath)
		{
			try
			{
				DirectoryInfo folder	= new DirectoryInfo(folderPath);

				if(folder.Exists)
				{
					// getting the files for detecting whether or not the dir is empty!
					FileInfo[] files		= folder.GetFiles();

					// Only files are counted. DirectoryInfo.Delete without recursion throws for a
					// folder that still holds a subfolder, and the catch below shows that error.
					if(files.Length == 0)
					{
						folder.Delete();
					}
				}
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to delete attachment folder", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion

		#region Search

		private void search()
		{
			Cursor = Cursors.WaitCursor;
			try
			{
				string search	= txtSearch.Text;	
				// Only a completely empty box is rejected; a box holding only spaces is still sent
				// as a search.
				if(search		!= "")
				{
					// Only the text is passed. The four check boxes are stored in settings by
					// saveSearchSettings and are not read here.
					DataSet codes	= objBusinessEngine.search(txtSearch.Text);
					// A null result shows nothing and leaves the previous results list as it was.
					if(codes		!= null)
					{
						if(codes.Tables[0].Rows.Count != 0)
						{
							// The list is cleared only once matches are known, so a search with no
							// hits keeps the earlier results on screen.
							listViewSearch.Items.Clear();

							foreach(DataRow row in codes.Tables[0].Rows)
							{
								string rowCodeTitle		= row["CodeTitle"].ToString();
								int rowCodeID			= Convert.ToInt16(row["CodeID"]);
								string rowDescription	= row["Description"].ToString();

								// The description is cut at the first carriage return or NUL, or
								// once it passes 80 characters. A 100-character single line keeps
								// 81 characters and gains "...", while "abc\r\ndef" becomes "abc"
								// with no ellipsis.
								char[] charArray		= rowDescription.ToCharArray();
								rowDescription			= "";

								// only shows 80 characters of the description for the search results
								foreach(char character in charArray)
								{
									if(character == '\r' || character == '\0')
									{
										break;
									}
									else if(rowDescription.Length > 80)
									{
										rowDescription += "...";
										break;
									}
									rowDescription	+= character;
								}

								ListViewItem searchCode			= new ListViewItem(rowCodeTitle);
								// The entry id is kept in Tag so listViewSearch_DoubleClick can
								// open it.
								searchCode.Tag					= rowCodeID;
								searchCode.SubItems.Add(rowDescription);

								listViewSearch.Items.Add(searchCode);

								// These two lines run for each row, bringing the results tab and
								// the bottom panel into view once there is at least one hit.
								tabBottom.SelectedTab = tabPageSearch;
								panelBottomSearchAndBookmarks.Visible = true;
							}
						}

						else
						{
							MessageBox.Show("0 Records found", "No Records Found", MessageBoxButtons.OK, MessageBoxIcon.Information);
						}
					}
				}
			
				else
				{
					MessageBox.Show("Enter at least one word", "Missiong Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
					txtSearch.Focus();
				}
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Error Searching", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}

			Cursor = Cursors.Default;
		}

		/// <summary>
		/// gets the bookmarks current recorded in the database for this user
		/// </summary>
		private void getBookmarks()
		{
			try
			{
				// Rebuilds the bookmark list from the database, shortening descriptions the same
				// way search does.
				DataSet bookmarks	= objBusinessEngine.getBookmarks();

				// A null result leaves the current list untouched.
				if(bookmarks		!= null)
				{	
					listViewBookmarks.Items.Clear();

					foreach(DataRow row in bookmarks.Tables[0].Rows)
					{
						string rowCodeTitle		= row["CodeTitle"].ToString();
						int rowCodeID			= Convert.ToInt16(row["CodeID"]);
						string rowDescription	= row["Description"].ToString();	

						char[] charArray		= rowDescription.ToCharArray();
						rowDescription			= "";

						// only shows 80 characters of the description for the search results
						foreach(char character in charArray)
						{
							if(character == '\r' || character == '\0')
							{
								break;
							}
							else if(rowDescription.Length > 80)
							{
								rowDescription += "...";
								break;
							}
							rowDescription	+= character;
						}
						
						ListViewItem searchCode			= new ListViewItem(rowCodeTitle);
						searchCode.Tag					= rowCodeID;
						searchCode.SubItems.Add(rowDescription);

						listViewBookmarks.Items.Add(searchCode);
					}
				}
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to load bookmarks", MessageBoxButtons.OK, MessageBoxIcon.Error);
				txtSearch.Focus();
			}
		}

		/// <summary>
		/// adds a bookmark marking system for the user
		/// </summary>
		private void addBookmark(int codeID)
		{
			try
			{
				// After adding, the whole list is reloaded instead of one row being appended.
				objBusinessEngine.addBookmark(codeID);
				getBookmarks();
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to add bookmark", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// deletes a bookmark from the marked items
		/// </summary>
		private void deleteBookmark(int codeID)
		{
			try
			{
				// Only the stored bookmark is removed; mnuDeleteBookmark_Click takes the row out
				// of the list itself.
				objBusinessEngine.deleteBookmark(codeID);
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to delete bookmark", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		#endregion
		/// <summary>
		/// gets all programming languages and displays them in the treeview control, this really should be inper language even
		/// though it's not part of the iCode Library but part of the dynamically generated syntax file installer
		/// so that all languages are realy loaded on the fly
		/// imposrtant not to change language id they should all be the same!
		/// </summary>
		private void loadLanguageDirectories()
		{
			try
			{
				// Updates are suspended while the tree is rebuilt from scratch. This runs from
				// frmMain_Load.
				treeViewCodeExplorer.BeginUpdate();
				treeViewCodeExplorer.Nodes.Clear();
				
				DataSet languages					= objBusinessEngine.getAllLanguages();

				// The root node is built in memory and added to the tree only after all its
				// children exist.
				TreeNode rNode						= new TreeNode();
				rNode.Text							= "iCodeLibrary.NET";
				// The root's Tag is the string "0". Convert.ToInt16 turns it into 0, which
				// drag-drop, renaming and delete treat as the root.
				rNode.Tag							= "0";
				rNode.ForeColor						= Color.Blue;
				rNode.ImageIndex					= 0;

				try
				{
					// selection of nodes
					originalNode					= new TreeNode(); 
					// originalNode takes the root's blue text color, which the drag handlers later
					// use to restore nodes.
					originalNode.ForeColor			= rNode.ForeColor;
				}

				catch(Exception nodeError)
				{
					MessageBox.Show("Failed selecting node", "Unknown Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			
				try
				{
					// Each top-level row becomes a child of the root, and populateSubDirectories
					// then fills in its nested categories.
					foreach(DataRow row in languages.Tables[0].Rows)
					{
						// creating new node
						TreeNode node					= new TreeNode();
						node.Text						= row["CategoryTitle"].ToString();
						// Category nodes carry their id in Tag as a boxed Int16.
						node.Tag						= Convert.ToInt16(row["CategoryID"]);
						rNode.Nodes.Add(node);

						// getting langage subdirectories using method populateSubDirectories
						populateSubDirectories(node, node.Nodes);
					}
				}
				
				catch(Exception languagesError)
				{
					// A failure partway leaves the languages already added in place, and the root
					// is still put into the tree below.
					MessageBox.Show("Could not load the languages, please restart the application", "Unknown Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

				treeViewCodeExplorer.Nodes.Add(rNode);
				// Only the root is expanded, which shows the top-level categories.
				treeViewCodeExplorer.Nodes[0].Expand();

				treeViewCodeExplorer.EndUpdate();
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to load languages", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// function loads the all the subdirectories within the languages and attaches the parent node to the child's
		/// nodes in a recursive function, so that all the subdirectories within the parent directories are loaded
		/// </summary>
		private void populateSubDirectories(TreeNode nodeCurrent, TreeNodeCollection nodeCurrentCollection)
		{
			try
			{
				// Works depth-first. Each child row is added under the current node, then the same
				// method runs for that child. For example, A, A/B and A/B/C are built in that
				// order, with one query per node.
				int treeNodeTag				= Convert.ToInt16(nodeCurrent.Tag);	

				DataSet categories			= objBusinessEngine.getSubCategories(treeNodeTag);

				// childRow is the new language, or subdirectory which could both contain another subdirectory
				// so we use a recursive solution below
				foreach(DataRow childCategoryRow in categories.Tables[0].Rows)
				{
					// create copy for next iteration
					TreeNode copyNode			= new TreeNode();
					copyNode.Text				= childCategoryRow["CategoryTitle"].ToString(); // child's title
					copyNode.Tag				= Convert.ToInt16(childCategoryRow["CategoryID"]); // its id

					// adding current node's collection nodes to its own collection of nodes
					nodeCurrentCollection.Add(copyNode); 

					// getting all subdirecetory of the new subdirectory, passing in the TreeNode and the TreeNodeCollection
					populateSubDirectories(copyNode, copyNode.Nodes);
				}
			}

			catch(Exception error)
			{
				// An error shows its message and stops only this level; siblings already added
				// stay.
				MessageBox.Show(error.Message);
			}
		}

		/// <summary>
		/// this method gets all the codes in the selected category, the information
		/// selected is the title, and the code id, it is stored in the nodes tag propert
		/// </summary>
		private void getCodesForCategory(int categoryID)
		{
			try
			{
				// Category 0, the root, holds no entries here, so selecting it leaves tvCode
				// unchanged.
				if(categoryID > 0)
				{
					// The old entries are cleared before updates are suspended, then one node is
					// added per entry.
					tvCode.Nodes.Clear();
					tvCode.BeginUpdate();
					DataSet codes	= objBusinessEngine.getAllCodes(categoryID);	
			
					foreach(DataRow row in codes.Tables[0].Rows)
					{
						string codeTitle				= row["CodeTitle"].ToString();
						int codeID						= Convert.ToInt16(row["CodeID"]);
				
						TreeNode node					= new TreeNode();
						node.Text						= codeTitle;
						node.Tag						= codeID;
						// Image index 3 marks entry nodes. AfterSelect and the drag-drop handler
						// use it to tell entries from categories.
						node.ImageIndex					= 3;
			
						tvCode.Nodes.Add(node);	
					}
			
					tvCode.ExpandAll();
					tvCode.EndUpdate();
				}
			}
			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to load codes list", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// this method is for deleting the specified category
		/// </summary>
		private void deleteCodeCategory(int categoryID)
		{
			try
			{
				// special case deletes all the root categories including all categories and sub categories
				// first deletes all code from the category holding the code and all codes in all
				// the subdirectories!
				if(categoryID == 0)
				{
					// Category 0 wipes every entry and category through
					// deleteAllCodesAndDirectories, then rebuilds a bare root node the same way
					// loadLanguageDirectories does.
					if(objBusinessEngine.deleteAllCodesAndDirectories())
					{
						treeViewCodeExplorer.Nodes.Clear();

						TreeNode rNode				= new TreeNode();
						rNode.Text					= "iCodeLibrary.NET";
						rNode.Tag					= "0";
						rNode.ForeColor				= Color.Blue;
						rNode.ImageIndex			= 0;

						treeViewCodeExplorer.Nodes.Add(rNode);

						disableXMLFunctionality();
						clearAllFields();
						tvCode.Nodes.Clear();
					}
				}

				else
				{
					// The selected node is captured first so it can be removed once the delete
					// succeeds.
					TreeNode tempNode				= treeViewCodeExplorer.SelectedNode;

					if(objBusinessEngine.deleteCodeCategory(categoryID))
					{
						// Removing the node takes its children off the tree as well; the entry
						// list and editor are then cleared and locked.
						tempNode.Remove();
						disableXMLFunctionality();
						tvCode.Nodes.Clear();
						treeViewCodeExplorer.Update();
						clearAllFields();
						disableInputControls();
					}
				}
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to delete code category", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// moves a category with its contents to another location
		/// </summary>
		private void editCodeCategory(int categoryID, int parentCategoryID)
		{
			try
			{
				// Moves a category under a new parent; any error is only shown.
				objBusinessEngine.editCodeCategory(categoryID, parentCategoryID);
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to edit code category", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		
		/// <summary>
		/// changes only the category itself
		/// </summary>
		private void editCodeCategory(int categoryID, string categoryTitle)
		{
			try
			{
				// Renames a category. It is called from AfterLabelEdit with the node's Tag as the
				// id.
				objBusinessEngine.editCodeCategory(categoryID, categoryTitle);
			}
			
			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to edit code category", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// this method adds a category to a the specified parent category (either root cateogry or other category)
		/// invoked by the add toolbar button in the code explorer
		/// </summary>
		private void addCategory(string categoryTitle, int parentCategoryID)
		{
			try
			{
				// The business-layer call takes the parent id first and the title second, the
				// reverse of this method's parameters.
				objBusinessEngine.addCodeCategory(parentCategoryID, categoryTitle);
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to get code", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		// methods for tool bar buttons for the syntax editor
		private void copy()
		{
			try
			{
				rtxtSyntax.Copy();
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to copy text", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void paste()
		{
			try
			{
				// Paste runs only when the clipboard content can be pasted into the editor as
				// plain text.
				DataFormats.Format myFormat = DataFormats.GetFormat(DataFormats.Text);

				if (rtxtSyntax.CanPaste(myFormat))
				{
					rtxtSyntax.Paste();
				}
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to paste text", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void cut()
		{
			try
			{
				rtxtSyntax.Cut();
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to cut text", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void selectAll()
		{
			try
			{
				rtxtSyntax.SelectAll();
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to select all text", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		// methods for saving app settings
		public void saveSearchSettings()
		{
			try
			{
				// Each check box is written as ON or OFF under SearchSettings. A click on any one
				// rewrites all four.
				if(chkCode.Checked)
				{
					myXML.setXMLNodeInXMLFile(GlobalStuff.SettingsFile, "SearchSettings", "Code", "ON");
				}
				else
				{
					myXML.setXMLNodeInXMLFile(GlobalStuff.SettingsFile, "SearchSettings", "Code", "OFF");
				}

				if(chkDescription.Checked)
				{
					myXML.setXMLNodeInXMLFile(GlobalStuff.SettingsFile, "SearchSettings", "Description", "ON");
				}
				
				else
				{
					myXML.setXMLNodeInXMLFile(GlobalStuff.SettingsFile, "SearchSettings", "Description", "OFF");
				}
				
				if(chkKeywords.Checked)
				{
					myXML.setXMLNodeInXMLFile(GlobalStuff.SettingsFile, "SearchSettings", "Keywords", "ON");
				}
				
				else
				{
					myXML.setXMLNodeInXMLFile(GlobalStuff.SettingsFile, "SearchSettings", "Keywords", "OFF");
				}

				if(chkCodeTitle.Checked)
				{
					myXML.setXMLNodeInXMLFile(GlobalStuff.SettingsFile, "SearchSettings", "CodeTitle", "ON");
				}
				
				else
				{
					myXML.setXMLNodeInXMLFile(GlobalStuff.SettingsFile, "SearchSettings", "CodeTitle", "OFF");
				}
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to save application settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		public void readSearchSettings()
		{
			try
			{
				// Only the exact text "ON" checks a box; any other value leaves it unchecked.
				if(myXML.getXMLNodeFromXMLFile(GlobalStuff.SettingsFile, "SearchSettings", "Code") == "ON")
				{
					chkCode.Checked						= true;
				}
				else
				{
					chkCode.Checked						= false;	
				}
				
				if(myXML.getXMLNodeFromXMLFile(GlobalStuff.SettingsFile, "SearchSettings", "Description") == "ON")
				{
					chkDescription.Checked				= true;
				}
				else
				{
					chkDescription.Checked				= false;	
				}
				
				if(myXML.getXMLNodeFromXMLFile(GlobalStuff.SettingsFile, "SearchSettings", "Keywords") == "ON")
				{
					chkKeywords.Checked					= true;
				}
				else
				{
					chkKeywords.Checked					= false;	
				}

				if(myXML.getXMLNodeFromXMLFile(GlobalStuff.SettingsFile, "SearchSettings", "CodeTitle") == "ON")
				{
					chkCodeTitle.Checked				= true;
				}
				else
				{
					chkCodeTitle.Checked				= false;	
				}
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to read application settings", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// indents text to the right using TABS (i.e. \t) to right align text
		/// </summary>
		private string indentTextRight(string[] text)
		{
			try
			{
				// Every line gets a leading tab and a CRLF ending. For example, {"a", "b"} becomes
				// "\ta\r\n\tb\r\n", so the result always ends in a line break.
				string everyline		= "";
				foreach(string line in text)
				{
					everyline			+= "\t" + line + "\r\n";
				}
				return everyline;
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to right align text", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return "Failed";
			}
		}

		/// <summary>
		/// indents the caret to the left
		/// </summary>
		private string indentTextLeft(string[] text)
		{
			try
			{
				string everyLine	= "";

				foreach(string line in text)
				{
					// The tab is in a capture group, and Regex.Split keeps captured separators in
					// its result array.
					Regex anyBlanks				= new Regex("(\t)");

					// this splits if there are blanks in the line and return an array of string objects
					// if there are no \t (blanks) then the function returns the same string with one element,
					// however if there are blanks then it recreates the original string ignoring a leading \t i.e. 2 elements!
					string[] anySpaces			= anyBlanks.Split(line);

					if(anySpaces.Length > 1)
					{
						// A leading tab gives an empty first element, so copying starts at index 2
						// to skip it and the first tab. "\tabc" splits to {"", "\t", "abc"} and
						// becomes "abc", and "\t\tx" becomes "\tx". "a\tb" starts at 0 and stays
						// unchanged.
						for(int counter = anySpaces[0] == "" ? 2 : 0; counter < anySpaces.Length; counter++)
						{
							everyLine			+= anySpaces[counter];
						}
					}

					else
					{
						everyLine				+= anySpaces[0];
					}
					// Each line is closed with CRLF, so the result ends in a line break, just as
					// indentTextRight's does.
					everyLine					+= "\r\n";
				}
				return everyLine;
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to left align text", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return "Failed";
			}
		}

		/// <summary>
		/// shows and hides the code explorer panels
		/// </summary>
		private void showHideCodeExplorer()
		{
			try
			{
				// Toggles the panel and keeps the View menu check in step with its visibility.
				if(panelCodeExplorer2.Visible)
				{
					panelCodeExplorer2.Visible			= false;
					mnuViewCodeExplorer.Checked			= false;
				}
				else
				{
					panelCodeExplorer2.Visible			= true;
					mnuViewCodeExplorer.Checked			= true;
				}
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to show/hide code explorer", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void codeChanged()
		{
			try
			{
				// Only an existing, opened entry is marked changed. A new entry already has Save
				// enabled by newCode, and with no entry open nothing happens.
				if(!m_isNewCode && m_isEditCode)
				{
					m_isCodeChanged				= true;
					toolBarButtonSave.Enabled		= true;
				}
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to notify system", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// returns true if the code has been changed, the code must be an existing code though, the method
		/// does not consider new codes
		/// </summary>
		private bool isCodeChanged()
		{
			try
			{
				// Asks only when an existing entry has unsaved edits. Yes saves through saveCode
				// and returns true. No discards the flag and returns false. With no edits, it
				// returns false without asking.
				if(m_isCodeChanged)
				{
					DialogResult hasChanged			= MessageBox.Show("Do you want to save the changes to the current code?", "Save Changes", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
					
					if(hasChanged					== DialogResult.Yes)
					{
						// saveCode clears m_isCodeChanged itself after a successful edit.
						saveCode();
					}

					else
					{
						m_isCodeChanged				= false;
						return false;
					}
					return true;
				}

				return false;
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to notify system", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

		}

		/// <summary>
		/// determines whether a node is a child node of another node being passed, it establishes
		/// this by checking the childs parent property and comparing it to the parent that has been selected!!!
		/// this finds parent and child node mutual existance, so if a parent node is dragged into another existing parents
		/// child's location, the system will abort or prevent that, coz parents aren't movable into their children
		/// > parent -> child, child isn't movable into its parent, child can be moved to its parent's parent for example!
		/// </summary>
		private bool isNodeChild(TreeNode childNode, TreeNode parentNode)
		{
			try
			{
				// Walks up from childNode through every ancestor. With root > A > B,
				// isNodeChild(B, A) is true and isNodeChild(A, B) is false, and a node is never
				// its own child.
				while(childNode.Parent != null)
				{
					if(childNode.Parent == parentNode)
					{
						return true;
					}
					childNode = childNode.Parent;
				}
				return false;
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to notify system", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
		}


		/// <summary>
		/// reads and sets the application settings
		/// </summary>
		private void readApplicationSettings()
		{
			// Each of the four MainWindow nodes shows its part of the window only when it reads
			// exactly ON, and the matching View menu item is checked to match.
			string searchBookmarks	= myXML.getXMLNodeFromXMLFile(GlobalStuff.SettingsFile, "MainWindow", "SearchBookmarks");
			if(searchBookmarks == "ON")
			{
				panelBottomSearchAndBookmarks.Visible		= true;
				mnuViewSearchBookmarks.Checked				= true;
			}
			else
			{
				panelBottomSearchAndBookmarks.Visible		= false;
				mnuViewSearchBookmarks.Checked				= false;
			}

			string codeExplorer		= myXML.getXMLNodeFromXMLFile(GlobalStuff.SettingsFile, "MainWindow", "CodeExplorer");
			if(codeExplorer == "ON")
			{
				panelCodeExplorer2.Visible					= true;
				mnuViewCodeExplorer.Checked					= true;
			}
			else
			{
				panelCodeExplorer2.Visible					= false;
				mnuViewCodeExplorer.Checked					= false;
			}
			
			string statusBarVisibility			= myXML.getXMLNodeFromXMLFile(GlobalStuff.SettingsFile, "MainWindow", "StatusBar");
			if(statusBarVisibility == "ON")
			{
				statusBar.Visible							= true;
				mnuTopViewStatusBar.Checked					= true;
			}
			else
			{
				statusBar.Visible							= false;
				mnuTopViewStatusBar.Checked					= false;
			}

			// toolbar visibility
			string toolBarVisibility			= myXML.getXMLNodeFromXMLFile(GlobalStuff.SettingsFile, "MainWindow", "ToolBar");
			if(toolBarVisibility == "ON")
			{
				toolBarTop.Visible							= true;
				mnuTopViewToolBar.Checked					= true;
			}
			else
			{
				toolBarTop.Visible							= false;
				mnuTopViewToolBar.Checked					= false;
			}
		}

		/// <summary>
		/// saves the application settings
		/// </summary>
        private void saveApplicationSettings()
		{
			// Writes back what readApplicationSettings reads, taken from the controls' current
			// visibility rather than the menu check marks.
			if(statusBar.Visible)
			{
				myXML.setXMLNodeInXMLFile(GlobalStuff.SettingsFile, "MainWindow", "StatusBar", "ON");
			}
			else
			{
				myXML.setXMLNodeInXMLFile(GlobalStuff.SettingsFile, "MainWindow", "StatusBar", "OFF");
			}

			if(toolBarTop.Visible)
			{
				myXML.setXMLNodeInXMLFile(GlobalStuff.SettingsFile, "MainWindow", "ToolBar", "ON");
			}
			else
			{
				myXML.setXMLNodeInXMLFile(GlobalStuff.SettingsFile, "MainWindow", "ToolBar", "OFF");
			}

			if(panelBottomSearchAndBookmarks.Visible)
			{
				myXML.setXMLNodeInXMLFile(GlobalStuff.SettingsFile, "MainWindow", "SearchBookmarks", "ON");
			}
			else
			{
				myXML.setXMLNodeInXMLFile(GlobalStuff.SettingsFile, "MainWindow", "SearchBookmarks", "OFF");
			}

			if(panelCodeExplorer2.Visible)
			{
				myXML.setXMLNodeInXMLFile(GlobalStuff.SettingsFile, "MainWindow", "CodeExplorer", "ON");
			}
			else
			{
				myXML.setXMLNodeInXMLFile(GlobalStuff.SettingsFile, "MainWindow", "CodeExplorer", "OFF");
			}
			// Opacity is stored as a number such as 0.85. The View node stores 1 when the HTML tab
			// is showing and 0 otherwise.
			myXML.setXMLNodeInXMLFile(GlobalStuff.SettingsFile, "MainWindow", "Opacity", this.Opacity.ToString());
			if(tabCode.SelectedTab==tabHTML)
			{
				myXML.setXMLNodeInXMLFile(GlobalStuff.SettingsFile,"MainWindow", "View", "1");
			}
			else
			{
				myXML.setXMLNodeInXMLFile(GlobalStuff.SettingsFile,"MainWindow", "View", "0");
			}
		}
		#region Tree view code explorer events and methods

		private void treeViewCodeExplorer_AfterSelect_1(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			try
			{
				// Only nodes whose image index is not 3, the entry icon, are treated as categories
				// here.
				if(e.Node.ImageIndex != 3)
				{

					Cursor=Cursors.WaitCursor;
					TreeNode tempNode					= e.Node;

					// The current category is stored here.
					m_categoryID						= Convert.ToInt16(tempNode.Tag);
					// Selecting a category lists its entries in tvCode, then blanks and locks the
					// editor, since no entry is open yet.
					getCodesForCategory(m_categoryID);
					clearAllFields();
					disableInputControls();
					Cursor=Cursors.Arrow;
				}
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to select a item", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}		
		}

		private void treeViewCodeExplorer_AfterCollapse(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Collapsed categories show image 1 and expanded ones image 2. The selected node shows
			// image 0 through SelectedImageIndex.
			e.Node.ImageIndex					= 1;
		}

		private void treeViewCodeExplorer_AfterExpand(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			e.Node.ImageIndex					= 2;	
		}

		private void treeViewCodeExplorer_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
		{
			try
			{
				// Drags started inside the form carry a text payload from the ItemDrag handlers.
				// Any text drag is therefore accepted as a move, and everything else is refused.
				if(e.Data.GetDataPresent(DataFormats.Text))
				{
					e.Effect	= DragDropEffects.Move;
				}
				else
				{
					e.Effect	= DragDropEffects.None;
				}
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to drag and drop", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void treeViewCodeExplorer_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
		{
			try
			{
				// The drop point arrives in screen coordinates and is mapped into
				// treeViewCodeExplorer. The target is always looked up there, whichever tree
				// raised the event.
				Position.X					= e.X;
				Position.Y					= e.Y;
				Position					= treeViewCodeExplorer.PointToClient(Position);
				destinationNode				= treeViewCodeExplorer.GetNodeAt(Position);

				// Nothing happens when there is no target, when the target is the dragged node
				// itself, or when the dragged node is the root, whose Tag converts to 0.
				if(destinationNode != null && destinationNode != sourceNode && Convert.ToInt16(sourceNode.Tag) != 0) // not root node!
				{
					// Drag highlighting is undone on the target and the source before the move.
					destinationNode.BackColor	= originalNode.BackColor;
					destinationNode.ForeColor	= originalNode.ForeColor;
					sourceNode.ForeColor		= originalNode.ForeColor;

					int sourceNodeTag			= Convert.ToInt16(sourceNode.Tag);
					int	destinationNodeTag		= Convert.ToInt16(destinationNode.Tag);

					// edits the category, because the image selected is the folder, which means the user is attempting
					// to move a category though the tree! -- remember the image's index is 3, when the node has the code icons
					// in it! that's all it is nothing else!
					//
					// also does the chekc whether a parent node is being dragged and placed on the child of the parent node
					if(sourceNode.ImageIndex != 3)
					{
						// A category may move anywhere except onto one of its own descendants,
						// which isNodeChild detects by walking up from the target.
						if(!isNodeChild(destinationNode, sourceNode))
						{
							// The new parent is stored first. The node is then detached and
							// appended under the target with its subtree, and the target is
							// expanded to show it.
							editCodeCategory(sourceNodeTag, destinationNodeTag);
							sourceNode.Remove();
							destinationNode.Nodes.Add(sourceNode);
							destinationNode.Expand();
						}
						else
						{
							MessageBox.Show("You cannot move a parent category into its child", "Invalid Move", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
					}

					else
					{
						// An entry dragged from tvCode is moved to the target category. On success
						// its node leaves the list, since the entry no longer belongs to the
						// category shown.
						if(editCode(sourceNodeTag, destinationNodeTag))
						{
							tvCode.Nodes.Remove(sourceNode);
						}
					}

					treeViewCodeExplorer.Update();
				}
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to drag and drop", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		/// <summary>
		/// Shared by both trees. The first part scrolls whichever tree raised the event; the second
		/// highlights the target in treeViewCodeExplorer.
		/// </summary>
		private void treeViewCodeExplorer_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
		{
			TreeView sendingTreeView = sender as TreeView;

			System.Drawing.Point position	= sendingTreeView.PointToClient(new Point(e.X, e.Y));
			// currentHeight is the distance from the pointer to the tree's bottom edge. In a
			// 200-pixel tree, y 150 gives 50, in the lower half, so the next visible node is
			// scrolled into view. y 30 gives 170, so the previous node is. At exactly y 100,
			// neither happens.
			int currentHeight				= sendingTreeView.Height - position.Y;
			if (currentHeight < sendingTreeView.Height/2 && currentHeight > 0)
			{
				TreeNode currentNode = sendingTreeView.GetNodeAt(position.X, position.Y);
				if (currentNode != null && currentNode.NextVisibleNode != null)
				{
					currentNode.NextVisibleNode.EnsureVisible();
				}
			}
			
			if (currentHeight > sendingTreeView.Height/2 && currentHeight < sendingTreeView.Height) 
			{
				TreeNode currentNode			= sendingTreeView.GetNodeAt(position.X, position.Y);
				if (currentNode != null && currentNode.PrevVisibleNode != null)
				{
					currentNode.PrevVisibleNode.EnsureVisible();
				}
			}

			Position.X							= e.X;
			Position.Y							= e.Y;
			Position							= treeViewCodeExplorer.PointToClient(Position);
			// The highlight target is looked up in treeViewCodeExplorer, the same tree where
			// treeViewCodeExplorer_DragDrop finds the drop target.
			destinationNode						= treeViewCodeExplorer.GetNodeAt(Position);
			// The node under the pointer, if any, is highlighted. oldNode remembers it, so the
			// previous highlight can be reset on the next event.
			if(destinationNode != null)
				destinationNode.BackColor		= Color.CadetBlue;
			// The dragged node's text turns white for the whole drag; DragDrop restores it.
			sourceNode.ForeColor				= Color.White;

			if(oldNode != null && oldNode != destinationNode)
			{
				oldNode.BackColor				= originalNode.BackColor;
				oldNode.ForeColor				= originalNode.ForeColor;
			}

			oldNode								= destinationNode;
		}

		private void treeViewCodeExplorer_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
			try
			{
				// The payload is just the node's ToString text, which only serves to pass
				// DragEnter's text check. The drop acts on the sourceNode field recorded at
				// mouse-down. DoDragDrop blocks until the drag ends.
				string itemText					= e.Item.ToString();
				DoDragDrop(itemText, DragDropEffects.Move|DragDropEffects.Copy);
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to drag and drop", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void treeViewCodeExplorer_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				// Records the node under the pointer as the drag source on every press. GetNodeAt
				// returns null on empty space.
				sourceNode						= treeViewCodeExplorer.GetNodeAt(e.X, e.Y);
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to get selected item", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
	
		private void treeViewCodeExplorer_BeforeLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e)
		{
			beforeEditLabel					= e.Node.Text;
		}

		private void treeViewCodeExplorer_AfterLabelEdit(object sender, System.Windows.Forms.NodeLabelEditEventArgs e)
		{
			try
			{
				// e.Label is null when the edit is cancelled. Only a non-null title that differs
				// from the old one is written through editCodeCategory, with the node's Tag as the
				// id.
				afterEditLabel					= e.Label;

				if(afterEditLabel				!=  beforeEditLabel)
				{
					if(e.Label						!= null)
					{
						editCodeCategory(Convert.ToInt16(e.Node.Tag), e.Label);
					}
				}
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to edit category", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		#endregion

		private void treeViewCodeExplorer_MouseEnter(object sender, System.EventArgs e)
		{
			try
			{
				// Both trees share mnuTreeView. Entering this tree enables the category items and
				// disables the entry items; tvCode_MouseEnter does the reverse.
				mnuTreeViewAddCategory.Enabled			= true;
				mnuTreeViewDeleteCategory.Enabled		= true;
				mnuTreeViewEditCategory.Enabled			= true;
				mnuTreeViewDeleteCode.Enabled			= false;
				mnuTreeViewAddCode.Enabled				= false;
				mnuTreeViewAddBookmark.Enabled			= false;
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to initiate menu's", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void mnuTreeViewAddCategory_Click(object sender, System.EventArgs e)
		{
			try
			{
				TreeNode node						= new TreeNode();
				// The next category id is read before the insert and kept in the new node's Tag,
				// so the rename that follows addresses that id. The Tag is a long here, which
				// Convert.ToInt16 still accepts.
				long nextCategoryID					= objBusinessEngine.getNextCodeCategoryID();
				string textNew						= "New Category";

				node.Text							= textNew;
				node.Tag							= nextCategoryID;
				// With no category selected, SelectedNode is null and this line throws; the catch
				// reports that as a missing selection.
				addCategory(textNew, Convert.ToInt16(treeViewCodeExplorer.SelectedNode.Tag));

				treeViewCodeExplorer.SelectedNode.Nodes.Add(node);
				treeViewCodeExplorer.SelectedNode.Expand();
				// The new node is the last child. BeginEdit opens its label, so
				// treeViewCodeExplorer_AfterLabelEdit saves the title the user types.
				treeViewCodeExplorer.SelectedNode.LastNode.BeginEdit();
			}
			catch(Exception error)
			{
				MessageBox.Show("You must select a category first", "Select Category", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void mnulistViewAttachmentsAddFiles_Click(object sender, System.EventArgs e)
		{
			addAttachment();
		}

		private void mnulistViewAttachmentsDeleteFiles_Click(object sender, System.EventArgs e)
		{
			deleteAttachment();
		}

		private void mnuTopToolsPreferences_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The preferences dialog is modal. frmMain_Activated is called directly once it
				// returns, so changed settings apply straight away.
				myForms.frmPreferencesForm.ShowDialog();
				frmMain_Activated(this, EventArgs.Empty);
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to show preferences", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#region Menu Items (commands)
		private void mnuSyntaxEditorCut_Click(object sender, System.EventArgs e)
		{
			cut();
		}

		private void mnuSyntaxEditorPaste_Click(object sender, System.EventArgs e)
		{
			paste();
		}

		private void mnuSyntaxEditorCopy_Click(object sender, System.EventArgs e)
		{
			copy();
		}

		private void mnuSyntaxEditorClear_Click(object sender, System.EventArgs e)
		{
			// Clearing raises TextChanged, so an open existing entry is marked changed.
			rtxtSyntax.Clear();
		}

		private void mnuSyntaxEditorSelectAll_Click(object sender, System.EventArgs e)
		{
			selectAll();
		}

		private void mnuTopViewToolBar_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Toggles the main tool bar and keeps the menu check in step. The state is saved
				// at close by saveApplicationSettings.
				if(mnuTopViewToolBar.Checked)
				{
					mnuTopViewToolBar.Checked			= false;
					toolBarTop.Visible					= false;
				}

				else
				{
					mnuTopViewToolBar.Checked			= true;
					toolBarTop.Visible					= true;
				}
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to show toolbar", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void mnuTopViewStatusBar_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(mnuTopViewStatusBar.Checked)
				{
					mnuTopViewStatusBar.Checked			= false;
					statusBar.Visible					= false;
				}
				else
				{
					mnuTopViewStatusBar.Checked			= true;
					statusBar.Visible					= true;
				}
			}
			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to show status bar", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void mnuTopEditCut_Click(object sender, System.EventArgs e)
		{
			cut();
		}

		private void mnuTopEditCopy_Click(object sender, System.EventArgs e)
		{
			copy();
		}
	
		private void mnuTopEditPaste_Click(object sender, System.EventArgs e)
		{
			paste();
		}

		private void mnuTopEditSelectAll_Click(object sender, System.EventArgs e)
		{
			selectAll();
		}

		#endregion


		private void mnuTreeViewDeleteCode_Click(object sender, System.EventArgs e)
		{
			try
			{
				// With no entry selected, SelectedNode is null, and the resulting exception is
				// reported as a missing selection.
				deleteCode(Convert.ToInt16(tvCode.SelectedNode.Tag));
			}

			catch(Exception error)
			{
				MessageBox.Show("Select a code that you want to delete first", "Failed to delete code", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void mnuTreeViewDeleteCategory_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Deleting with the root selected passes 0, which deleteCodeCategory treats as
				// deleting everything.
				deleteCodeCategory(Convert.ToInt16(treeViewCodeExplorer.SelectedNode.Tag));
			}

			catch(Exception error)
			{
				MessageBox.Show("Select a category that you want to delete first", "Failed to delete category", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void mnuViewCodeExplorer_Click(object sender, System.EventArgs e)
		{
			showHideCodeExplorer();
		}

		#region Tree view code explorer events and methods

		private void mnulistViewAttachmentsClear_Click(object sender, System.EventArgs e)
		{
			// Only the list rows go; stored files and the paths queued in arrAttachments stay.
			listViewAttachments.Items.Clear();
		}

		private void mnuTreeViewAddBookmark_Click(object sender, System.EventArgs e)
		{
			try
			{
				addBookmark(Convert.ToInt16(tvCode.SelectedNode.Tag));
			}

			catch(Exception error)
			{
				MessageBox.Show("Select a code first", "Failed to add bookmark", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void mnuDeleteBookmark_Click(object sender, System.EventArgs e)
		{
			try
			{
				// listViewBookmarks allows only a single selection, so at most one bookmark is
				// deleted here: the stored bookmark first, then its row.
				foreach(ListViewItem bookmark in listViewBookmarks.SelectedItems)
				{
					deleteBookmark(Convert.ToInt16(bookmark.Tag));
					listViewBookmarks.Items.RemoveAt(bookmark.Index); // removes the item from its index!!
				}
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to delete bookmark", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void mnuHelpAbout_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Shown modeless, unlike the preferences dialog.
				myForms.frmAboutForm.Show();
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to show about", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void mnuViewSearchBookmarks_Click(object sender, System.EventArgs e)
		{
			try
			{
				if(mnuViewSearchBookmarks.Checked)
				{
					mnuViewSearchBookmarks.Checked		= false;
					panelBottomSearchAndBookmarks.Visible		= false;
				}
				else
				{
					mnuViewSearchBookmarks.Checked		= true;
					panelBottomSearchAndBookmarks.Visible		= true;
				}
			}
			
			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to show/hide search/bookmarks ", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void tvCode_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			try
			{
				// wanted this in the after label edit method but events were getting fired on edit which was
				// unrelateted to the particular event, in this case, of course has to be here!
				isCodeChanged();

				// The save prompt just above must come before m_codeID is replaced, because
				// saveCode edits whichever entry m_codeID names.
				m_codeID						= Convert.ToInt16(tvCode.SelectedNode.Tag);
				getCode(m_codeID);
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to get code", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void tvCode_AfterCollapse(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			// Entry nodes keep image 3 whether collapsed or expanded, because that index is what
			// marks them as entries.
			e.Node.ImageIndex					= 3;
		}

		private void tvCode_AfterExpand(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			e.Node.ImageIndex					= 3;
		}

		private void tvCode_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			try
			{
				// Entries are drag sources too. A node picked here and dropped on
				// treeViewCodeExplorer is moved by treeViewCodeExplorer_DragDrop.
				sourceNode						= tvCode.GetNodeAt(e.X, e.Y);
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to select code", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void tvCode_MouseEnter(object sender, System.EventArgs e)
		{
			try
			{
				mnuTreeViewAddCategory.Enabled			= false;
				mnuTreeViewDeleteCategory.Enabled		= false;
				mnuTreeViewEditCategory.Enabled			= false;
				mnuTreeViewDeleteCode.Enabled			= true;
				mnuTreeViewAddCode.Enabled				= true;
				mnuTreeViewAddBookmark.Enabled			= true;
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to initiate menu's", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void tvCode_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
		{
			try
			{
				string itemText					= e.Item.ToString();
				DoDragDrop(itemText, DragDropEffects.Move|DragDropEffects.Copy);
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to drag n drop", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		#endregion

		private void txtSearch_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			// Enter starts a search; Keys.Enter cast to char is the carriage return character.
			if(e.KeyChar == (char)Keys.Enter)
			{
				search();
			}
		}

		private void rtxtSyntax_Enter(object sender, System.EventArgs e)
		{
			enableToolbarButtons();
		}

		private void rtxtSyntax_Leave(object sender, System.EventArgs e)
		{
			disableToolbarButtons();
		}

		#region Author Events
		private void cboAuthors_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			// SelectionChangeCommitted fires only when the user picks an author. A programmatic
			// selection therefore does not mark the entry changed.
			getAuthorInformation();
			codeChanged();
		}

		private void rtxtSyntax_TextChanged(object sender, System.EventArgs e)
		{
		}

		#endregion

		#region Code Information 
		/// <summary>
		/// Each editable field reports through codeChanged, which ignores new entries and an empty
		/// editor.
		/// </summary>
		private void txtCodeTitle_TextChanged(object sender, System.EventArgs e)
		{
			codeChanged();
		}

		private void txtCodeVersion_TextChanged(object sender, System.EventArgs e)
		{
			codeChanged();
		}

		private void txtKeywords_TextChanged(object sender, System.EventArgs e)
		{
			codeChanged();
		}

		private void txtDescription_TextChanged(object sender, System.EventArgs e)
		{
			codeChanged();
		}

		private void rtxtCodeExample_TextChanged(object sender, System.EventArgs e)
		{
			codeChanged();
		}
		#endregion

		private void picCloseCodeExplorer_Click(object sender, System.EventArgs e)
		{
			showHideCodeExplorer();
		}

		private void toolBarCodeExplorer_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{

			try
			{
				// The selected category's id is read before either button is checked. With nothing
				// selected, both buttons end in the outer catch's message.
				int catID			= Convert.ToInt16(treeViewCodeExplorer.SelectedNode.Tag);

				if(e.Button == toolBarCategoryDelete)
				{
					deleteCodeCategory(catID);
				}

				else if(e.Button			 == toolBarCategoryNew)
				{
					try
					{
						// Same steps as mnuTreeViewAddCategory_Click: reserve the next id, insert
						// under the selected category, then open the new node's label for
						// renaming.
						TreeNode node						= new TreeNode();
						long nextCategoryID					= objBusinessEngine.getNextCodeCategoryID();
						string textNew						= "New Category";

						node.Text							= textNew;
						node.Tag							= nextCategoryID;
						addCategory(textNew, Convert.ToInt16(treeViewCodeExplorer.SelectedNode.Tag));

						treeViewCodeExplorer.SelectedNode.Nodes.Add(node);
						treeViewCodeExplorer.SelectedNode.Expand();
						treeViewCodeExplorer.SelectedNode.LastNode.BeginEdit();
					}
					catch(Exception error)
					{
						MessageBox.Show("You must select a category first", "Select Category", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
			
			catch(Exception error)
			{
				MessageBox.Show("You must select a category first", "Select Category", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void cmdAddAttachment_Click(object sender, System.EventArgs e)
		{
			addAttachment();
		}

		private void cmdDeleteFile_Click(object sender, System.EventArgs e)
		{
			deleteAttachment();
		}

		private void toolBarTop_ButtonClick(object sender, System.Windows.Forms.ToolBarButtonClickEventArgs e)
		{
			try
			{
				// Buttons are dispatched by their position in toolBarTop.Buttons, not by
				// reference. Adding, removing or reordering buttons in InitializeComponent
				// therefore shifts every case. Index 9 is the hidden button labelled Dialog.
				int index			= toolBarTop.Buttons.IndexOf(e.Button);
				string filePath	= "";
				switch(index)
				{
					case 0:	// new
						newCode();
						break;
					case 1: // save
						saveCode();
						break;
					case 2:	// cut
						cut();
						break;
					case 3: // copy
						copy();
						break;
					case 4: // paste
						paste();
						break;
					case 5: // undo
						// Undo and redo act on the editor's own history and do nothing when there
						// is nothing to undo or redo.
						if(rtxtSyntax.CanUndo)
						{
							rtxtSyntax.Undo();
						}
						break;
					case 6: // redo
						if(rtxtSyntax.CanRedo)
						{
							rtxtSyntax.Redo();
							rtxtSyntax.Invalidate();
						}
						break;
					case 9:	// preferences
						// Index 9 opens preferences, then reapplies settings the same way
						// mnuTopToolsPreferences_Click does.
						myForms.frmPreferencesForm.ShowDialog();
						frmMain_Activated(this, EventArgs.Empty);
						break;
					case 10: // delete
						// Delete removes the entry selected in tvCode without asking first.
						if(tvCode.SelectedNode != null)
						{
							deleteCode(Convert.ToInt16(tvCode.SelectedNode.Tag));
						}
						else
						{
							MessageBox.Show("Select a code you want to delete", "No Code Selected", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
						break;
					case 11: // show/hide code explorer
						showHideCodeExplorer();
						break;
					case 12:
						try
						{
						// Export to HTML always uses the C# syntax file, which is why the user is
						// asked to confirm first.
						DialogResult result = MessageBox.Show("This feature works only for c# at this moment, continue?", "Import To HTML", MessageBoxButtons.YesNo,MessageBoxIcon.Question);
							if(result == DialogResult.Yes)
							{
								BrowseForFolder dlg = new BrowseForFolder();
								filePath = dlg.Show();
								// A cancelled folder dialog exports nothing.
								if(filePath == "")
									break;
								Parser.ExportToHTML.exportToHTML(this.rtxtSyntax.Text, Application.StartupPath + "\\Syntax Files\\csharp.xml",filePath);
								MessageBox.Show("Export successful, the name of the file is htmlVersion.htm", "Export Successful", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
						}
						catch(Exception error)
						{
							
							// Any error from the dialog or the export is reported with this
							// message.
							MessageBox.Show("You must select a code before you can export to html", "Select Code First", MessageBoxButtons.OK, MessageBoxIcon.Error);
						}
						break;
					case 7:	// left indentation of text
						// Indenting rewrites every line of the editor, not only the selection.
						// Replacing Text raises TextChanged, so an open entry becomes changed.
						rtxtSyntax.Text				= indentTextLeft(rtxtSyntax.Lines);
						break;
					case 8:	// right indentation of text
						rtxtSyntax.Text				= indentTextRight(rtxtSyntax.Lines);
						break;
					case 13: // export to xml
						saveToXML();
						break;
					case 14: // import from xml
						importFromXML();
						break;
					case 15: // opacity--
						// Clicks are refused once opacity is 0.50 or less; otherwise it drops by
						// 0.05, so 0.80 becomes 0.75.
						if(this.Opacity <= 0.50)
						{
							MessageBox.Show("What you trying to do, hide the application? you can't do it sorry", "Opacity minimum value reached", MessageBoxButtons.OK, MessageBoxIcon.Warning);
						}
						else
						{
							this.Opacity			-= 0.05;
						}
						break;
					case 16: // opacity++
						// Form.Opacity caps values above 1.0 at 1.0, so repeated clicks stop at
						// fully opaque.
						this.Opacity			+= 0.05;
						break;
					case 17:
						{
							// The help file is opened through the shell, which starts whichever
							// program is registered for .chm files.
							string helpFilePath = GlobalStuff.ProgramDirectory + "\\iCodeLibrary.chm";
							
							System.Diagnostics.Process.Start(helpFilePath);
						}
						break;

				}
			}
			
			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Toolbar Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void listViewBookmarks_DoubleClick(object sender, System.EventArgs e)
		{
			try
			{
				// With nothing selected, SelectedItems[0] throws and the catch shows the error.
				// getCode sets m_codeID from the loaded row.
				getCode(Convert.ToInt16(listViewBookmarks.SelectedItems[0].Tag));
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to getting bookmarks", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void chkCode_Click(object sender, System.EventArgs e)
		{
			// Each check box click saves all four search settings at once.
			saveSearchSettings();
		}

		private void chkKeywords_Click(object sender, System.EventArgs e)
		{
			saveSearchSettings();
		}

		private void chkCodeTitle_Click(object sender, System.EventArgs e)
		{
			saveSearchSettings();
		}

		private void chkDescription_Click(object sender, System.EventArgs e)
		{
			saveSearchSettings();
		}

		private void cboAuthors_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// This event also fires during data binding and programmatic selection. Author details
			// are filled only while an entry is new or open.
			if(m_isNewCode || m_isEditCode)
			{
				getAuthorInformation();
			}
		}

		private void frmMain_Closing(object sender, System.ComponentModel.CancelEventArgs e)
		{
			// The save prompt's result is ignored here and Cancel is never set, so closing always
			// goes ahead after the prompt.
			isCodeChanged();
			saveSearchSettings();
			saveApplicationSettings();

			// Application.Exit also closes any open secondary forms. It raises Closing on this form
			// again, so the handler comes off first and the exit does not run back into it.
			this.Closing -= new System.ComponentModel.CancelEventHandler(this.frmMain_Closing);
			Application.Exit();
		}

		private void listViewSearch_DoubleClick(object sender, System.EventArgs e)
		{
			try
			{
				// Only the first selected row is opened. m_codeID is set here and again inside
				// getCode.
				if(listViewSearch.SelectedItems.Count != 0)
				{
					ListViewItem item	= listViewSearch.SelectedItems[0];
					int rowCodeID		= Convert.ToInt16(item.Tag);
					m_codeID			= rowCodeID;
					getCode(rowCodeID);
				}
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to get code", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}


		private void frmMain_Activated(object sender, System.EventArgs e)
		{
			try
			{
				// The preferences dialog sets this flag, and the form re-reads its settings and
				// authors when it regains focus or the dialog returns.
				if(GlobalStuff.IsSettingChanged)
				{
					// Settings are reapplied, and loadAuthors reselects the default author from
					// the settings file before the flag is cleared.
					loadApplicationSettings();
					int defaultAuthorID		= Convert.ToInt16(myXML.getXMLNodeFromXMLFile(GlobalStuff.SettingsFile, "Author", "DefaultAuthorID"));
					loadAuthors();

					GlobalStuff.IsSettingChanged	= false;
				}
			}

			catch(Exception error)
			{
				MessageBox.Show(error.Message, "Failed to activate the program properly", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// this method saves the file to a physical location and enables the user to select the loaction
		/// in which the file will be stored
		/// </summary>
		private void mnulistViewAttachmentsSaveFiles_Click(object sender, System.EventArgs e)
		{
			// Only an existing entry has stored files to copy, so nothing happens for a new one.
			if(m_isEditCode)
			{
				BrowseForFolder dlg = new BrowseForFolder();

				try
				{
					string dialogFilePath		= dlg.Show();
					if(dialogFilePath == "")
						return;

					// don't care about whats in the tvcode's selected node because this method
					// handles only edits
					
					foreach(ListViewItem item in listViewAttachments.SelectedItems)
					{
						// Files are read from the folder of the open entry.
						FileInfo file	= new FileInfo(GlobalStuff.AttachmentsDirectory + "\\" + m_codeID + "\\" + item.Text);
						// Each selected file is copied from the entry's folder to the chosen path
						// plus its name, replacing any file already there.
						file.CopyTo(dialogFilePath + item.Text, true);
					}
				}
				
				catch(Exception error)
				{
					MessageBox.Show(error.Message, "Failed to save attachments", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}

			}
		}

		private void listViewAttachments_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Runs on every mouse press in the list, so the context menu's items reflect the
			// selection at that moment.
			int scount					= listViewAttachments.SelectedItems.Count;
			int icount					= listViewAttachments.Items.Count;

			// For an existing entry, Save As needs a selection, Add is always available, and Clear
			// All is disabled.
			if(m_isEditCode)
			{
				if(scount > 0)
				{
					mnulistViewAttachmentsSaveFiles.Enabled			= true;
				}
				else
				{
					mnulistViewAttachmentsSaveFiles.Enabled			= false;				
				}
				mnulistViewAttachmentsClear.Enabled					= false;
				mnulistViewAttachmentsAddFiles.Enabled				= true;
			}

			else
			{
				// Otherwise Add is enabled for a new entry, and Save As and Clear All switch on
				// only when something is selected.
				if(m_isNewCode)
				{
					mnulistViewAttachmentsAddFiles.Enabled			= true;				
				}
				if(scount > 0)
				{
					mnulistViewAttachmentsSaveFiles.Enabled			= true;
					mnulistViewAttachmentsClear.Enabled				= true;
				}
			}

			// Select All is enabled only when some row is unselected. Three rows with all three
			// selected disables it, and so does an empty list.
			if(scount != icount)
			{
				mnulistViewAttachmentsSelectAll.Enabled				= true;
			}
			else
			{
				mnulistViewAttachmentsSelectAll.Enabled				= false;
			}

			if(scount > 0)
			{
				mnulistViewAttachmentsDeleteFiles.Enabled			= true;
			}
			else
			{
				mnulistViewAttachmentsDeleteFiles.Enabled			= false;
			}
		}

		private void mnulistViewAttachmentsSelectAll_Click(object sender, System.EventArgs e)
		{
			for(int counter= 0; counter < listViewAttachments.Items.Count; counter++)
			{
				listViewAttachments.Items[counter].Selected		= true;
			}
		}

		private void mnuFileExit_Click(object sender, System.EventArgs e)
		{
			// Close raises Closing, so exiting goes through the save prompt and the settings write
			// in frmMain_Closing.
			this.Close();
		}

		private void tabCodeInfo_Click(object sender, System.EventArgs e)
		{
		
		}

		private void treeViewCodeExplorer_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{

		}

		private void treeViewCodeExplorer_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Pressing Delete on a category reuses the context-menu handler, including its root
			// case, which deletes everything.
			if(e.KeyCode == Keys.Delete)
			{
				mnuTreeViewDeleteCategory_Click(sender, e);
			}

		}

		private void tvCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Pressing Delete on an entry reuses the context-menu delete, which needs a selected
			// entry.
			if(e.KeyCode == Keys.Delete)
			{
				mnuTreeViewDeleteCode_Click(sender, e);
			}
		}


		/// <summary>
		/// clears all fields and sets all the state variables to false if there is only one instance of
		/// modification or addition of new data!
		/// </summary>
		private void clearAllFields()
		{
			// Blanking the fields raises TextChanged, so codeChanged may set m_isCodeChanged. The
			// flags are reset only at the end, so that change is discarded.
			rtxtSyntax.Text				= "";
			rtxtCodeExample.Text		= "";
			txtDescription.Text			= "";
			txtCodeTitle.Text			= "";
			txtKeywords.Text			= "";
			txtDescription.Text			= "";
			txtCodeVersion.Text			= "";
			// Navigate's optional arguments are passed by reference, so they must be object
			// variables.
			object o					= 0;
			object s					= "";
			String cPath				= Application.StartupPath + "\\blank.htm";
			// The HTML view is reset to blank.htm from the startup folder.
			axHTML.Navigate(cPath, ref o, ref s, ref s, ref s);
			axHTML.Refresh();
			listViewAttachments.Items.Clear();

			m_isNewCode					= false;
			m_isCodeChanged				= false;
			m_isEditCode				= false;
		}

		private void mnuToolsExportToXML_Click(object sender, System.EventArgs e)
		{
			this.saveToXML();
		}

		private void mnuToolsImportFromXML_Click(object sender, System.EventArgs e)
		{
			this.importFromXML();
		}

		private void saveToXML()
		{
			// The export form receives the current field values, not the stored record, so unsaved
			// edits are exported too. The last argument is passed as null.
			frmExportToXML frmEXML		= new frmExportToXML(this.txtCodeTitle.Text,
				this.txtCodeVersion.Text, this.txtName.Text, this.txtEmail.Text,
				this.txtHomepage.Text, this.rtxtSyntax.Text, this.txtKeywords.Text,
				this.txtDescription.Text, this.rtxtCodeExample.Text, null);
			frmEXML.ShowDialog();
		}

		private void importFromXML()
		{
			OpenFileDialog of		= new OpenFileDialog();
			of.Filter				= "XML Files (*.xml)|*.xml";
			of.Multiselect			= false;
			of.Title				= "Select File to import";
			// Cancelling the file dialog leaves the editor untouched.
			if(of.ShowDialog() != DialogResult.OK)
				return;
			ImportFromXML fromXML	= new ImportFromXML(of.FileName);
			// newCode clears the editor and marks the entry as new first. The imported values then
			// form an unsaved entry, which Save adds under the selected category.
			this.newCode();
			this.rtxtSyntax.Text	= fromXML.getCodeSnippet();
			this.txtCodeTitle.Text	= fromXML.getCodeTitle();
			this.txtCodeVersion.Text= fromXML.getCodeVersion();
			this.txtKeywords.Text	= fromXML.getKeywords();
			this.txtDescription.Text= fromXML.getDescription();
			this.rtxtCodeExample.Text=fromXML.getCodeExample();
		}

		/// <summary>
		/// Turns on every editor command in both the tool bar and the Edit menu;
		/// disableToolbarButtons below is its exact inverse.
		/// </summary>
		private void enableToolbarButtons()
		{
			toolBarButtonCopy.Enabled			= true;
			toolBarButtonPaste.Enabled			= true;
			toolBarButtonCut.Enabled			= true;
			toolBarButtonUndo.Enabled			= true;
			toolBarButtonRedo.Enabled			= true;
			toolBarButtonIndentLeft.Enabled		= true;
			toolBarButtonIndentRight.Enabled	= true;
			mnuTopEditCut.Enabled				= true;
			mnuTopEditCopy.Enabled				= true;
			mnuTopEditPaste.Enabled				= true;
			mnuTopEditUndo.Enabled				= true;
			mnuTopEditRedo.Enabled				= true;
			mnuTopEditSelectAll.Enabled			= true;
		}

		private void disableToolbarButtons()
		{
			toolBarButtonCopy.Enabled			= false;
			toolBarButtonPaste.Enabled			= false;
			toolBarButtonCut.Enabled			= false;
			toolBarButtonUndo.Enabled			= false;
			toolBarButtonRedo.Enabled			= false;
			toolBarButtonIndentLeft.Enabled		= false;
			toolBarButtonIndentRight.Enabled	= false;
			mnuTopEditCut.Enabled				= false;
			mnuTopEditCopy.Enabled				= false;
			mnuTopEditPaste.Enabled				= false;
			mnuTopEditUndo.Enabled				= false;
			mnuTopEditRedo.Enabled				= false;
			mnuTopEditSelectAll.Enabled			= false;
		}

		/// <summary>
		/// enabling output of toolbar buttons and menu events, to enable undo and redo which only works
		/// when the syntax edit window is in focus!
		/// </summary>
		private void rtxtSyntax_Enter_1(object sender, System.EventArgs e)
		{
			enableToolbarButtons();
		}

		/// <summary>
		/// disabling certain toolbar buttons and menus! A click on the top tool bar takes the focus
		/// first under Mono, so they stay enabled for that click until the tool bar is left too
		/// </summary>
		private void rtxtSyntax_Leave_1(object sender, System.EventArgs e)
		{
			if(this.ActiveControl != toolBarTop)
				disableToolbarButtons();
		}

		/// <summary>
		/// adds a new code through the tree view code explorer right click context menu
		/// </summary>
		private void mnuTreeViewAddCode_Click(object sender, System.EventArgs e)
		{
			newCode();
		}

		private void tabCodeExplorer_Click(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// disables and enables the toolbar for the codde explorer depending on which tab is visible
		/// the code explorer treeview or the search items
		/// </summary>
		private void tabCodeExplorer_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// The category tool bar works only on the Code tab and is disabled on the Search tab.
			if(tabCodeExplorer.SelectedTab == tabCodeExplorerCode)
			{
				panelCodeExplorerToolBar.Enabled		= true;
			}
			else
			{
				panelCodeExplorerToolBar.Enabled		= false;
			}
		}

		/// <summary>
		/// disabled xml functionality for export to xml and import from xml
		/// </summary>
		private void disableXMLFunctionality()
		{
			mnuToolsExportToXML.Enabled			= false;
			mnuToolsImportFromXML.Enabled		= false;
			toolBarButtonImportFromXML.Enabled	= false;
			toolBarButtonExportToXML.Enabled	= false;
		}

		/// <summary>
		/// enables xml functionality to reenable the import and export functionality
		/// </summary>
		private void enableXMLFunctionality()
		{
			// Enabled once an entry is opened or saved, and disabled again when that entry or its
			// category is deleted.
			mnuToolsExportToXML.Enabled			= true;
			mnuToolsImportFromXML.Enabled		= true;
			toolBarButtonImportFromXML.Enabled	= true;
			toolBarButtonExportToXML.Enabled	= true;
		}

		private void enableInputControls()
		{
			rtxtSyntax.Enabled					= true;
			txtCodeTitle.Enabled				= true;
			txtCodeVersion.Enabled				= true;
			cboAuthors.Enabled					= true;
			txtKeywords.Enabled					= true;
			txtDescription.Enabled				= true;
			rtxtCodeExample.Enabled				= true;
			listViewAttachments.Enabled			= true;
		}

		/// <summary>
		/// Locks every entry field, attachments included, while no entry is open;
		/// enableInputControls above is the inverse.
		/// </summary>
		private void disableInputControls()
		{
			rtxtSyntax.Enabled					= false;
			txtCodeTitle.Enabled				= false;
			txtCodeVersion.Enabled				= false;
			cboAuthors.Enabled					= false;
			txtKeywords.Enabled					= false;
			txtDescription.Enabled				= false;
			rtxtCodeExample.Enabled				= false;
			listViewAttachments.Enabled			= false;
		}
		private void loadHTMLVersion()
		{
			FileInfo htmlOld					= new FileInfo("htmlVersion.html");
			if(htmlOld.Exists)
			{
				htmlOld.Delete();
			}
			// The current editor text is exported with the C# syntax file and an empty folder
			// argument. The browser then loads htmlVersion.htm from the startup folder.
			Parser.ExportToHTML.exportToHTML(rtxtSyntax.Text, Application.StartupPath + "\\Syntax Files\\csharp.xml","");
			object o							= 0;
			object s							= "";
			String cPath						= Application.StartupPath + "\\htmlVersion.htm";
			axHTML.Navigate(cPath, ref o, ref s, ref s, ref s);
			axHTML.Refresh();
		}

		private void tabCode_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			// The HTML view is regenerated each time its tab is shown, so it reflects unsaved
			// editor text.
			if(tabCode.SelectedTab==tabHTML)
			{
				loadHTMLVersion();
			}
		}

		private void rtxtSyntax_TextChanged_1(object sender, System.EventArgs e)
		{
			
			// Every edit marks an open entry changed and turns the whole editor text IndianRed.
			codeChanged();
			this.rtxtSyntax.ForeColor = Color.IndianRed;
			
		}

		private void mnuTreeViewEditCategory_Click(object sender, System.EventArgs e)
		{
			try
			{
				// With nothing selected, tn is null and the Tag read throws, which the catch
				// reports.
				TreeNode tn				= treeViewCodeExplorer.SelectedNode;
				int categoryID		= Convert.ToInt16(tn.Tag);

				// The root's Tag converts to 0, so the root cannot be renamed. For any other
				// category, BeginEdit hands the new title to treeViewCodeExplorer_AfterLabelEdit.
				if(categoryID>0)
				{
					tn.BeginEdit();
				}
				else
				{
					MessageBox.Show("You cannot edit the root category title", "Edit Category Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
				}
			}

			catch(Exception error)
			{
				MessageBox.Show("You must select a category that you can edit", "Edit Category Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}

		private void mnuHelpHelp_Click(object sender, System.EventArgs e)
		{
			string helpFilePath = GlobalStuff.ProgramDirectory + "\\iCodeLibrary.chm";
							
			System.Diagnostics.Process.Start(helpFilePath);
		}

		/// <summary>
		/// this method compacts an access 2000 database
		/// </summary>
		/// <param name="dbDirectory">the directory in which the database exists</param>
		/// <param name="dbFile">name of the database file</param>
		public void compactAccess2000DB(string dbDirectory, string dbFile)
		{
			try
			{
				// The caller passes the database folder and the file name separately. Success
				// shows a message; a false result shows nothing.
				CompactDB cDb	= new CompactDB();
				if(cDb.CompactDBAccess2000(dbDirectory, dbFile))
					MessageBox.Show("Compacting the database complete", "Compacting complete", MessageBoxButtons.OK, MessageBoxIcon.Information);
			}

			catch(Exception error)
			{
				MessageBox.Show("Failed to compact the database", "Compacting failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
			}
		}
		/// <summary>
		/// compacts and repairs the database
		/// </summary>
		private void mnuToolsCompactDB_Click(object sender, System.EventArgs e)
		{
			compactAccess2000DB(GlobalStuff.ProgramDirectory + "\\DB\\","iCodeLibrary.MDB");
		}
	}
}
