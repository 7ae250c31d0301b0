/*
 * Deserializes a file into a CONFIG through XmlSerializer, closing the stream even if parsing
 * throws.
 */
using System.IO;
using System.Xml.Serialization;

namespace xmlparse
{
	public static class cXmlParse
	{
		public static CONFIG Load(string FileName)
		{
			using (FileStream Stream = File.OpenRead(FileName))
			{
				return (CONFIG)new XmlSerializer(typeof(CONFIG)).Deserialize(Stream);
			}
		}
	}
}
