/*
 * Checks RegisterDatabaseController against the database file beside the entry assembly: after
 * Encrypt the file no longer starts with the SQLite header, yet registers, addresses, blocks and
 * intervals still read back, and with the file gone the lists come back empty. The second test
 * moves the file aside and puts it back in finally, so other tests still find it.
 */
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using IO_RS485.Database.Controller;
using IO_RS485.Database.Model;
using Xunit;

namespace IO_RS485.Tests
{
    public class RegisterDatabaseTests
    {
        private static readonly string DatabasePath = Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "Database", "RegistersDatabase.db");

        [Fact]
        public void EncryptedDatabaseKeepsItsRowsAcrossStarts()
        {
            // The fixture's start encrypted the plain file; this is the next start.
            RegisterDatabaseController.Encrypt();
            // A plain SQLite file begins with the 15 ASCII bytes "SQLite format 3", so their
            // absence shows the content is encrypted.
            Assert.NotEqual("SQLite format 3", Encoding.ASCII.GetString(File.ReadAllBytes(DatabasePath), 0, 15));

            RegisterModel FWUptime = RegisterDatabaseController.GetRegisters(CultureInfo.InvariantCulture).Find(x => x.Name == "FWUptime");
            Assert.Equal(new[] { 26, 27 }, FWUptime.AddressIDList);
            Assert.Equal(new[] { 1 }, FWUptime.AccessIDList);
            Assert.Equal(1, FWUptime.ReadInterval);

            AddressModel High = RegisterDatabaseController.GetAddresses().Find(x => x.ID == 26);
            AddressModel Low = RegisterDatabaseController.GetAddresses().Find(x => x.ID == 27);
            Assert.Equal(new[] { 26, 1, 27, 0 }, new[] { High.Address, High.AddressType.AddressType, Low.Address, Low.AddressType.AddressType });

            Assert.Equal(4, RegisterDatabaseController.GetRegisterBlock().Find(x => x.ID == FWUptime.BlockID).BlockNumber);
            IntervalModel Interval = RegisterDatabaseController.GetIntervals().Find(x => x.ID == FWUptime.IntervalID);
            Assert.Equal(new[] { 0, int.MaxValue, 0 }, new[] { Interval.Min, Interval.Max, Interval.Default });
        }

        [Fact]
        public void MissingTableEndsInAnEmptyList()
        {
            File.Move(DatabasePath, DatabasePath + ".kept");
            try
            {
                Assert.Empty(RegisterDatabaseController.GetRegisters(CultureInfo.InvariantCulture));
                Assert.Empty(RegisterDatabaseController.GetRegisterBlock());
            }
            finally
            {
                // Anything the lookups left at the path is deleted first, because File.Move fails
                // when the target exists.
                File.Delete(DatabasePath);
                File.Move(DatabasePath + ".kept", DatabasePath);
            }
        }
    }
}
