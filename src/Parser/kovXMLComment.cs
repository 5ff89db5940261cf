namespace Parser
{
	/// <summary>
	/// Summary description for kovXMLComment.
	/// </summary>
	public class kovXMLComment
	{
		/// <summary>
		/// XML-comment token; the parameterless constructor leaves an empty value.
		/// </summary>
		private string m_value = "";

		public kovXMLComment(string val)
		{
			m_value = val;
		}
		public kovXMLComment()
		{
		}
		public string getValue()
		{
			return m_value;
		}
	}
}
