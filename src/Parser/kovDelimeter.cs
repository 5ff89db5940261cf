namespace Parser
{
	/// <summary>
	/// Summary description for kovDelimeter.
	/// </summary>
	public class kovDelimeter
	{
		/// <summary>
		/// Delimiter token; the parameterless constructor leaves an empty value.
		/// </summary>
		private string m_value = "";

		public kovDelimeter(string val)
		{
			m_value = val;
		}
		public kovDelimeter()
		{
		}
		public string getValue()
		{
			return m_value;
		}
	}
}
