using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.IO;

namespace iCode_Library.NET
{
	/// <summary>
	/// Sits between the forms and the data classes. It escapes text, validates input and shows
	/// every confirmation and error message, while CodeEngine and Author only run the SQL.
	/// </summary>
	public class BusinessEngine
	{
		#region Objects
		private Author objAuthor;
		private CodeEngine objCodeEngine;
		#endregion

		#region Constructor
		/// <summary>
		/// Instantiated objects from the class
		/// </summary>
		public BusinessEngine()
		{
			objAuthor = new Author();
			objCodeEngine = new CodeEngine();			
		}
		#endregion

		#region Code-Centric Interactions with Code Engine
		/// <summary>
		/// Gets the code for selected code category
		/// </summary>
		/// <param name="codeID"></param>
		/// <returns>a dataset of all the code for selected category</returns>
		public DataSet getCode(int codeID)
		{
			return objCodeEngine.getCode(codeID);
		}

		/// <summary>
		/// Gets the categories for specified category
		/// </summary>
		/// <param name="parentCategoryID"></param>
		/// <returns>a dataset of all the categories under a specified category</returns>
		public DataSet getSubCategories(int parentCategoryID)
		{
			try
			{
				// Null is returned when the query throws.
				DataSet ds = objCodeEngine.getSubCategories(parentCategoryID);
				
				return ds;
			}
			catch(Exception x)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets all available languages
		/// </summary>
		/// <returns>a dataset of all the languages in the system</returns>
		public DataSet getAllLanguages()
		{
			try
			{
				DataSet ds = objCodeEngine.getAllLanguages();

				return ds;
			}
			catch(Exception err)
			{
				return null;
			}
		}


		/// <summary>
		/// Gets the categories for specified language
		/// </summary>
		/// <param name="LanguageID"></param>
		/// <returns>a dataset containing all the top level categories for a specified language</returns>
		public DataSet getAllTopCodeCategories(int LanguageID)
		{
			try
			{
				DataSet ds = objCodeEngine.getAllTopCodeCategories(LanguageID);

				return ds;
			}
			catch(Exception err)
			{
				return null;
			}
		}

		/// <summary>
		/// Gets all available codes for the specified category
		/// </summary>
		/// <param name="categoryID"></param>
		/// <returns>a dataset containing all codes for the specified category</returns>
		public DataSet getAllCodes(int categoryID)
		{
			try
			{
				DataSet ds = objCodeEngine.getCodesForCategory(categoryID);

				return ds;
			}
			catch(Exception x)
			{
				// Unlike the other getters here, this one reports a failure to the user before it
				// returns null.
				MessageBox.Show(x.Message, "Failed retrieving code list", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return null;
			}
		}

		/// <summary> 
		/// Valides the data to make sure it should be added to the database
		/// </summary>
		/// <param name="codeTitle"></param>
		/// <param name="codeVersion"></param>
		/// <param name="categoryID"></param>
		/// <param name="authorID"></param>
		/// <returns>true if data is valid, otherwise false</returns>
		public bool isCodeDataValid(string codeTitle, double codeVersion, int categoryID, int authorID)
		{
			// Category 0 is the root, and getAllLanguages treats rows whose parent is 0 as
			// languages, so code may not be filed there.
			if((categoryID) <= 0)
			{
				MessageBox.Show("You cannot add code to the root element, please select another category", "Root element cant contain code", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
				
			// A version of exactly 0 counts as "not entered", so 0.0 cannot be stored as a real
			// version.
			if(codeTitle == "" || codeVersion == 0 || authorID <= 0)
			{
				MessageBox.Show("You must have the following selected/entered:\nA category selected\nCode title entered\nCode version entered\nAuthor selected", "Data not complete", MessageBoxButtons.OK, MessageBoxIcon.Warning);
				return false;
			}

			return true;
		}


		/// <summary>
		/// Adds a new piece of code to the database
		/// </summary>
		/// <param name="categoryID"></param>
		/// <param name="codeTitle"></param>
		/// <param name="code"></param>
		/// <param name="createdDate"></param>
		/// <param name="codeExample"></param>
		/// <param name="codeVersion"></param>
		/// <param name="authorID"></param>
		/// <param name="description"></param>
		/// <param name="keywords"></param>
		public bool addCode(int codeID, int categoryID, string codeTitle, string code, string createdDate, string codeExample, double codeVersion, int authorID, string description, string keywords)
		{
            // Every text field is quote-doubled here because CodeEngine.addCode concatenates
            // values without escaping. Callers must not escape them a second time.
            codeTitle = parseSQL(codeTitle);
			code = parseSQL(code);
			createdDate = parseSQL(createdDate);
			codeExample = parseSQL(codeExample);
			description = parseSQL(description);
			keywords = parseSQL(keywords);
						
			
			// The code ID is supplied by the caller, usually from getNextCodeID. It is not
			// generated by the database.
			if(objCodeEngine.addCode(codeID, categoryID, codeTitle, code, createdDate, codeExample, codeVersion, authorID, description, keywords))
			{	
				MessageBox.Show("Code was added successfuly", "Code Added", MessageBoxButtons.OK, MessageBoxIcon.Information);
				return true;
			}
			else
			{
				MessageBox.Show("Failed to add code, make sure database is not corrupt or read-only", "Failed", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

		}

		/// <summary>
		/// Modifies selected piece of code
		/// NOTE: NOT IMPLEMENTED
		/// </summary>
		/// <param name="codeID"></param>
		/// <param name="categoryID"></param>
		/// <param name="codeTitle"></param>
		/// <param name="code"></param>
		/// <param name="createdDate"></param>
		/// <param name="attachments"></param>
		/// <param name="codeExample"></param>
		/// <param name="codeVersion"></param>
		/// <param name="authorID"></param>
		/// <param name="description"></param>
		/// <param name="keywords"></param>
		public void modifyCode(int codeID, int categoryID, string codeTitle, string code, string createdDate, string[] attachments, string codeExample, double codeVersion, int authorID, string description, string[] keywords)
		{
			
		}

		/// <summary>
		/// Delete selected code
		/// </summary>
		/// <param name="codeID"></param>
		/// <returns>true if code was sucesfully deletedm false otherwise</returns>
		public bool deleteCode(int codeID)
		{
			if(MessageBox.Show("Are you sure you want to delete this code?", "Delete Code?",MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				if(objCodeEngine.deleteCode(codeID))
					return true;
				else
				{
					MessageBox.Show("Could not delete selected code, make sure database is not corrupt or read-only", "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return false;
				}
			}
			else
			{
				return false;
			}
		}


		/// <summary>
		/// Adds a new code category to the database
		/// </summary>
		/// <param name="parentID"></param>
		/// <param name="title"></param>
		/// <param name="syntaxFile"></param>
		public bool addCodeCategory(int parentID, string title, string syntaxFile)
		{
			// Both fields must be non-empty. A null title or syntaxFile throws here instead of
			// showing the message.
			if(title.Equals("") || syntaxFile.Equals(""))
			{
				MessageBox.Show("You must provide the title and syntax file for category you are trying to create", "Missing Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			
			title = parseSQL(title);
			syntaxFile = parseSQL(syntaxFile);

			if(objCodeEngine.addCodeCategory(parentID, title, syntaxFile) == false)
			{
				MessageBox.Show("Could not add the category, make sure database is not corrupt or read-only", "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Adds new code category with only title and parentID (no Syntax File)
		/// </summary>
		/// <param name="parentID"></param>
		/// <param name="title"></param>
		/// <returns>true if category was added, false otherwise</returns>
		public bool addCodeCategory(int parentID, string title)
		{
			if(title.Equals(""))
			{
				MessageBox.Show("You must provide the title  for category you are trying to create", "Missing Data", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			
			title = parseSQL(title);
			// The ID is taken as the highest existing ID plus one. If the lookup fails, this
			// becomes 0, the root ID.
			int codeCategoryID = getNextCodeCategoryID();
			if(objCodeEngine.addCodeCategory(codeCategoryID, parentID, title) == false)
			{
				MessageBox.Show("Could not add the category, make sure database is not corrupt or read-only", "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}

			return true;
		}

		/// <summary>
		/// Edits selected category
		/// </summary>
		/// <param name="categoryID"></param>
		/// <param name="parentID"></param>
		public void editCodeCategory(int categoryID, int parentID)
		{	
			if(objCodeEngine.editCodeCategory(categoryID,parentID) == false)
				MessageBox.Show("Category could not be moved, please make sure database is not corrupt or read-only", "Database Access Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
			
		}

		/// <summary>
		/// Edits selected category
		/// </summary>
		/// <param name="categoryID"></param>
		/// <param name="title"></param>
		public void editCodeCategory(int categoryID, string title)
		{
			// The title must be escaped here because CodeEngine.editCodeCategory embeds it
			// unescaped.
			title = parseSQL(title);

			if(objCodeEngine.editCodeCategory(categoryID,title) == false)
				MessageBox.Show("Category could not be edited, please make sure database is not corrupt", "Database Access Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}

		/// <summary>
		/// Edits selected code
		/// </summary>
		/// <param name="codeID"></param>
		/// <param name="parentID"></param>
		public bool editCode(int codeID, int parentID)
		{
			// Only exactly 0 is refused, while isCodeDataValid refuses any value of 0 or below.
			if(parentID == 0)
			{
				MessageBox.Show("You cannot move code into root element", "Root element may not contain code", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}


			if(objCodeEngine.editCode(codeID, parentID) == false)
			{
				MessageBox.Show("Code could not be edited, please make sure database is not corrupt", "Database Access Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
				return false;
			}
			
			return true;
		}

		/// <summary>
		/// Edits selected code
		/// </summary>
		/// <param name="codeID"></param>
		/// <param name="codeTitle"></param>
		/// <param name="code"></param>
		/// <param name="codeExample"></param>
		/// <param name="codeVersion"></param>
		/// <param name="authorID"></param>
		/// <param name="description"></param>
		/// <param name="keywords"></param>
		public void editCode(int codeID, string codeTitle, string code, string codeExample, double codeVersion, int authorID, string description, string keywords)
		{
			// createdDate is not part of an edit, so the stored creation date is kept.
			codeTitle = parseSQL(codeTitle);
			code = parseSQL(code);
			codeExample = parseSQL(codeExample);
			description = parseSQL(description);
			keywords = parseSQL(keywords);

			if(objCodeEngine.editCode(codeID, codeTitle, code, codeExample, codeVersion,authorID, description, keywords) == false)
				MessageBox.Show("Code could not be edited, please make sure database is not corrupt or read-only", "Database Access Denied", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}


		/// <summary>
		/// Delete selected category
		/// </summary>
		/// <param name="categoryID"></param>
		/// <returns>true if category is deleted successfuly, false otherwise</returns>
		public bool deleteCodeCategory(int categoryID)
		{
			try
			{
				if(MessageBox.Show("Are you sure you want to delete selected category?", "Delete Category?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					// CodeEngine deletes the category's code, attachment folders and subcategories
					// recursively.
					if(objCodeEngine.deleteCodeCategory(categoryID))
						return true;
					else
					{
						MessageBox.Show("Could not delete selected category, make sure database is not corrupt or read-only", "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			catch(Exception x)
			{
				MessageBox.Show(x.Message);
				return false;
			}
		}

		/// <summary>
		/// Delete all the codes from the database with all the files present in the attachemnt folder
		/// </summary>
		/// <returns>true if directories are deletesuccessfuly, false otherwise</returns>
		public bool deleteAllCodesAndDirectories()
		{
			try
			{
				// The confirmation guards a full wipe of all Code and Categories rows and every
				// attachment subfolder.
				if(MessageBox.Show("Are you sure you want to clear the database??", "Clear DataBasee?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					if(objCodeEngine.deleteAllCodesAndDirectories())
						return true;
					else
					{
						MessageBox.Show("Could not delete selected category, make sure database is not corrupt or read-only", "Database Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return false;
					}
				}
				else
				{
					return false;
				}
			}
			catch(Exception x)
			{
				MessageBox.Show(x.Message);
				return false;
			}
		}
		#endregion

		#region Author-Centric Interaction with Code engine
		/// <summary>
		/// Adds new author to the database
		/// </summary>
		/// <param name="name"></param>
		/// <param name="email"></param>
		/// <param name="homepage"></param>
		/// <returns>true if author was succesfuly added, false otherwise</returns>
		public bool addAuthor(string name, string email, string homepage)
		{
			try
			{
				// Only the name is checked. A null name throws, and the exception is shown by the
				// catch below.
				if(isAuthorDataValid(name))
				{
					if(objAuthor.addAuthor(name, email, homepage))
					{
						MessageBox.Show("Author " + name + " has been added successfuly", "Author Added");
						return true;
					}
					else
					{
						MessageBox.Show("Author " + name + " was not added", "Author Not Added", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return false;
					}
				}
				else
					return false;				
			}
			catch(Exception x)
			{
				MessageBox.Show(x.Message);
				return false;
			}
		}


		/// <summary>
		/// Modifies selected author
		/// </summary>
		/// <param name="authorID"></param>
		/// <param name="name"></param>
		/// <param name="email"></param>
		/// <param name="homepage"></param>
		/// <returns>true if author is modified, false otherwise</returns>
		public bool modifyAuthor(int authorID, string name, string email, string homepage)
		{
			try
			{
				if(isAuthorDataValid(name))
				{
					if(objAuthor.modifyAuthor(authorID, name, email, homepage))
					{
						MessageBox.Show("Author " + name + " has been modified successfuly", "Author Modified", MessageBoxButtons.OK, MessageBoxIcon.Information);
						return true;
					}
					else
					{
						MessageBox.Show("Author " + name + " was not modified", "Author Not Modified", MessageBoxButtons.OK, MessageBoxIcon.Information);
						return false;
					}
				}
				else
					return false;				
			}
			catch(Exception x)
			{
				MessageBox.Show(x.Message);
				return false;
			}
		}


		/// <summary>
		/// Delete selected author
		/// </summary>
		/// <param name="authorID"></param>
		/// <returns>true if author is deleted, false otherwise</returns>
		public bool deleteAuthor(int authorID, string name)
		{
			try
			{
				// The prompt warns about the cascade because Author.deleteAuthor also removes all
				// code rows with this AuthorID.
				if(MessageBox.Show("Are you sure you want to delete " + name + " from the database " + Environment.NewLine + " and all the code associated with this author?", "Delete Author?", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
				{
					if(objAuthor.deleteAuthor(authorID))
					{
						MessageBox.Show("Author " + name + " has been Deleted successfuly", "Author Deleted", MessageBoxButtons.OK, MessageBoxIcon.Information);
						return true;
					}
					else
					{
						MessageBox.Show("Author " + name + " was not Deleted", "Author Not Deleted", MessageBoxButtons.OK, MessageBoxIcon.Error);
						return false;
					}
				}
				else
					return false;				
			}
			catch(Exception x)
			{
				MessageBox.Show(x.Message);
				return false;
			}
		}

		/// <summary>
		/// Gets dataset containing information about authors
		/// </summary>
		/// <returns>a dataset information about all authors</returns>
		public DataSet getAuthors()
		{
			DataSet ds = objAuthor.getAuthors();
			return ds;
			
		}
		#endregion

		#region General Program Functions	
		/// <summary>
		/// Checks to make sure that the author data is valid
		/// </summary>
		/// <param name="authorName"></param>
		/// <returns>true if author name is valid, false otherwise</returns>
		private bool isAuthorDataValid(string authorName)
		{
			// Whitespace-only names are rejected, not just empty ones.
			if(authorName.Trim() == "")
				return false;
			else
				return true;
		}

		/// <summary>
		/// Gets the next unuser category ID
		/// </summary>
		/// <returns>the next category ID, or 0 if it could not be determined</returns>
		public int getNextCodeCategoryID()
		{
			try
			{
				// The query sorts by ID in descending order, so row 0 holds the highest ID. An
				// empty table gives ID 1.
				DataSet ds = objCodeEngine.getLastCodeCategoryID();

				if(ds.Tables[0].Rows.Count == 0)
				{
					return 1;
				}
				else
				{
					DataRow dr = ds.Tables[0].Rows[0];
					return Convert.ToInt32(dr["CategoryID"]) + 1;

				}
				
			}
			catch(Exception x)
			{
				// 0 doubles as the error value, and it is the same as the root category ID.
				return 0;
			}

		}


		/// <summary>
		/// Gets the next unused code ID
		/// </summary>
		/// <returns>the next code ID, or 0 if it could not be determined</returns>
		public int getNextCodeID()
		{
			try
			{
				DataSet ds = objCodeEngine.getLastCodeID();

				if(ds.Tables[0].Rows.Count == 0)
				{
					return 1;
				}
				else
				{
					
					DataRow dr = ds.Tables[0].Rows[0];
					// For example, a highest CodeID of 41 gives 42, which also names that code's
					// attachment folder.
					return Convert.ToInt32(dr["CodeID"]) + 1;

				}
				
			}
			catch(Exception x)
			{
				return 0;
			}

		}

		private string parseSQL(string SQL)
		{
			// Replaces every single quote with two. A null argument throws ArgumentNullException.
			return Regex.Replace(SQL, "'", "''");

		}
		#endregion

		#region Bookmark Related Functions
		/// <summary>
		/// Gets all the bookmarks availabe in the database
		/// </summary>
		/// <returns></returns>
		public DataSet getBookmarks()
		{
			return objCodeEngine.getBookmarks();
		}

		/// <summary>
		/// Adds new bookmark to the bookmark collection
		/// </summary>
		/// <param name="codeID"></param>
		public void addBookmark(int codeID)
		{
			if(!objCodeEngine.addBookmark(codeID))
				MessageBox.Show("Failed to add bookmark to the list", "Failed To Add", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}


		/// <summary>
		/// Delete a bookmark from the bookmark database
		/// </summary>
		/// <param name="codeID"></param>
		public void deleteBookmark(int codeID)
		{
			if(!objCodeEngine.deleteBookmark(codeID))
				MessageBox.Show("Failed to delete bookmark to the list", "Failed To Delete", MessageBoxButtons.OK, MessageBoxIcon.Error);
		}
		#endregion

		#region Serach Related Functionalities
		/// <summary>
		/// Search the code base takes word from the user, searches for appropriate item
		/// </summary>
		/// <param name="searchWord">string type variable containg a word to be searched on</param>
		public DataSet search(string searchWord)
		{
			bool code = false;
			bool description = false;
			bool keywords = false;
			bool codeTitle = false;

			// Each flag is on only when the settings node is exactly "ON"; any other value,
			// including a different case, counts as off.
			if(myXML.getXMLNodeFromXMLFile(GlobalStuff.SettingsFile, "SearchSettings", "Code") == "ON")
				code = true;
			else
				code = false;

			if(myXML.getXMLNodeFromXMLFile(GlobalStuff.SettingsFile, "SearchSettings", "Description") == "ON")
				description = true;
			else
				description = false;

			if(myXML.getXMLNodeFromXMLFile(GlobalStuff.SettingsFile, "SearchSettings", "Keywords") == "ON")
				keywords = true;
			else
				keywords = false;
				
			if(myXML.getXMLNodeFromXMLFile(GlobalStuff.SettingsFile, "SearchSettings", "CodeTitle") == "ON")
				codeTitle = true;
			else
				codeTitle = false;

			//IF ALL SEARCH SETTINGS ARE OF, THEN NO MAJOR SEARCH SHOULD BE PERFORMED
			if(!code && !description && !keywords && !codeTitle)
			{
				MessageBox.Show("You must at least select one search category from search preferences");
				return null;
			}
			
			// Only quotes are escaped. The LIKE wildcards % and _ inside the search word still act
			// as wildcards.
			searchWord = parseSQL(searchWord);

			return objCodeEngine.searchCode(searchWord, code, description, keywords, codeTitle);
		}		
		#endregion 
	}
}
