/*
 * Prints each child of the root element as a heading, then each text inside it, labelled with the
 * element name read last before it.
 */
using System;
using System.Xml;

namespace HowToSamplesXML
{
public partial class MultipleXmlReaderSample {

    public void Run (String args) {

      XmlReader reader = XmlReader.Create(args);
      reader.MoveToContent();
      while (reader.Read()) {
        if (reader.NodeType == XmlNodeType.Element) {
          Console.WriteLine("{0}:", reader.Name);
          XmlReader part = reader.ReadSubtree();
          String name = null;
          while (part.Read()) {
            if (part.NodeType == XmlNodeType.Element)
              name = part.Name;
            else if (part.NodeType == XmlNodeType.Text)
              Console.WriteLine("  {0}: {1}", name, part.Value);
          }
          // Closing this reader leaves the outer reader on the child's end tag, so its next Read
          // reaches the next sibling.
          part.Close();
        }
      }
      reader.Close();
    }

}

}
