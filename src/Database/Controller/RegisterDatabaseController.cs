/*
 * Reads the register configuration from a SQLite file opened with a password and turns each table
 * into a list of model objects. Every reader method gets its own connection from GetConnection,
 * runs a select * on one table, and converts numeric columns from text with Int32.TryParse, using
 * -1 when a value does not parse. Each reader closes its connection in finally, writes SQLite
 * errors to standard error and returns whatever rows it read. Encrypt sets the password on the
 * file whether or not it already has one. GetAddresses calls GetAddressType once per row to
 * resolve address types.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Data.Common;
using System.IO;
using System.Reflection;
using IO_RS485.Database.Model;
using System.Globalization;

namespace IO_RS485.Database.Controller
{
    public static class RegisterDatabaseController
    {
        /// <summary>
        /// Returns a new, unopened connection on each call; callers open and close it themselves,
        /// so no connection is shared between the methods here.
        /// </summary>
        public static SQLiteConnection GetConnection()
        {
            // The file lies in the Database folder beside the entry assembly, so it needs an entry
            // assembly.
            SQLiteConnection Connection = new SQLiteConnection("Data Source=" + Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "Database", "RegistersDatabase.db")
                + ";Version=3;Page Size=1024;Password=DATABASE_PASSWORD;");
            return Connection;
        }

        /// <summary>
        /// Method for encryption of database.
        /// </summary>
        public static void Encrypt()
        {
            /* Initialises connection with password. */
            SQLiteConnection Connection = GetConnection();

            // The first attempt succeeds only when the file already opens with the configured
            // password; any exception from it falls through to the catch, which retries with a
            // connection string lacking the password. An exception thrown inside the catch branch
            // is not handled here and reaches the caller.
            try
            {
                /* Opens connection. */
                Connection.Open();

                /* Database is already encrypted, so the password is set again. */
                Connection.ChangePassword("DATABASE_PASSWORD");

                /* Closes connection. */
                Connection.Close();
            }
            catch
            {
                /* Closes the first connection, which may have opened. */
                Connection.Close();

                /* Initialises connection without password. */
                Connection = new SQLiteConnection("Data Source=" + Path.Combine(Path.GetDirectoryName(Assembly.GetEntryAssembly().Location), "Database", "RegistersDatabase.db")
                + ";Version=3;Page Size=1024;");

                /* Opens connection. */
                Connection.Open();

                /* Database is not encrypted, so the password is set. */
                Connection.ChangePassword("DATABASE_PASSWORD");

                /* Closes connection. */
                Connection.Close();
            }
        }

        /// <summary>
        /// Builds one RegisterModel per Register row, in the order the reader returns them.
        /// </summary>
        public static List<RegisterModel> GetRegisters(CultureInfo CultureInfo)
        {
            List<RegisterModel> Registers = new List<RegisterModel>();

            SQLiteConnection Connection = GetConnection();

            String Command = "select * from Register";

            SQLiteCommand SqlCommand = new SQLiteCommand(Command, Connection);

            // Only SQLiteException is caught; other exceptions propagate, though finally still
            // closes the connection.
            try
            {
                // Result is reused as the TryParse target for every column of every row; each
                // parse overwrites it before it is read.
                Int32 Result;

                Connection.Open();

                SQLiteDataReader SqlDataReader = SqlCommand.ExecuteReader();

                while (SqlDataReader.Read())
                {
                    RegisterModel Register = new RegisterModel();

                    // Trailing white space is removed, so a stored name with trailing blanks
                    // matches the bare name in RegisterModel.Equals.
                    Register.Name = SqlDataReader["RegisterName"].ToString().TrimEnd();

                    // Columns are read as text and parsed; a value Int32.TryParse rejects, such as
                    // a NULL or non-numeric column, becomes -1, so -1 marks an unparsable value.
                    Register.IntervalID = (Int32.TryParse(SqlDataReader["IntervalID"].ToString(), out Result)) ? Result : -1;

                    // AddressID and AccessID hold several IDs separated by semicolons, with one
                    // list entry per piece in order: 5;7 gives [5, 7] and 5;a gives [5, -1].
                    foreach (String AddressIDName in SqlDataReader["AddressID"].ToString().Split(';'))
                        Register.AddressIDList.Add(Int32.TryParse(AddressIDName, out Result) ? Result : -1);

                    foreach (String AccessIDName in SqlDataReader["AccessID"].ToString().Split(';'))
                        Register.AccessIDList.Add(Int32.TryParse(AccessIDName, out Result) ? Result : -1);

                    Register.ReadInterval = (Int32.TryParse(SqlDataReader["ReadInterval"].ToString(), out Result)) ? Result : -1;

                    Register.BlockID = (Int32.TryParse(SqlDataReader["BlockID"].ToString(), out Result)) ? Result : -1;

                    Registers.Add(Register);
                }
            }
            catch (SQLiteException SQLiteException)
            {
                Console.Error.WriteLine(SQLiteException.Message);
            }
            finally
            {
                // Closing here runs on success and on a caught or uncaught exception, so each call
                // releases its connection.
                Connection.Close();
            }

            return Registers;
        }

        /// <summary>
        /// Reads the Interval table into IntervalModel objects with ID, minimum, maximum and
        /// default, each -1 when it does not parse.
        /// </summary>
        public static List<IntervalModel> GetIntervals()
        {
            List<IntervalModel> Intervals = new List<IntervalModel>();

            SQLiteConnection Connection = GetConnection();

            String Command = "select * from Interval";

            SQLiteCommand SqlCommand = new SQLiteCommand(Command, Connection);

            try
            {
                Int32 Result;

                Connection.Open();

                SQLiteDataReader SqlDataReader = SqlCommand.ExecuteReader();

                while (SqlDataReader.Read())
                {
                    IntervalModel Interval = new IntervalModel();

                    Interval.ID = (Int32.TryParse(SqlDataReader["ID"].ToString(), out Result)) ? Result : -1;

                    Interval.Min = (Int32.TryParse(SqlDataReader["Minimum"].ToString(), out Result)) ? Result : -1;

                    Interval.Max = (Int32.TryParse(SqlDataReader["Maximum"].ToString(), out Result)) ? Result : -1;

                    Interval.Default = (Int32.TryParse(SqlDataReader["Default"].ToString(), out Result)) ? Result : -1;

                    Intervals.Add(Interval);
                }

                // The reader is closed before the connection; if an exception is thrown first,
                // only the connection close in finally runs.
                SqlDataReader.Close();
            }
            catch (SQLiteException SQLiteException)
            {
                Console.Error.WriteLine(SQLiteException.Message);
            }
            finally
            {
                Connection.Close();
            }

            return Intervals;
        }

        /// <summary>
        /// Reads AccessType rows; the name is kept as read, without the trimming applied to
        /// register names.
        /// </summary>
        public static List<AccessModel> GetAccessTypes()
        {
            List<AccessModel> AccessTypes = new List<AccessModel>();

            SQLiteConnection Connection = GetConnection();

            String Command = "select * from AccessType";

            SQLiteCommand SqlCommand = new SQLiteCommand(Command, Connection);

            try
            {
                Int32 Result;

                Connection.Open();

                SQLiteDataReader SqlDataReader = SqlCommand.ExecuteReader();

                while (SqlDataReader.Read())
                {
                    AccessModel AccessType = new AccessModel();

                    AccessType.ID = (Int32.TryParse(SqlDataReader["ID"].ToString(), out Result)) ? Result : -1;

                    AccessType.Name = SqlDataReader["AccessTypeName"].ToString();

                    AccessTypes.Add(AccessType);
                }

                SqlDataReader.Close();
            }
            catch (SQLiteException SQLiteException)
            {
                Console.Error.WriteLine(SQLiteException.Message);
            }
            finally
            {
                Connection.Close();
            }

            return AccessTypes;
        }

        /// <summary>
        /// Reads every AddressType row; GetAddresses calls this once per address row, so each of
        /// those calls opens a fresh connection.
        /// </summary>
        public static List<AddressTypeModel> GetAddressType()
        {
            List<AddressTypeModel> AddressTypes = new List<AddressTypeModel>();

            SQLiteConnection Connection = GetConnection();

            String Command = "select * from AddressType";

            SQLiteCommand SqlCommand = new SQLiteCommand(Command, Connection);

            try
            {
                Int32 Result;

                Connection.Open();

                SQLiteDataReader SqlDataReader = SqlCommand.ExecuteReader();

                while (SqlDataReader.Read())
                {
                    AddressTypeModel AddressType = new AddressTypeModel();

                    AddressType.ID = (Int32.TryParse(SqlDataReader["ID"].ToString(), out Result)) ? Result : -1;

                    AddressType.AddressTypeName = SqlDataReader["AddressTypeName"].ToString();

                    // AddressType is the numeric type code, separate from the row ID parsed above.
                    AddressType.AddressType = (Int32.TryParse(SqlDataReader["AddressType"].ToString(), out Result)) ? Result : -1;

                    AddressTypes.Add(AddressType);
                }

                SqlDataReader.Close();
            }
            catch (SQLiteException SQLiteException)
            {
                Console.Error.WriteLine(SQLiteException.Message);
            }
            finally
            {
                Connection.Close();
            }

            return AddressTypes;
        }

        /// <summary>
        /// Reads the Address table and resolves each row's AddressTypeID to a full
        /// AddressTypeModel.
        /// </summary>
        public static List<AddressModel> GetAddresses()
        {
            List<AddressModel> Addresses = new List<AddressModel>();

            SQLiteConnection Connection = GetConnection();

            String Command = "select * from Address";

            SQLiteCommand SqlCommand = new SQLiteCommand(Command, Connection);

            try
            {
                Int32 Result;

                Connection.Open();

                SQLiteDataReader SqlDataReader = SqlCommand.ExecuteReader();

                while (SqlDataReader.Read())
                {
                    AddressModel Address = new AddressModel();

                    Address.ID = (Int32.TryParse(SqlDataReader["ID"].ToString(), out Result)) ? Result : -1;

                    Address.Address = (Int32.TryParse(SqlDataReader["Address"].ToString(), out Result)) ? Result : -1;

                    // For each row the whole AddressType table is read again through a second
                    // connection, and List.Find picks the first entry whose ID matches. An
                    // unparsable AddressTypeID becomes -1, and with no match AddressType is null.
                    // Example: AddressTypeID 2 with types of ID 1 and 2 yields the second.
                    Address.AddressType = GetAddressType().Find(x => x.ID == ((Int32.TryParse(SqlDataReader["AddressTypeID"].ToString(), out Result)) ? Result : -1));

                    Addresses.Add(Address);
                }

                SqlDataReader.Close();
            }
            catch (SQLiteException SQLiteException)
            {
                Console.Error.WriteLine(SQLiteException.Message);
            }
            finally
            {
                Connection.Close();
            }

            return Addresses;
        }

        /// <summary>
        /// Reads RegisterBlock rows into ID and block number pairs, each -1 when unparsable.
        /// </summary>
        public static List<RegisterBlockModel> GetRegisterBlock()
        {
            List<RegisterBlockModel> RegisterBlocks = new List<RegisterBlockModel>();

            SQLiteConnection Connection = GetConnection();

            String Command = "select * from RegisterBlock";

            SQLiteCommand SqlCommand = new SQLiteCommand(Command, Connection);

            try
            {
                Int32 Result;

                Connection.Open();

                SQLiteDataReader SqlDataReader = SqlCommand.ExecuteReader();

                while (SqlDataReader.Read())
                {
                    RegisterBlockModel RegisterBlock = new RegisterBlockModel();

                    RegisterBlock.ID = (Int32.TryParse(SqlDataReader["ID"].ToString(), out Result)) ? Result : -1;

                    RegisterBlock.BlockNumber = (Int32.TryParse(SqlDataReader["BlockNumber"].ToString(), out Result)) ? Result : -1; 

                    RegisterBlocks.Add(RegisterBlock);
                }

                SqlDataReader.Close();
            }
            catch (SQLiteException SQLiteException)
            {
                Console.Error.WriteLine(SQLiteException.Message);
            }
            finally
            {
                Connection.Close();
            }

            return RegisterBlocks;
        }
    }
}
