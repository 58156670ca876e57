/*
 * Walks a parsed XML document along a path of element names, each paired with a zero-based index,
 * then reads the attribute named in the final @ part.
 */
using System.Linq;
using System.Xml.Linq;

//路徑:名稱>第幾個>…>@屬性，找不到回傳null
public class XMLNode
{
	XDocument doc;

	public XMLNode(XDocument doc)
	{
		this.doc=doc;
	}

	public string GetValue(string path)
	{
		string[] parts=path.Split('>');
		XContainer node=doc;
		for(int i=0;i+1<parts.Length;i+=2)
		{
			node=node.Elements(parts[i]).ElementAtOrDefault(int.Parse(parts[i+1]));
			if(node==null) return null;
		}
		return (node as XElement)?.Attribute(parts[parts.Length-1].TrimStart('@'))?.Value;
	}
}
