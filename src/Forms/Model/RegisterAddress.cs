namespace IO_RS485.Forms.Model
{
    /// <summary>
    /// One word of a register value, marked as the low or high half.
    /// </summary>
    public class RegisterAddress
    {
        public int Address { get; set; }
        public AddressTypes AddressType { get; set; }

        /// <summary>
        /// Creates instance of RegisterAddress.
        /// </summary>
        /// <param name="Address">Register address.</param>
        /// <param name="AddressType">Register address type - low or high address value.</param>
        public RegisterAddress(int Address, int AddressType)
        {
            this.Address = Address;

            // Any type code other than 1, including -1 from a failed parse, becomes LOW.
            this.AddressType = (AddressType == 1) ? AddressTypes.HIGH : AddressTypes.LOW;
        }

        public override string ToString()
        {
            return "Address: " + Address + ", Address type: " + AddressType;
        }

        public enum AddressTypes
        {
            LOW = 0,
            HIGH = 1
        }
    }
}
