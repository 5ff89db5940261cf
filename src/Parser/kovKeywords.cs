namespace Parser
{
	/// <summary>
	/// Summary description for kovKeywords.
	/// </summary>
	public class kovKeywords
	{
		/// <summary>
		/// Keyword token; the parameterless constructor leaves an empty value.
		/// </summary>
		private string m_value = "";

		public kovKeywords(string val)
		{
			m_value = val;
		}
		public kovKeywords()
		{
		}
		public string getValue()
		{
			return m_value;
		}
	}
}
