/*
 * Holds one RegisterBlock row: its numeric ID and its block number.
 */
namespace IO_RS485.Database.Model
{
    public class RegisterBlockModel
    {
        public int ID { get; set; }
        public int BlockNumber { get; set; }
    }
}
