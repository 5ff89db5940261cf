using System;
using System.Xml;
using System.Collections;
using System.Windows.Forms;
using iCode_Library.NET;

namespace Parser
{
	/// <summary>
	/// Summary description for Parser.
	/// </summary>
	public class Parser
	{
		private bool m_isXMLCommentSupport = true;
		private bool m_isMultiLineCommentSupport = true;
		public string m_multiLineCommentStartTag = "/*";
		private string m_multiLineCommentEndTag = "*/";
		private string m_singleLineComment = "//";
		private ArrayList m_arrKeywords = new ArrayList();
		public ArrayList arrTokenList = new ArrayList();
		private string m_xmlFilePath = "";
        private Char[] m_arrDels = null;
		

		public Parser()
		{
            
		}

		/// <summary>
		/// Appends to arrTokenList and m_arrKeywords without clearing them, so a reused instance
		/// keeps earlier results. Always returns an empty string, even when an exception stops
		/// parsing partway.
		/// </summary>
		public string parseSyntax(string syntaxString, string xmlFilePath)
		{
			m_xmlFilePath = xmlFilePath;
			// Both lists must be loaded before scanning. These calls sit outside the try, so a
			// keyword file load error propagates to the caller.
			getAllKeywordsFromFile();  
			getDelimiters();
           
			try
			{               
				char[] arrChar = syntaxString.ToCharArray();
				for(int i=0; i<arrChar.Length; i++)
				{
					if(arrChar[i] == '\t')
					{
						arrTokenList.Add(new kovString("\t"));
					}
					else if(arrChar[i] == ' ')     // if a character is a space then add it to the list of tokens.
					{
						arrTokenList.Add(new kovString(" "));
					}
					else if(arrChar[i] == '\n')  // if a whole new line fouund then add new line tag to the list of tokens.
					{
						arrTokenList.Add(new kovString("\n"));
					}
					else
					{
						string strTemp = "";
						if(arrChar[i] == ' ')
						{
							arrTokenList.Add(" ");
						}
						else
						{
							while(true)
							{
								if(m_singleLineComment.Length == 1 && !m_isMultiLineCommentSupport)
								{
									//  --------  check single line comment  ---------
									//  if language uses single character as a differentiator for single line comment.
									if(arrChar[i].ToString() == m_singleLineComment)
									{
										strTemp = "";
										while(arrChar[i] != '\n')
										{
											strTemp += arrChar[i].ToString();
											i++;
											if(i >= arrChar.Length)
											{
												break;
											}
										}
										arrTokenList.Add(new kovComment(strTemp));
										strTemp = "";
									}
								}
                                    
								else
								{
									//  --------  check single line comment  ---------
									//  if language uses two characters as a differentiator for single line comment.
									string strIndicator = m_multiLineCommentStartTag.Substring(0,1);
									string strTag = m_multiLineCommentStartTag.Substring(1,1);
									string strXMLCommentIndicator = m_singleLineComment.Substring(0,1);
									string strXMLCommentTag = m_singleLineComment.Substring(1,1);
									// The (i+2) <= Length test guarantees arrChar[i+1] exists.
									if((i+2) <= arrChar.Length && arrChar[i].ToString() == strXMLCommentIndicator && arrChar[i+1].ToString() == strXMLCommentTag)
									{
										strTemp = "";
										// The comment stops before the newline, leaving it for the
										// word scan to emit as a delimiter.
										while(arrChar[i] != '\n')
										{
											strTemp += arrChar[i].ToString();
											i++;
											if(i >= arrChar.Length)
											{
												break;
											}
										}
										arrTokenList.Add(new kovComment(strTemp));
										strTemp = "";
									}

									//  --------  check multi line comment  ---------
									//  if language uses two characters as a differentiator for multi line comment.
									if(m_isMultiLineCommentSupport && (i+2) <= arrChar.Length && (arrChar[i].ToString()==strIndicator && arrChar[i+1].ToString()==strTag))
									{
										strTemp = "";
                                               
										while(i < arrChar.Length)
										{
											string strTmp = (i > 0 ? arrChar[i-1].ToString() : "") + arrChar[i].ToString();
											strTemp += arrChar[i].ToString();
											i++;
											// The end tag must follow the start tag, so "/*/" does not close it.
											if(strTemp.Length >= m_multiLineCommentStartTag.Length + m_multiLineCommentEndTag.Length && strTmp == m_multiLineCommentEndTag)
											{
												break;
											}
										}
										arrTokenList.Add(new kovComment(strTemp));
										strTemp = "";
									}
								}
                                   
								// Input ran out mid-scan, so the collected word is flushed as a
								// keyword or plain text.
								if(i >= arrChar.Length)
								{
									if(m_arrKeywords.Contains(strTemp))
									{
										arrTokenList.Add(new kovKeywords(strTemp));
										break;
									}
									else
									{
										arrTokenList.Add(new kovString(strTemp));
										break;
									}
								}
                                   
								// A word ends at whitespace or a delimiter. The word is added
								// first, then the ending character as a delimiter token, or as a
								// text token for a tab, as the tabs between words are.
								if(arrChar[i]=='\n' || arrChar[i]=='\t' || arrChar[i]==' ' || this.isDelimiter(arrChar[i]))
								{
									if(m_arrKeywords.Contains(strTemp))
									{
										arrTokenList.Add(new kovKeywords(strTemp));
									}
									else if(m_arrKeywords.Contains(strTemp.Trim()))
									{
										// What Trim took off is the '\r' of a CR LF line end.
										arrTokenList.Add(new kovKeywords(strTemp.Trim()));
										arrTokenList.Add(new kovString("\r"));
									}
									else
									{
										arrTokenList.Add(new kovString(strTemp));
									}
									if(arrChar[i]!='\t')
									{
										arrTokenList.Add(new kovDelimeter(arrChar[i].ToString()));
									}
									else
									{
										arrTokenList.Add(new kovString("\t"));
									}
									strTemp = "";
									break;
								}
								// After the break above, the outer loop's i++ steps past the
								// ending character so it isn't scanned twice.
								strTemp += arrChar[i];
								i++;
								if(i > arrChar.Length)
								{
									break;
								}
							}
						}
					}
				}
				return "";
			}
			catch(Exception)
			{
				return "";
			}
		}

		/// <summary>
		/// Needs getDelimiters to have run first. While m_arrDels is null, the exception is shown
		/// in a message box and false is returned.
		/// </summary>
		private bool isDelimiter(char chr)
		{
			try
			{
                // This is common for all different types of 
                // format used for differentiating type of code.                
				
                for(int i = 0; i < m_arrDels.Length; i++)
                {
                    if(chr == m_arrDels[i])
                        return true;
                }
                return false;
			}
			catch(Exception exc)
			{
                MessageBox.Show(exc.Message);
				return false;
			}
		}

		private void getAllKeywordsFromFile()
		{
			XmlDocument xmlDoc = new XmlDocument();
			xmlDoc.Load(m_xmlFilePath);
			XmlNodeList elemList = xmlDoc.GetElementsByTagName("Keywords");
			for(int i=0; i<elemList.Count; i++)
			{
				XmlNodeList childNodes = elemList[i].ChildNodes;           // Get inner nodes of Keywords i.e. Word
				for(int j=0; j<childNodes.Count; j++)
				{
					// Every child node of a Keywords element must be an element with a word
					// attribute, or this throws.
					string strWord = childNodes[j].Attributes["word"].Value;   // Get attribute value of attribute "word" of a node
					m_arrKeywords.Add(strWord);
				}
			}
		}

        private void getDelimiters()
        {
            // Any file could be Read depending upon the pattern in which it is stored.
            m_arrDels =  myXML.getXMLNodeFromXMLFile(m_xmlFilePath, "Language", "Delimiters").ToCharArray();   
        }

	}
}
