/*
 * Turns source text into an RTF document with syntax colors. Both public methods pass the text and
 * an XML file path to Parser.parseSyntax, then walk parser.arrTokenList in order and append each
 * token to one RTF string. Keywords get color 1, comments color 3, XML comments color 2, and
 * strings and delimiters the default color 0. Text from string, delimiter and comment tokens goes
 * through parseRTF first so that RTF control characters stay literal. exportToRTF differs from
 * parseFile only in rewriting line ends before parsing; the token loops are the same.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace Parser
{
    public class ExportToRTF
    {
        /// <summary>
        /// The private constructor keeps the class from being created; callers use the static
        /// methods.
        /// </summary>
        private ExportToRTF() { }

        /// <summary>
        /// Returns the whole RTF document as a string. fileContent is parsed exactly as given, so a
        /// paragraph ends in the output only where a token starts or ends with '\r'.
        /// </summary>
        public static string parseFile( String fileContent, String xmlFile)
        {
            Parser parser = new Parser();

            parser.parseSyntax(fileContent, xmlFile);
            //create the rtf string
            string docContent = "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\fnil\\fprq1\\fcharset0 Courier New;}{\\f1\\froman Tms Rmn;}}";
            // The color table starts with an empty entry, so \cf0 is the default color and \cf1,
            // \cf2 and \cf3 pick the three listed colors in order.
            docContent += "{\\colortbl ;\\red0\\green0\\blue255;\\red128\\green128\\blue128;\\red0\\green128\\blue0;}";
            // \f0 selects Courier New from the font table, and \fs20 sets the size in half points,
            // which gives 10 point.
            docContent += "\\viewkind4\\uc1\\pard\\cf0\\lang1033\\f0\\fs20 ";
            //loop thru token list
            for (int i = 0; i < parser.arrTokenList.Count; i++)
            {
                // The runtime type's full name picks the branch and must match exactly, so a token
                // of any other type, subclasses included, adds nothing to the output.
                string type = parser.arrTokenList[i].GetType().ToString();
                //this is normal string
                if (type == "Parser.kovString")
                {
                    kovString tok = (kovString)parser.arrTokenList[i];
                    String tmpStr = tok.getValue();
                    tmpStr = parseRTF(tmpStr);
                    char[] tmpChars = tmpStr.ToCharArray();
                    if (tmpChars.Length > 0)
                    {
                        // A string token whose first or last character is '\r' ends the paragraph
                        // with \par. The '\r' stays in the text, and the newline after \par only
                        // breaks the RTF source line.
                        if (tmpChars[0] == '\r' || tmpChars[tmpChars.Length-1] == '\r')
                            docContent = docContent + tmpStr + "\\par" + System.Environment.NewLine;
                        else
                            docContent += tmpStr;
                    }

                }
                //this is keyword
                else if (type == "Parser.kovKeywords")
                {
                    kovKeywords tok = (kovKeywords)parser.arrTokenList[i];
                    string str = tok.getValue()+"\\cf0";
                    // Keyword text is wrapped in \cf1 and reset to \cf0. It is written as is,
                    // without going through parseRTF.
                    docContent = docContent + "\\cf1" + str + "\\cf0";
                }

                //this is delimeter
                else if (type == "Parser.kovDelimeter")
                {
                    kovDelimeter tok = (kovDelimeter)parser.arrTokenList[i];
                    string tmpStr = tok.getValue();
                    tmpStr = parseRTF( tmpStr );
                    // A delimiter that is exactly one space is written as two spaces. Any other
                    // delimiter, including a longer run of spaces, goes in unchanged after
                    // escaping.
                    if( tmpStr == " " )
                        docContent += "  ";
                    else
                       docContent += tmpStr;

                }

                else if (type == "Parser.kovComment")
                {
                    kovComment tok = (kovComment)parser.arrTokenList[i];
                    string tmpStr = tok.getValue();
                    tmpStr = parseRTF(tmpStr);
                    char[] tmpChars = tmpStr.ToCharArray();
                    if (tmpChars.Length > 0)
                    {
                        // A comment gets \par only when its last character is '\r'. Unlike string
                        // tokens, a leading '\r' is not checked here.
                        if (tmpChars[tmpChars.Length - 1] == '\r' )
                            docContent = docContent + "\\cf3" + tmpStr + "\\cf0\\par" + System.Environment.NewLine;
                        else
                            docContent = docContent + "\\cf3" + tmpStr + "\\cf0";
                    }
                }

                //this is XMLComment
                else if (type == "Parser.kovXMLComment")
                {
                    kovXMLComment tok = (kovXMLComment)parser.arrTokenList[i];
                    string tmpStr = tok.getValue();
                    tmpStr = parseRTF(tmpStr);
                    char[] tmpChars = tmpStr.ToCharArray();
                    if (tmpChars.Length > 0)
                    {
                        // XML comments also end the paragraph when the last character is '\0'.
                        if (tmpChars[tmpChars.Length - 1] == '\r' || tmpChars[tmpChars.Length - 1] == '\0')
                            docContent = docContent + "\\cf2" + tmpStr + "\\cf0\\par" + System.Environment.NewLine;
                        else
                            docContent = docContent + "\\cf2" + tmpStr + "\\cf0";
                    }
                }
            }
            //End the document.
            docContent += "\\f1\\par}";
            // The appended \f1\par switches to Tms Rmn for the last paragraph mark, and the
            // closing brace ends the group opened by {\rtf1.
            return docContent;
        }

        /// <summary>
        /// Exports to RTF
        /// </summary>
        /// <param name="fileContent">File content</param>
        /// <param name="xmlFile">XML file</param>
        public static string exportToRTF(String fileContent, String xmlFile)
        {

            // Each '\r' and each '\n' becomes "\r\n", the line end that the token loop below looks
            // for, so "\r\n" turns into two line ends before parsing.
            char[] chars = fileContent.ToCharArray();
            // Example: "a\nb" becomes "a\r\nb", so text that uses bare '\n' line ends still gets
            // the '\r' that triggers \par.
            fileContent = "";
            foreach( char ch in chars )
            {
                if( ch == '\r' || ch == '\n' )
                    fileContent += "\r\n";
                else
                    fileContent += ch;
            }
            // From here the method runs the same steps as parseFile on the rewritten text.
            Parser parser = new Parser();

            parser.parseSyntax(fileContent, xmlFile);
            //create the rtf string
            string docContent = "{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0\\fnil\\fprq1\\fcharset0 Courier New;}{\\f1\\froman Tms Rmn;}}";
            docContent += "{\\colortbl ;\\red0\\green0\\blue255;\\red128\\green128\\blue128;\\red0\\green128\\blue0;}";
            docContent += "\\viewkind4\\uc1\\pard\\cf0\\lang1033\\f0\\fs20 ";
            //loop thru token list
            for (int i = 0; i < parser.arrTokenList.Count; i++)
            {
                string type = parser.arrTokenList[i].GetType().ToString();
                //this is normal string
                if (type == "Parser.kovString")
                {
                    kovString tok = (kovString)parser.arrTokenList[i];
                    String tmpStr = tok.getValue();
                    tmpStr = parseRTF(tmpStr);
                    char[] tmpChars = tmpStr.ToCharArray();
                    if (tmpChars.Length > 0)
                    {
                        if (tmpChars[0] == '\r' || tmpChars[tmpChars.Length-1] == '\r')
                            docContent = docContent + tmpStr + "\\par" + System.Environment.NewLine;
                        else
                            docContent += tmpStr;
                    }

                }
                //this is keyword
                else if (type == "Parser.kovKeywords")
                {
                    kovKeywords tok = (kovKeywords)parser.arrTokenList[i];
                    string str = tok.getValue()+"\\cf0";
                    docContent = docContent + "\\cf1" + str + "\\cf0";
                }

                //this is delimeter
                else if (type == "Parser.kovDelimeter")
                {
                    kovDelimeter tok = (kovDelimeter)parser.arrTokenList[i];
                    string tmpStr = tok.getValue();
                    tmpStr = parseRTF( tmpStr );
                    if( tmpStr == " " )
                        docContent += "  ";
                    else
                       docContent += tmpStr;

                }

                else if (type == "Parser.kovComment")
                {
                    kovComment tok = (kovComment)parser.arrTokenList[i];
                    string tmpStr = tok.getValue();
                    tmpStr = parseRTF(tmpStr);
                    char[] tmpChars = tmpStr.ToCharArray();
                    if (tmpChars.Length > 0)
                    {
                        if (tmpChars[tmpChars.Length - 1] == '\r' )
                            docContent = docContent + "\\cf3" + tmpStr + "\\cf0\\par" + System.Environment.NewLine;
                        else
                            docContent = docContent + "\\cf3" + tmpStr + "\\cf0";
                    }
                }

                //this is XMLComment
                else if (type == "Parser.kovXMLComment")
                {
                    kovXMLComment tok = (kovXMLComment)parser.arrTokenList[i];
                    string tmpStr = tok.getValue();
                    tmpStr = parseRTF(tmpStr);
                    char[] tmpChars = tmpStr.ToCharArray();
                    if (tmpChars.Length > 0)
                    {
                        if (tmpChars[tmpChars.Length - 1] == '\r' || tmpChars[tmpChars.Length - 1] == '\0')
                            docContent = docContent + "\\cf2" + tmpStr + "\\cf0\\par" + System.Environment.NewLine;
                        else
                            docContent = docContent + "\\cf2" + tmpStr + "\\cf0";
                    }
                }
            }
            //End the document.
            docContent += "\\f1\\par}";
            return docContent;
        }

        /// <summary>
        /// Escapes the three characters RTF treats as control syntax. The backslash is replaced
        /// first, because if braces went first, the backslashes added before them would be doubled
        /// again. Example: "{a\b}" becomes "\{a\\b\}".
        /// </summary>
        private static string parseRTF(string val)
        {
            val = val.Replace("\\", "\\\\");
            val = val.Replace("{", "\\{");
            val = val.Replace("}", "\\}");
            return val;
        }
    }
}
