namespace Parser
{
	/// <summary>
	/// Summary description for kovString.
	/// </summary>
	public class kovString
	{
		/// <summary>
		/// Plain-text token; the parameterless constructor leaves an empty value.
		/// </summary>
		private string m_value = "";

		public kovString(string val)
		{
			m_value = val;
		}
		public kovString()
		{
		}
		public string getValue()
		{
			return m_value;
		}
	}
}
