// Mono.Xml.SecurityParser 的替身，用 System.Xml.Linq 建 SecurityElement 樹
using System.Security;
using System.Xml.Linq;

namespace Mono.Xml
{
	public class SecurityParser
	{
		SecurityElement root;

		public void LoadXml(string xml)
		{
			root=ToElement(XElement.Parse(xml));
		}

		public SecurityElement ToXml()
		{
			return root;
		}

		static SecurityElement ToElement(XElement e)
		{
			SecurityElement se=new SecurityElement(e.Name.LocalName);
			foreach (XAttribute a in e.Attributes())
				se.AddAttribute(a.Name.LocalName, SecurityElement.Escape(a.Value));
			// Element text is dropped here; Mono's SecurityParser keeps it as Text.
			foreach (XElement c in e.Elements())
				se.AddChild(ToElement(c));
			return se;
		}
	}
}
