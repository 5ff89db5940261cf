using System;
using System.Data;
using System.Data.OleDb;

namespace iCode_Library.NET
{
	/// <summary>
	/// Wraps the Authors table. Every statement is built by string concatenation, so text values
	/// must pass through quote before they are embedded.
	/// </summary>
	public class Author
	{
		private DBUtility objDBUtility = null;
		private string SQL = "";

		/// <summary>
		/// Constructor
		/// </summary>
		public Author()
		{
			objDBUtility = new DBUtility();
		}


		/// <summary>
		/// Add new author to the database
		/// </summary>
		/// <param name="name">Name of the author (must be unique)</param>
		/// <param name="email">Author's email address</param>
		/// <param name="homepage">Author's webpage</param>
		/// <returns>true if author is added, false otherwise</returns>
		public bool addAuthor(string name, string email, string homepage)
		{
			try
			{
				// Doubling quotes keeps a name such as O'Brien from ending the string literal
				// early. A null value is concatenated as an empty string.
				SQL = "INSERT INTO Authors(name, email, homepage) VALUES('" + quote(name) + "', '" + quote(email) + "', '" + quote(homepage) + "')";
				return objDBUtility.SQLExecute(SQL);
			}
			catch(Exception ex)
			{
				return false;
			}

		}


		/// <summary>
		/// Modifies the author information in the database table
		/// </summary>
		/// <param name="authorID">Author's unique ID</param>
		/// <param name="name">New author name</param>
		/// <param name="email">New email address</param>
		/// <param name="homepage">New WebPage URL</param>
		/// <returns>true if author is modified, false otherwise</returns>
		public bool modifyAuthor(int authorID, string name, string email, string homepage)
		{
			try
			{
				SQL = "UPDATE Authors set name= '" + quote(name) + "', Email = '" + quote(email) + "', homepage ='" + quote(homepage) + "' WHERE AuthorID=" + authorID;
				if(objDBUtility.SQLExecute(SQL))
					return true;
				else
					return false;
			}
			catch(Exception ex)
			{
				return false;
			}
		}
        

		/// <summary>
		/// Delete author from the database table
		/// </summary>
		/// <param name="authorID">Author's unique ID</param>
		/// <returns>true if the statements were executed, false otherwise</returns>
		public bool deleteAuthor(int authorID)
		{
			try
			{
				//DELETE ALL AUTHOR INFO FROM THE TABLE
				SQL = "DELETE FROM Authors WHERE AuthorID = " + authorID;
				// The author row is removed before that author's code rows; a failed statement
				// gives false.
				if(!objDBUtility.SQLExecute(SQL))
					return false;
				
				//DELETE ALL CODE ASSOCIATED WITH THIS AUTHOR
				SQL = "DELETE FROM Code WHERE AuthorID = " + authorID;
				return objDBUtility.SQLExecute(SQL);
			}
			catch(Exception err)
			{
				return false;
			}
		}


		/// <summary>
		/// Gets names of all authores from the database in form of dataset
		/// </summary>
		/// <returns>Dataset of all authors present in the database</returns>
		public DataSet getAuthors()
		{
			// Ordered by AuthorID, so the rows come back in insertion order rather than sorted by
			// name.
			SQL = "SELECT * FROM Authors ORDER BY AuthorID";
			DataSet ds = objDBUtility.SQLGetDataSet(SQL);
			return ds;
		}

		/// <summary>
		/// Doubles single quotes so the value can be placed inside an SQL string literal
		/// </summary>
		/// <param name="value"></param>
		/// <returns>the escaped value</returns>
		private string quote(string value)
		{
			// A null value passes through unchanged, and string concatenation then turns it into
			// an empty literal.
			if(value == null)
				return null;
			return value.Replace("'", "''");
		}
	}
}
