/*
 * Reads one code entry from an XML file. The constructor pulls six child elements of
 * ICodeLibraryCode into fields, and the getters only return those stored strings, so the file is
 * read once per instance and later edits to it are not seen.
 */
namespace iCode_Library.NET
{
	/// <summary>
	/// Summary description for ImportFromXML.
	/// </summary>
	public class ImportFromXML
	{
		private string m_filePath = "";
        private string m_codeTitle = "";
        private string m_codeSnippet = "";
        private string m_keywords = "";
        private string m_description = "";
        private string m_codeExample = "";
        private string m_codeVersion = "";

        public ImportFromXML(string filePath)
		{
			m_filePath = filePath;
            // Each of these calls reloads the file. A missing element or a load error gives back a
            // message text instead of a value, so a field can end up holding that text.
            m_codeTitle = myXML.getXMLNodeFromXMLFile(m_filePath, "ICodeLibraryCode", "CodeTitle");
            m_codeSnippet = myXML.getXMLNodeFromXMLFile(m_filePath, "ICodeLibraryCode", "CodeSnippet");
            m_keywords = myXML.getXMLNodeFromXMLFile(m_filePath, "ICodeLibraryCode", "Keywords");
            m_description = myXML.getXMLNodeFromXMLFile(m_filePath, "ICodeLibraryCode", "Description");
            m_codeExample = myXML.getXMLNodeFromXMLFile(m_filePath, "ICodeLibraryCode", "CodeExample");
            m_codeVersion = myXML.getXMLNodeFromXMLFile(m_filePath, "ICodeLibraryCode", "CodeVersion");
		}

        public string getCodeTitle()
        {
            return m_codeTitle;
        }

        public string getCodeSnippet()
        {
            return m_codeSnippet;
        }

        public string getKeywords()
        {
            return m_keywords;
        }

        public string getDescription()
        {
            return m_description;
        }

        public string getCodeExample()
        {
            return m_codeExample;
        }

        public string getCodeVersion()
        {
            return m_codeVersion;
        }


	}
}
