namespace iCode_Library.NET
{
	/// <summary>
	/// Class used to store forms used within the library
	/// </summary>
	public class CMyForms
	{
		/// <summary>
		/// Preferences form
		/// </summary>
		public frmPreferences frmPreferencesForm;
		
		/// <summary>
		/// About form
		/// </summary>
		public frmAbout frmAboutForm;
		
		/// <summary>
		/// Main Form
		/// </summary>
		public frmMain frmMainForm;

		/// <summary>
		/// Constructor
		/// </summary>
		public CMyForms()
		{
			// All three forms are created together up front and live as long as this holder.
			frmPreferencesForm = new frmPreferences();
			frmAboutForm = new frmAbout();
			frmMainForm = new frmMain();
		}
	}
}
