/*
 * Parses XML text into a document that XMLNode can query by path.
 */
using System.Xml.Linq;

public class XMLParser
{
	public XMLNode Parse(string text)
	{
		return new XMLNode(XDocument.Parse(text));
	}
}
