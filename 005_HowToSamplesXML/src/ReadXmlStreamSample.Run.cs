/*
 * Reads books.xml from the current folder through a file stream, printing each element name in
 * angle brackets and each text indented under it; end tags and attributes print nothing.
 */
using System;
using System.IO;
using System.Xml;

namespace HowToSamplesXML
{
    public partial class ReadXmlStreamSample
    {
        public void Run()
        {
            Stream stream = new FileStream("books.xml", FileMode.Open, FileAccess.Read);
            XmlTextReader reader = new XmlTextReader(stream);
            while (reader.Read())
            {
                if (reader.NodeType == XmlNodeType.Element)
                    Console.WriteLine("<{0}>", reader.Name);
                else if (reader.NodeType == XmlNodeType.Text)
                    Console.WriteLine("  {0}", reader.Value);
            }
            reader.Close();
        }
    }
}
