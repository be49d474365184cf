/*
 * Holds one AccessType row: its numeric ID and access type name.
 */
using System;

namespace IO_RS485.Database.Model
{
    public class AccessModel
    {
        public int ID { get; set; }
        public String Name { get; set; }
    }
}
