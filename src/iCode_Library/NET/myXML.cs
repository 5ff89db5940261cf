/*
 * Static helpers that read or write the text of the first element with a given tag whose direct
 * parent has a given name. Each call loads the file anew, and the setter saves it straight back
 * after one change.
 */
using System;
using System.Windows.Forms;
using System.Xml;

namespace iCode_Library.NET
{
    /// <summary>
    /// This class has methods needed to manipulate an XML file.
    /// </summary>
    public class myXML
	{
		private myXML()
		{
		}

        public static string getXMLNodeFromXMLFile(string xmlFile, string parentNode, string node)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(xmlFile);
                XmlNodeList elemList = xmlDoc.GetElementsByTagName(node);

                for(int i = 0; i < elemList.Count; i++)
                {
                    // Only the direct parent is compared, so
                    // <Language><Delimiters>;,</Delimiters></Language> matches ("Language",
                    // "Delimiters") and returns ";,", while a Delimiters element nested deeper
                    // does not.
                    if(elemList[i].ParentNode.Name == parentNode)
                    {
                        return elemList[i].InnerText;
                    }
                }
                // A missing node, like a load error below, still returns a string, which callers
                // cannot tell apart from real content.
                return "Node belonging to " + parentNode + " was not found in " + xmlFile; 
            }
            catch(Exception exc)
            {
                return exc.Message;
            }
        }

        public static bool setXMLNodeInXMLFile(string xmlFile, string parentNode, string node, string nodeValue)
        {
            try
            {
                XmlDocument xmlDoc = new XmlDocument();
                xmlDoc.Load(xmlFile);
                XmlNodeList elemList = xmlDoc.GetElementsByTagName(node);

                for(int i = 0; i < elemList.Count; i++)
                {
                    if(elemList[i].ParentNode.Name == parentNode)
                    {
                        elemList[i].InnerText = nodeValue;
                        xmlDoc.Save(xmlFile);
                        return true;
                    }
                }
                // False covers both no match and any exception; the file is then left unsaved.
                return false;
            }
            catch(Exception)
            {
                return false;
            }
        }


	}
}
