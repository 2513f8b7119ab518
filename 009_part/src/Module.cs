/// <summary>
/// Reads a purchase order from an XML file one directory up, deserializes it, then reserializes it
/// into a new file, so a single serializer round-trips the same type.
/// </summary>
internal class Module
{
    public static int Main() { return main(); }
    public static int main()
    {
        System.Xml.Serialization.XmlSerializer mySerializer = new System.Xml.Serialization.XmlSerializer(
            typeof(XmlSerializationHowTo.PurchaseOrder));

        System.IO.StreamReader myFileReader = new System.IO.StreamReader(@"..\PurchaseOrder.xml");
        XmlSerializationHowTo.PurchaseOrder myOrder = (XmlSerializationHowTo.PurchaseOrder)
            mySerializer.Deserialize(myFileReader);
        myFileReader.Close();
        // This relative path resolves against the current working directory, and an existing file
        // there is overwritten.
        System.IO.StreamWriter myFileWriter = new System.IO.StreamWriter("PurchaseOrder2.xml");
        mySerializer.Serialize(myFileWriter, myOrder);
        myFileWriter.Close();

        return 0;
    }
}
