using System;
using System.Data;
using System.Data.OleDb;
using System.IO;

namespace iCode_Library.NET
{
	/// <summary>
	/// Builds and runs the raw SQL. Text arguments must already be quote-escaped by the caller,
	/// because nothing here escapes them.
	/// </summary>
	public class CodeEngine
	{
		DBUtility objDBUtility;
		private string SQL = "";

		public CodeEngine()
		{
			objDBUtility = new DBUtility();
		}

		/// <summary>
		/// Gets the code for selected code category
		/// </summary>
		/// <param name="codeID"></param>
		/// <returns>a dataset of all the code for selected category</returns>
		public DataSet getCode(int codeID)
		{
			// The caller should expect at most one row, since this selects by CodeID.
			SQL = "SELECT * FROM Code WHERE CodeID = " + codeID;
			DataSet ds = objDBUtility.SQLGetDataSet(SQL);
		
			return ds;
		}

		/// <summary>
		/// Gets all available languages
		/// </summary>
		/// <returns>a dataset of all the languages in the system</returns>
		public DataSet getAllLanguages()
		{
			try
			{
				// Languages are stored as top-level categories, meaning rows whose parent is 0.
				SQL = "SELECT * FROM Categories WHERE CategoryParentID = 0 ORDER BY CategoryID ";
				DataSet ds = objDBUtility.SQLGetDataSet(SQL);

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
				SQL = "SELECT * FROM Categories WHERE LanguageID = " + LanguageID + " AND CategoryParentID = 0 ORDER BY CategoryID";
				DataSet ds = objDBUtility.SQLGetDataSet(SQL);
				
				return ds;
			}
			catch
			{
				return null;
			}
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
				SQL = "SELECT * FROM Categories WHERE CategoryParentID = " + parentCategoryID + " ORDER BY CategoryID";
				DataSet ds = objDBUtility.SQLGetDataSet(SQL);
				
				return ds;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Gets all available codes for the specified category
		/// </summary>
		/// <param name="categoryID"></param>
		/// <returns>a dataset containing all codes for the specified category</returns>
		public DataSet getCodesForCategory(int categoryID)
		{
			try
			{
				SQL = "SELECT CodeTitle, CodeID FROM  Code WHERE CategoryID = " + categoryID + " ORDER BY CodeTitle";
				DataSet ds = objDBUtility.SQLGetDataSet(SQL);
				

				return ds;
			}
			catch(Exception x)
			{
				
				return null;
			}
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
		/// <returns></returns>
		public bool addCode(long codeID, int categoryID, string codeTitle, string code, string createdDate, string codeExample, double codeVersion, int authorID, string description, string keywords)
		{
			try
			{
				String temp = "INSERT INTO Code(codeID, categoryID, codeTitle, code, createdDate, codeExample, codeVersion, authorID, Description, keywords)";
				// The string before this line ends with ")", so no space is needed before VALUES.
				temp = temp + "VALUES(" + codeID;
				temp = temp + ", " + categoryID;
				temp = temp + ", '" + codeTitle + "'";
				temp = temp + ", '"  + code + "'";
				temp = temp + ", '"  + createdDate + "'";
				temp = temp + ", '"  + codeExample + "'";
				// Written with a point as the decimal separator whatever the culture, since a
				// comma would add a column to the SQL.
				temp = temp + ", " + codeVersion.ToString(System.Globalization.CultureInfo.InvariantCulture);
				temp = temp + ", " + authorID;
				temp = temp + ", '"  + description+ "'";
				temp = temp + ",'"  + keywords + "')";

				if(objDBUtility.SQLExecute(temp))
					return true;
				else
					return false;

			}
			catch(Exception err)
			{
				return false;
			}
		

		}


		public bool editCode(int codeID, int parentID)
		{
			SQL = "UPDATE Code set categoryID = " + parentID;
			SQL = SQL + " WHERE CodeID = " + codeID;
			
			if(objDBUtility.SQLExecute(SQL))
				return true;
			else
				return false;
		}


		/// <summary>
		/// Edit existing code
		/// </summary>
		/// <param name="codeID"></param>
		/// <param name="codeTitle"></param>
		/// <param name="code"></param>
		/// <param name="codeExample"></param>
		/// <param name="codeVersion"></param>
		/// <param name="authorID"></param>
		/// <returns></returns>
		public bool editCode(int codeID, string codeTitle, string code, string codeExample, double codeVersion, int authorID, string description, string keywords)
		{
			SQL = "UPDATE Code set codeTitle = '" + codeTitle + "'";
			SQL = SQL + ", code = '" + code + "'";
			SQL = SQL + ", codeExample = '" + codeExample + "'";
			SQL = SQL + ", codeVersion = " + codeVersion.ToString(System.Globalization.CultureInfo.InvariantCulture);
			SQL = SQL + ", authorID = " + authorID;
			SQL = SQL + ", description = '" + description + "'";
			SQL = SQL + ", keywords = '" + keywords + "'";
			// The WHERE clause limits the update to one code. Without it, every row would be
			// overwritten.
			SQL = SQL + " WHERE CodeID = " + codeID;;
			
			if(objDBUtility.SQLExecute(SQL))
				return true;
			else
				return false;
		}


		/// <summary>
		/// Delete code with given code id
		/// </summary>
		/// <param name="codeID"></param>
		/// <returns>true if code is deleted, false otherwise</returns>
		public bool deleteCode(int codeID)
		{
			SQL = "DELETE FROM Code WHERE CodeID = " + codeID;
			
			// The bookmark and folder cleanup run only after the code row is deleted, so a failed
			// delete leaves the attachments in place.
			if(objDBUtility.SQLExecute(SQL))
			{
				//DELETE BOOKMARK IF ANY
				SQL = "DELETE FROM Bookmarks WHERE CodeID = " + codeID;
				objDBUtility.SQLExecute(SQL);

				//DELETE DIRECOTRY ASSOCIATED WITH THIS CODE
				DirectoryInfo di = new DirectoryInfo(GlobalStuff.AttachmentsDirectory+"\\"+codeID);
				if(di.Exists)
					di.Delete(true);
				return true;
			}
			else
				return false;
		}


		/// <summary>
		/// Adds a new code category to the database
		/// </summary>
		/// <param name="parentID"></param>
		/// <param name="title"></param>
		/// <param name="syntaxFile"></param>
		/// <returns>true if new category is added, false otherwise</returns>
		public bool addCodeCategory(int parentID, string title, string syntaxFile)
		{
			try
			{
				SQL = "INSERT INTO Categories(CategoryParentID, CategoryTitle, syntaxFile) VALUES(";
				SQL = SQL + parentID + ", ";
				SQL = SQL	 +  "'"  + title  +   "', ";
				SQL = SQL	 +  "'"  + syntaxFile + "')";						

				return objDBUtility.SQLExecute(SQL);
			}
			catch(Exception err)
			{
				return false;
			}

		}


		/// <summary>
		/// Used when the ID is assigned by the caller. The other overload leaves CategoryID to the
		/// database.
		/// </summary>
		public bool addCodeCategory(long categoryID, int parentID, string title)
		{
			try
			{
				SQL = "INSERT INTO Categories(CategoryID, CategoryParentID, CategoryTitle) VALUES(";
				SQL = SQL + categoryID + ", ";
				SQL = SQL + parentID + ", ";
				SQL = SQL	 +  "'"  + title  +   "')";						

				return objDBUtility.SQLExecute(SQL);
			}
			catch(Exception err)
			{
				return false;
			}


		}

		/// <summary>
		/// Edits selected category
		/// </summary>
		/// <param name="categoryID"></param>
		/// <param name="parentID"></param>
		/// <returns>true if selected category is edited, false otherwise</returns>
		public bool editCodeCategory(int categoryID, int parentID)
		{
			SQL = "UPDATE Categories set categoryParentID = " + parentID;
			SQL = SQL + " WHERE categoryID = " + categoryID;
			
			if(objDBUtility.SQLExecute(SQL))
				return true;
			else
				return false;
		}


		/// <summary>
		/// Edits selected category
		/// </summary>
		/// <param name="categoryID"></param>
		/// <param name="title"></param>
		/// <returns>true if selected category is edited, false otherwise</returns>
		public bool editCodeCategory(int categoryID, string title)
		{
			SQL = "UPDATE Categories set " + " categoryTitle = '" + title;
			SQL = SQL + "' WHERE categoryID = " + categoryID;
			
			if(objDBUtility.SQLExecute(SQL))
				return true;
			else
				return false;
		}


		/// <summary>
		/// Deletes all the codes and directories from the database
		/// </summary>
		/// <returns></returns>
		public bool deleteAllCodesAndDirectories()
		{
			// Code rows are cleared before categories. Bookmarks are flags on Code rows, so they
			// go with them.
			SQL = "DELETE FROM  Code";
			if(!objDBUtility.SQLExecute(SQL))
				return false;
			
			SQL = "DELETE FROM Categories";
			if(!objDBUtility.SQLExecute(SQL))
				return false;

			//GET ALL SUBDIRECTORIES FROM THIS DIRECTORY
			DirectoryInfo diTop = new DirectoryInfo(GlobalStuff.AttachmentsDirectory);
			
			// Only subfolders are removed. Loose files directly in AttachmentsDirectory are kept.
			DirectoryInfo[] diSubDir = diTop.GetDirectories();
			//DELETE EACH SUBFOLDER
			foreach (DirectoryInfo dinfo in diSubDir )
			{
				dinfo.Delete(true);
			}

			return true;

		}


		/// <summary>
		/// Deletes category along with all the subcategories and codes associated with this category
		/// METHOD IS RECURSIVE
		/// </summary>
		/// <param name="categoryID"></param>
		/// <returns>true if category is deleted successfuly, false otherwise</returns>
		public bool deleteCodeCategory(int categoryID)
		{
			
			//EXPLORE ALL THE CODES IN THIS CATEGORY
			//DELETE ALL THE FOLDERS INCLUDING FILES IN THEM
			SQL = "SELECT CodeID FROM Code WHERE CategoryID = " + categoryID;
			DataSet ds = objDBUtility.SQLGetDataSet(SQL);

			// deleteCode runs for each code so that its attachment folder is removed too, which a
			// bare DELETE would not do.
			foreach(DataRow dr in ds.Tables[0].Rows)
			{
				int codeID = Convert.ToInt32(dr["CodeID"]);
				deleteCode(codeID);
			}


			//DELETE SELECTED CATEGORY
			SQL = "DELETE FROM Categories WHERE CategoryID = " + categoryID;
			if(!objDBUtility.SQLExecute(SQL))
				return false;

			//LOOK FOR SUB CATEGORIES TO DELETE
			ds = getSubCategories(categoryID);
		
			int tempCategoryID;
			foreach(DataRow dr in ds.Tables[0].Rows)
			{
				tempCategoryID = Convert.ToInt32(dr["CategoryID"]);
				
				//DELETE SUB DIRECTORY IF ANY
				deleteCodeCategory(tempCategoryID);
		
				// The recursive call above has already deleted this row, so this second delete
				// affects no rows.
				SQL = "DELETE FROM Categories WHERE CategoryID =" + tempCategoryID;
				if(!objDBUtility.SQLExecute(SQL))
					return false;
			}
			
			return true;
		}


		/// <summary>
		/// Gets the last or latest code ID from the database.
		/// Last code ID is used to find the next unused code ID (used for creating directories)
		/// </summary>
		/// <returns>dataset containign one record that contains last unused code ID</returns>
		public DataSet getLastCodeID()
		{
			try
			{
				// All IDs come back in descending order, and the caller reads only the first row.
				SQL = "SELECT CodeID FROM Code ORDER BY CodeID DESC";
				DataSet ds = objDBUtility.SQLGetDataSet(SQL);
				
				return ds;
			}
			catch(Exception err)
			{
				return null;
			}
		}


		/// <summary>
		/// Gets the last code category ID from the database.
		/// </summary>
		/// <returns>dataset containign one record that contains last unused code category ID</returns>
		public DataSet getLastCodeCategoryID()
		{
			try
			{
				SQL = "SELECT CategoryID FROM Categories ORDER BY CategoryID DESC";
				DataSet ds = objDBUtility.SQLGetDataSet(SQL);
				
				return ds;
			}
			catch(Exception err)
			{
				return null;
			}
		}
		

		#region Bookmark Related Methods
		//Gets all the bookmarks from the database
		//
		public DataSet getBookmarks()
		{
			// isBookmark is a flag on Code, not a separate table. A value of 1 marks a bookmark.
			SQL = "SELECT CodeID, CodeTitle, Description FROM Code WHERE isBookmark = 1";
			return objDBUtility.SQLGetDataSet(SQL);
		}

		//Adds new bookmark to the database
		//
		public bool addBookmark(int codeID)
		{
			SQL = "UPDATE Code set isBookMark = 1 WHERE CodeID = " + codeID;
			if(!objDBUtility.SQLExecute(SQL))
				return false;
			
			return true;

		}

		//Deletes bookmark from the database
		public bool deleteBookmark(int codeID)
		{
			SQL = "UPDATE Code set isBookMark = 0 WHERE CodeID = " + codeID;
			if(!objDBUtility.SQLExecute(SQL))
				return false;
			
			return true;
		
		}
		#endregion

		#region Search Related Methods
		public DataSet searchCode(string searchWord, bool code, bool description, bool keywords, bool codeTitle)
		{
			bool multi = false;

			String temp = "SELECT CodeID, CodeTitle, Description FROM Code WHERE ";

			// With all four columns enabled, the same four OR terms are produced as by the
			// branches below.
			if(code && description && keywords && codeTitle)
			{
				temp = temp + "Code LIKE '%" + searchWord + "%'";
				temp = temp + " OR Description LIKE '%" + searchWord + "%'";
				temp = temp + " OR Keywords LIKE '%" + searchWord + "%'";
				temp = temp + " OR CodeTitle LIKE '%" + searchWord + "%'";

			}
			else
			{
				if(code)
				{
					temp = temp + "Code LIKE '%" + searchWord + "%'"; 
					multi = true;
				}
			
				if(description)
				{
					if(multi)
						temp = temp + " OR Description LIKE '%" + searchWord + "%'";
					else
						temp = temp + "Description LIKE '%" + searchWord + "%'";
					multi = true;
				}
			
				if(keywords)
				{
					if(multi)
						temp = temp + " OR Keywords LIKE '%" + searchWord + "%'";
					else
						temp = temp + "Keywords LIKE '%" + searchWord + "%'";
					multi = true;
				}
			
				if(codeTitle)
				{
					if(multi)
						temp = temp + " OR CodeTitle LIKE '%" + searchWord + "%'";
					else
						temp = temp + "CodeTitle LIKE '%" + searchWord + "%'";
					
				}
			}
			
			// If every flag is false, the WHERE clause is left empty. BusinessEngine.search blocks
			// that case before calling.
			return objDBUtility.SQLGetDataSet(temp);

		}
		#endregion
	}
}
