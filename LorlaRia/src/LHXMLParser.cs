/*
 * Creates an XmlReader over an XML string at fragment conformance, with a fresh namespace manager,
 * so input with several top-level elements can be read.
 */
using System.IO;
using System.Xml;

namespace LorlaRia
{
	public static class LHXMLParser
	{
		public static XmlReader LHXMLParseXMLData(string xmlData)
		{
			XmlNamespaceManager ns = new XmlNamespaceManager(new NameTable());
			XmlParserContext ctx = new XmlParserContext(null, ns, null, XmlSpace.None);
			XmlReaderSettings settings = new XmlReaderSettings();
			settings.ConformanceLevel = ConformanceLevel.Fragment;
			return XmlReader.Create(new StringReader(xmlData), settings, ctx);
		}
	}
}
