/*
 * Holds one Address row, with its address type resolved to an object.
 */
namespace IO_RS485.Database.Model
{
    public class AddressModel
    {
        public int ID { get; set; }
        public int Address { get; set; }
        public AddressTypeModel AddressType { get; set; }
    }
}
