using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using iCode_Library.NET;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace iCodeLibrary.Tests
{
	/// <summary>
	/// The program reads everything from the current folder, as it does when started from its
	/// output folder: tests run in a folder holding a copy of the shipped library.
	/// </summary>
	public static class Library
	{
		public static readonly string Shipped = AppDomain.CurrentDomain.BaseDirectory;
		public static readonly string Folder = Path.Combine(Path.GetTempPath(), "iCodeLibraryTests" + System.Diagnostics.Process.GetCurrentProcess().Id);

		/// <summary>
		/// Lays a fresh copy of the shipped database and settings, with no attachments
		/// </summary>
		public static void Reset()
		{
			if(Directory.Exists(Folder))
				Directory.Delete(Folder, true);
			Directory.CreateDirectory(Path.Combine(Folder, "DB"));
			Directory.CreateDirectory(Path.Combine(Folder, "Attachments"));
			File.Copy(Path.Combine(Shipped, "DB/iCodeLibrary.MDB"), Path.Combine(Folder, "DB/iCodeLibrary.MDB"));
			File.Copy(Path.Combine(Shipped, "settings.xml"), Path.Combine(Folder, "settings.xml"));
			File.Copy(Path.Combine(Shipped, "iCodeLibrary.chm"), Path.Combine(Folder, "iCodeLibrary.chm"));
			Environment.CurrentDirectory = Folder;
		}

		/// <summary>
		/// Starts the main window on a fresh library, as the splash screen does
		/// </summary>
		public static frmMain Start()
		{
			Reset();
			frmMain main = new CMyForms().frmMainForm;
			main.Show();
			Application.DoEvents();
			return main;
		}

		public static T Get<T>(object owner, string field)
		{
			return (T)owner.GetType().GetField(field, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(owner);
		}

		public static object Call(object owner, string method, params object[] arguments)
		{
			return owner.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic, null, Array.ConvertAll(arguments, a => a.GetType()), null).Invoke(owner, arguments);
		}
	}
}
