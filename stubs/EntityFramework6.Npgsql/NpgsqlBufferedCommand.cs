// Stand-in for the EntityFramework6.Npgsql package: the command EF runs. Npgsql has no MARS, and the
// program keeps unread results of one context while it runs other commands on it, so each result is
// read whole into memory and the Npgsql reader closed before EF sees it.

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.Linq;

namespace Npgsql
{
    internal class NpgsqlBufferedCommand : DbCommand
    {
        private readonly NpgsqlCommand command;

        public NpgsqlBufferedCommand(NpgsqlCommand command)
        {
            this.command = command;
        }

        public override string CommandText { get => command.CommandText; set => command.CommandText = value; }
        public override int CommandTimeout { get => command.CommandTimeout; set => command.CommandTimeout = value; }
        public override CommandType CommandType { get => command.CommandType; set => command.CommandType = value; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get => command.UpdatedRowSource; set => command.UpdatedRowSource = value; }
        protected override DbConnection DbConnection { get => command.Connection; set => command.Connection = (NpgsqlConnection)value; }
        protected override DbParameterCollection DbParameterCollection => command.Parameters;
        protected override DbTransaction DbTransaction { get => command.Transaction; set => command.Transaction = (NpgsqlTransaction)value; }

        public override void Cancel()
        {
            command.Cancel();
        }

        /// <summary>
        /// Prepare does nothing in this stub, unlike NpgsqlCommand.Prepare, which prepares the
        /// statement on the server, so every run goes out unprepared.
        /// </summary>
        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter()
        {
            return command.CreateParameter();
        }

        public override int ExecuteNonQuery()
        {
            return Execute().RecordsAffected;
        }

        public override object ExecuteScalar()
        {
            BufferedDataReader reader = Execute();
            return reader.Read() ? reader.GetValue(0) : null;
        }

        /// <summary>
        /// The behavior argument is ignored here, so flags such as CloseConnection or SingleRow
        /// have no effect, unlike NpgsqlCommand, which honors them.
        /// </summary>
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            return Execute();
        }

        /// <summary>
        /// Runs the command, keeps every row, closes the Npgsql reader, then copies the first row's
        /// columns into the output parameters of the same name.
        /// </summary>
        private BufferedDataReader Execute()
        {
            BufferedDataReader result;
            lock (command.Connection)
            {
                using (NpgsqlDataReader reader = command.ExecuteReader())
                {
                    result = new BufferedDataReader(reader);
                    while (reader.NextResult())
                    {
                    }
                    reader.Close();
                    result.Affected = reader.RecordsAffected;
                }
            }

            foreach (NpgsqlParameter parameter in command.Parameters)
            {
                if (parameter.Direction == ParameterDirection.Input)
                    continue;
                int ordinal = Array.FindIndex(result.Names, n => string.Equals(n, parameter.ParameterName.TrimStart('@', ':'), StringComparison.OrdinalIgnoreCase));
                parameter.Value = ordinal >= 0 && result.Rows.Count > 0 ? result.Rows[0][ordinal] : DBNull.Value;
            }
            return result;
        }
    }

    /// <summary>
    /// The rows of one result, read from memory. Typed getters convert, so a column of a near type
    /// (int8 for an Int32 property) still reads.
    /// </summary>
    internal class BufferedDataReader : DbDataReader
    {
        public readonly string[] Names;
        public readonly List<object[]> Rows = new List<object[]>();
        private readonly Type[] types;
        private readonly string[] typeNames;
        private int current = -1;
        private bool closed;

        public BufferedDataReader(NpgsqlDataReader reader)
        {
            Names = new string[reader.FieldCount];
            types = new Type[reader.FieldCount];
            typeNames = new string[reader.FieldCount];
            for (int i = 0; i < reader.FieldCount; i++)
            {
                Names[i] = reader.GetName(i);
                types[i] = reader.GetFieldType(i) ?? typeof(object);
                typeNames[i] = reader.GetDataTypeName(i);
            }
            while (reader.Read())
            {
                object[] values = new object[reader.FieldCount];
                reader.GetValues(values);
                Rows.Add(values);
            }
        }

        public int Affected;
        public override int RecordsAffected => Affected;

        public override int FieldCount => Names.Length;
        public override bool HasRows => Rows.Count > 0;
        public override bool IsClosed => closed;
        public override int Depth => 0;
        public override object this[int ordinal] => GetValue(ordinal);
        public override object this[string name] => GetValue(GetOrdinal(name));

        public override bool Read()
        {
            if (closed || current + 1 >= Rows.Count)
            {
                current = Rows.Count;
                return false;
            }
            current++;
            return true;
        }

        /// <summary>
        /// Always false in this stub. Only the first result set is kept, and Execute skips past the
        /// later ones, whereas NpgsqlDataReader's NextResult moves on to the next result of a
        /// batch.
        /// </summary>
        public override bool NextResult()
        {
            current = Rows.Count;
            return false;
        }

        public override void Close()
        {
            closed = true;
        }

        public override string GetName(int ordinal) => Names[ordinal];
        public override Type GetFieldType(int ordinal) => types[ordinal];
        public override string GetDataTypeName(int ordinal) => typeNames[ordinal];

        public override int GetOrdinal(string name)
        {
            int ordinal = Array.IndexOf(Names, name);
            if (ordinal < 0)
                ordinal = Array.FindIndex(Names, n => string.Equals(n, name, StringComparison.OrdinalIgnoreCase));
            if (ordinal < 0)
                throw new IndexOutOfRangeException(name);
            return ordinal;
        }

        public override object GetValue(int ordinal) => Rows[current][ordinal];
        public override bool IsDBNull(int ordinal) => GetValue(ordinal) is DBNull || GetValue(ordinal) == null;

        public override int GetValues(object[] values)
        {
            int count = Math.Min(values.Length, FieldCount);
            Array.Copy(Rows[current], values, count);
            return count;
        }

        public override T GetFieldValue<T>(int ordinal) => (T)Convert(GetValue(ordinal), typeof(T));
        public override bool GetBoolean(int ordinal) => (bool)Convert(GetValue(ordinal), typeof(bool));
        public override byte GetByte(int ordinal) => (byte)Convert(GetValue(ordinal), typeof(byte));
        public override char GetChar(int ordinal) => (char)Convert(GetValue(ordinal), typeof(char));
        public override DateTime GetDateTime(int ordinal) => (DateTime)Convert(GetValue(ordinal), typeof(DateTime));
        public override decimal GetDecimal(int ordinal) => (decimal)Convert(GetValue(ordinal), typeof(decimal));
        public override double GetDouble(int ordinal) => (double)Convert(GetValue(ordinal), typeof(double));
        public override float GetFloat(int ordinal) => (float)Convert(GetValue(ordinal), typeof(float));
        public override Guid GetGuid(int ordinal) => (Guid)GetValue(ordinal);
        public override short GetInt16(int ordinal) => (short)Convert(GetValue(ordinal), typeof(short));
        public override int GetInt32(int ordinal) => (int)Convert(GetValue(ordinal), typeof(int));
        public override long GetInt64(int ordinal) => (long)Convert(GetValue(ordinal), typeof(long));
        public override string GetString(int ordinal) => (string)Convert(GetValue(ordinal), typeof(string));

        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length)
        {
            byte[] data = (byte[])GetValue(ordinal);
            if (buffer == null)
                return data.Length;
            int count = (int)Math.Min(length, data.Length - dataOffset);
            Array.Copy(data, dataOffset, buffer, bufferOffset, count);
            return count;
        }

        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length)
        {
            char[] data = GetString(ordinal).ToCharArray();
            if (buffer == null)
                return data.Length;
            int count = (int)Math.Min(length, data.Length - dataOffset);
            Array.Copy(data, dataOffset, buffer, bufferOffset, count);
            return count;
        }

        public override IEnumerator GetEnumerator()
        {
            return new DbEnumerator(this);
        }

        private static object Convert(object value, Type type)
        {
            Type target = Nullable.GetUnderlyingType(type) ?? type;
            if (value == null || value is DBNull || target.IsInstanceOfType(value))
                return value;
            return System.Convert.ChangeType(value, target, CultureInfo.InvariantCulture);
        }
    }
}
