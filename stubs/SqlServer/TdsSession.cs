// Part of the SQL Server stand-in: one client connection, the TDS messages it sends and the
// PostgreSQL connection that runs them.
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Npgsql;
using NpgsqlTypes;

namespace SqlServerStandIn;

/// <summary>
/// Handles one client connection: Run reads each TDS message, dispatches it on the message type,
/// and after every handler sends what it wrote into the output buffer as packets of the negotiated
/// size. Login opens this session's PostgreSQL connection, which batches, sp_executesql calls and
/// transaction requests all use afterwards, so they need a login first. While a transaction is
/// open, each statement runs in it behind a savepoint.
/// </summary>
public sealed class TdsSession
{
    const byte Done = 0xFD, DoneProc = 0xFE, DoneInProc = 0xFF;
    const ushort More = 0x1, Error = 0x2, Count = 0x10, Attention = 0x20;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    static readonly DateTime Epoch = new DateTime(1900, 1, 1);

    readonly TcpClient client;
    readonly NetworkStream stream;
    readonly string postgres;
    readonly MemoryStream output = new MemoryStream();
    readonly BinaryWriter w;
    NpgsqlConnection conn;
    NpgsqlTransaction transaction;
    long transactionId;
    int packetSize = 4096;

    public TdsSession(TcpClient client, string postgres)
    {
        this.client = client;
        this.postgres = postgres;
        stream = client.GetStream();
        w = new BinaryWriter(output);
    }

    public void Run()
    {
        try
        {
            byte[] message;
            while ((message = ReadMessage(out byte type)) != null)
            {
                switch (type)
                {
                    case 0x12: PreLogin(); break;
                    case 0x10: Login(message); break;
                    case 0x01: Batch(message); break;
                    case 0x03: Rpc(message); break;
                    case 0x0E: TransactionManager(message); break;
                    // SQL Server cancels the request under way on an attention; here the request
                    // before it has already run to its end, so the stub only answers with a DONE
                    // marked as attention.
                    case 0x06: WriteDone(Done, Attention, 0, 0); break;
                }
                Flush();
            }
        }
        catch (IOException) { }
        finally
        {
            conn?.Dispose();
            client.Dispose();
        }
    }

    /// <summary>Reads the packets of one message up to the one marked end of message.</summary>
    byte[] ReadMessage(out byte type)
    {
        var body = new MemoryStream();
        var header = new byte[8];
        type = 0;
        do
        {
            if (!ReadFull(header)) return null;
            type = header[0];
            var data = new byte[((header[2] << 8) | header[3]) - 8];
            if (!ReadFull(data)) return null;
            body.Write(data);
        } while ((header[1] & 1) == 0);
        return body.ToArray();
    }

    bool ReadFull(byte[] buffer)
    {
        for (int read = 0, n; read < buffer.Length; read += n)
            if ((n = stream.Read(buffer, read, buffer.Length - read)) == 0) return false;
        return true;
    }

    /// <summary>Sends what was written as packets of the negotiated size.</summary>
    void Flush()
    {
        w.Flush();
        byte[] data = output.ToArray();
        output.SetLength(0);
        byte id = 1;
        for (int offset = 0; offset < data.Length;)
        {
            int n = Math.Min(packetSize - 8, data.Length - offset);
            stream.Write(new byte[] { 4, (byte)(offset + n == data.Length ? 1 : 0), (byte)((n + 8) >> 8), (byte)(n + 8), 0, 0, id++, 0 });
            stream.Write(data, offset, n);
            offset += n;
        }
    }

    void PreLogin()
    {
        // VERSION, ENCRYPTION = NOT_SUP, INSTOPT, MARS, then their data after the 0xFF terminator.
        output.Write(new byte[] { 0, 0, 21, 0, 6, 1, 0, 27, 0, 1, 2, 0, 28, 0, 1, 4, 0, 29, 0, 1, 0xFF,
            10, 50, 6, 64, 0, 0, 2, 0, 0 });
    }

    void Login(byte[] login)
    {
        // Unlike SQL Server, no user name or password in the login is checked; only the packet
        // size is read from it.
        packetSize = Math.Clamp(BitConverter.ToInt32(login, 8), 512, 32767);
        conn = new NpgsqlConnection(postgres);
        conn.Open();
        // The database is always reported under this fixed name, unlike SQL Server, which reports
        // the database the login asks for.
        EnvChange(1, b => { BVarChar(b, "Alvorabot_db"); BVarChar(b, "master"); });
        EnvChange(7, b => { b.Write((byte)5); b.Write(Collation); b.Write((byte)0); });
        EnvChange(4, b => { BVarChar(b, packetSize.ToString()); BVarChar(b, packetSize.ToString()); });
        Token(0xAD, b =>
        {
            b.Write((byte)1);
            b.Write(new byte[] { 0x74, 0, 0, 4 });
            BVarChar(b, "SQL Server stand-in");
            b.Write(new byte[] { 10, 50, 6, 64 });
        });
        WriteDone(Done, 0, 0, 0);
    }

    void Batch(byte[] message)
    {
        int pos = BitConverter.ToInt32(message, 0);
        Execute(Encoding.Unicode.GetString(message, pos, message.Length - pos), new List<NpgsqlParameter>(), Done);
        WriteDone(Done, 0, 0, 0);
    }

    /// <summary>sp_executesql: the statement, the parameters' declaration, then the parameters.</summary>
    void Rpc(byte[] message)
    {
        // After ALL_HEADERS: 0xFFFF, the procedure's number (10, sp_executesql), the option flags.
        int pos = BitConverter.ToInt32(message, 0) + 6;
        var values = new List<NpgsqlParameter>();
        while (pos < message.Length)
        {
            string name = Encoding.Unicode.GetString(message, pos + 1, message[pos] * 2);
            pos += 1 + message[pos] * 2 + 1;
            values.Add(ReadValue(message, ref pos, name.TrimStart('@')));
        }
        bool ok = Execute((string)values[0].Value, values.Skip(2).ToList(), DoneInProc);
        w.Write((byte)0x79);
        w.Write(ok ? 0 : 1);
        WriteDone(DoneProc, ok ? (ushort)0 : Error, 0xE0, 0);
    }

    static NpgsqlParameter ReadValue(byte[] m, ref int pos, string name)
    {
        byte type = m[pos++];
        object value = null;
        NpgsqlDbType dbType;
        if (type == 0x26 || type == 0x68 || type == 0x6F)
        {
            int max = m[pos++], length = m[pos++];
            dbType = type == 0x68 ? NpgsqlDbType.Boolean : type == 0x6F ? NpgsqlDbType.Timestamp
                : max == 8 ? NpgsqlDbType.Bigint : NpgsqlDbType.Integer;
            if (length > 0)
                value = type == 0x68 ? m[pos] != 0
                    : type == 0x6F ? Epoch.AddDays(BitConverter.ToInt32(m, pos)).AddTicks((long)Math.Round(BitConverter.ToUInt32(m, pos + 4) * 1e7 / 300))
                    : length == 8 ? BitConverter.ToInt64(m, pos) : (object)BitConverter.ToInt32(m, pos);
            pos += length;
        }
        else if (type == 0xE7)
        {
            dbType = NpgsqlDbType.Text;
            int max = BitConverter.ToUInt16(m, pos);
            pos += 7;
            if (max == 0xFFFF && BitConverter.ToUInt64(m, pos) != ulong.MaxValue)
            {
                // PLP: the total length, then chunks each with its length, up to a chunk of 0.
                var text = new MemoryStream();
                pos += 8;
                for (int chunk; (chunk = BitConverter.ToInt32(m, pos)) != 0; pos += chunk)
                    text.Write(m, pos += 4, chunk);
                pos += 4;
                value = Encoding.Unicode.GetString(text.ToArray());
            }
            else if (max == 0xFFFF)
                pos += 8;
            else
            {
                int length = BitConverter.ToUInt16(m, pos);
                pos += 2;
                if (length != 0xFFFF)
                {
                    value = Encoding.Unicode.GetString(m, pos, length);
                    pos += length;
                }
            }
        }
        else
            throw new NotSupportedException("TDS type 0x" + type.ToString("X2"));
        return new NpgsqlParameter(name, dbType) { Value = value ?? DBNull.Value };
    }

    /// <summary>
    /// Runs each statement of a batch; false after the first that fails. As in SQL Server, a failed
    /// statement in a transaction undoes only itself (to a savepoint), and the transaction goes on.
    /// </summary>
    bool Execute(string sql, List<NpgsqlParameter> parameters, byte doneToken)
    {
        string statement = null;
        try
        {
            foreach (string translated in Dialect.Translate(sql))
            {
                statement = translated;
                transaction?.Save("statement");
                using var cmd = new NpgsqlCommand(statement, conn, transaction);
                foreach (var p in parameters)
                    if (Regex.IsMatch(statement, "@" + p.ParameterName + @"\b"))
                        cmd.Parameters.Add(p.Clone());
                using var reader = cmd.ExecuteReader();
                if (reader.FieldCount > 0)
                {
                    WriteColumns(reader);
                    long rows = 0;
                    for (; reader.Read(); rows++)
                        WriteRow(reader);
                    WriteDone(doneToken, More | Count, 0xC1, rows);
                }
                else if (reader.RecordsAffected >= 0)
                {
                    string verb = statement.Split(' ', 2)[0].ToUpperInvariant();
                    WriteDone(doneToken, More | Count, (ushort)(verb == "INSERT" ? 0xC3 : verb == "DELETE" ? 0xC4 : 0xC5), reader.RecordsAffected);
                }
                else
                    WriteDone(doneToken, More, 0, 0);
                reader.Close();
                transaction?.Release("statement");
            }
            return true;
        }
        catch (PostgresException e)
        {
            transaction?.Rollback("statement");
            Console.Error.WriteLine(e.MessageText + ": " + statement);
            Token(0xAA, b =>
            {
                // Every error goes out as number 50000, severity 16, while SQL Server sends each
                // error's own number, such as 547 for a foreign key conflict.
                b.Write(50000);
                b.Write((byte)1);
                b.Write((byte)16);
                b.Write((ushort)e.MessageText.Length);
                b.Write(Encoding.Unicode.GetBytes(e.MessageText));
                BVarChar(b, "stand-in");
                BVarChar(b, "");
                b.Write(1);
            });
            WriteDone(doneToken, More | Error, 0, 0);
            return false;
        }
    }

    void WriteColumns(NpgsqlDataReader reader)
    {
        w.Write((byte)0x81);
        w.Write((ushort)reader.FieldCount);
        for (int i = 0; i < reader.FieldCount; i++)
        {
            w.Write(0);
            w.Write((ushort)1);
            Type t = reader.GetFieldType(i);
            if (t == typeof(int) || t == typeof(long))
                w.Write(new byte[] { 0x26, (byte)(t == typeof(long) ? 8 : 4) });
            else if (t == typeof(bool))
                w.Write(new byte[] { 0x68, 1 });
            else if (t == typeof(DateTime))
                w.Write(new byte[] { 0x6F, 8 });
            else
            {
                // Columns of any other type are described and sent as Unicode text, whereas SQL
                // Server describes each column by its own type.
                w.Write(new byte[] { 0xE7, 0xFF, 0xFF });
                w.Write(Collation);
            }
            BVarChar(w, reader.GetName(i));
        }
    }

    void WriteRow(NpgsqlDataReader reader)
    {
        w.Write((byte)0xD1);
        for (int i = 0; i < reader.FieldCount; i++)
        {
            object value = reader.GetValue(i);
            Type t = reader.GetFieldType(i);
            if (t == typeof(int) || t == typeof(long) || t == typeof(bool) || t == typeof(DateTime))
            {
                if (value is DBNull) { w.Write((byte)0); continue; }
                switch (value)
                {
                    case int v: w.Write((byte)4); w.Write(v); break;
                    case long v: w.Write((byte)8); w.Write(v); break;
                    case bool v: w.Write((byte)1); w.Write(v); break;
                    case DateTime v:
                        long ticks = (long)Math.Round(v.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
                        w.Write((byte)8);
                        w.Write((v.Date - Epoch).Days + (int)(ticks / (300L * 86400)));
                        w.Write((uint)(ticks % (300L * 86400)));
                        break;
                }
            }
            else if (value is DBNull)
                w.Write(ulong.MaxValue);
            else
            {
                byte[] text = Encoding.Unicode.GetBytes(Convert.ToString(value, System.Globalization.CultureInfo.InvariantCulture));
                w.Write((ulong)text.Length);
                if (text.Length > 0)
                {
                    w.Write(text.Length);
                    w.Write(text);
                }
                w.Write(0);
            }
        }
    }

    /// <summary>Begin, commit and rollback requests, answered with ENVCHANGE 8, 9 and 10.</summary>
    void TransactionManager(byte[] message)
    {
        int request = BitConverter.ToUInt16(message, BitConverter.ToInt32(message, 0));
        byte[] descriptor = BitConverter.GetBytes(request == 5 ? ++transactionId : transactionId);
        if (request == 5)
            transaction = conn.BeginTransaction();
        else
        {
            if (request == 7) transaction.Commit(); else transaction.Rollback();
            transaction = null;
        }
        EnvChange(request == 5 ? (byte)8 : request == 7 ? (byte)9 : (byte)10, b =>
        {
            b.Write((byte)(request == 5 ? 8 : 0));
            if (request == 5) b.Write(descriptor);
            b.Write((byte)(request == 5 ? 0 : 8));
            if (request != 5) b.Write(descriptor);
        });
        WriteDone(Done, 0, 0, 0);
    }

    void WriteDone(byte token, ushort status, ushort command, long count)
    {
        w.Write(token);
        w.Write(status);
        w.Write(command);
        w.Write(count);
    }

    void EnvChange(byte type, Action<BinaryWriter> values) => Token(0xE3, b => { b.Write(type); values(b); });

    /// <summary>A token whose body follows a two-byte length.</summary>
    void Token(byte type, Action<BinaryWriter> body)
    {
        var ms = new MemoryStream();
        var b = new BinaryWriter(ms);
        body(b);
        b.Flush();
        w.Write(type);
        w.Write((ushort)ms.Length);
        w.Write(ms.ToArray());
    }

    static void BVarChar(BinaryWriter b, string s)
    {
        b.Write((byte)s.Length);
        b.Write(Encoding.Unicode.GetBytes(s));
    }
}
