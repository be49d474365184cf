namespace IO_RS485.Database.Model
{
    /// <summary>
    /// Value range row; every field is -1 when the stored value does not parse.
    /// </summary>
    public class IntervalModel
    {
        public int ID { get; set; }
        public int Min { get; set; }
        public int Max { get; set; }
        public int Default { get; set; }
    }
}
