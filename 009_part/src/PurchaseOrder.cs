/*
 * An order and its items as public fields, written out as same-named XML elements.
 */
namespace XmlSerializationHowTo
{
    public class PurchaseOrder
    {
        public string ShipTo;
        public string OrderDate;
        public OrderedItem[] Items;
    }

    public class OrderedItem
    {
        public string ItemName;
        public decimal UnitPrice;
        public int Quantity;
    }
}
