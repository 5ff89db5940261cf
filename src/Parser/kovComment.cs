namespace Parser
{
	/// <summary>
	/// Summary description for kovComment.
	/// </summary>
	public class kovComment
	{
		/// <summary>
		/// Comment token; the parameterless constructor leaves an empty value.
		/// </summary>
		private string m_value = "";

		public kovComment(string val)
		{
			m_value = val;
		}
		public kovComment()
		{
		}
		public string getValue()
		{
			return m_value;
		}
	}
}
