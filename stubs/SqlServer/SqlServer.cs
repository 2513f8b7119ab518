// Stand-in for SQL Server, for the database programs: it listens where the Northwind setting points,
// runs Northwind.sql (from the current folder) and their SQL on SQLite, and answers the little of TDS
// that their SqlClient sends: prelogin, login, batches and sp_executesql with int and string values.
using System;
using System.Configuration;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Microsoft.Data.Sqlite;

class SqlServer
{
    /// <summary>
    /// Data is kept only in memory and is lost when the process ends, unlike a SQL Server database,
    /// which persists.
    /// </summary>
    static SqliteConnection db = new SqliteConnection("Data Source=:memory:");

    static void Main()
    {
        db.Open();
        new SqliteCommand(File.ReadAllText("Northwind.sql"), db).ExecuteNonQuery();
        string[] source = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["Northwind"].ConnectionString).DataSource.Split(',');
        TcpListener listener = new TcpListener(IPAddress.Parse(source[0]), int.Parse(source[1]));
        listener.Start();
        Console.WriteLine("Listening on {0}", listener.LocalEndpoint);
        while (true)
        {
            TcpClient client = listener.AcceptTcpClient();
            new Thread(() =>
            {
                try { Serve(client.GetStream()); }
                catch (Exception e) { Console.WriteLine(e.Message); }
                client.Close();
            }).Start();
        }
    }

    static void Serve(NetworkStream stream)
    {
        BinaryReader input = new BinaryReader(stream);
        // Each message is taken as one packet and the end-of-message status bit is never checked,
        // whereas SQL Server joins packets until that bit is set.
        for (byte[] header; (header = input.ReadBytes(8)).Length == 8; )
        {
            BinaryReader request = new BinaryReader(new MemoryStream(input.ReadBytes((header[2] << 8 | header[3]) - 8)), Encoding.Unicode);
            MemoryStream reply = new MemoryStream();
            BinaryWriter w = new BinaryWriter(reply, Encoding.Unicode);
            w.Write(new byte[8]);
            if (header[0] == 0x12)
                // VERSION, and ENCRYPTION 2 (not supported): the client goes on without TLS.
                w.Write(new byte[] { 0, 0, 11, 0, 6, 1, 0, 17, 0, 1, 0xFF, 10, 0, 0, 0, 0, 0, 2 });
            else if (header[0] == 0x10)
            {
                // The collation, then LOGINACK for TDS 7.4.
                string name = "SqlServer stand-in";
                // Any login is accepted without reading its user or password, whereas SQL Server
                // authenticates it.
                w.Write(new byte[] { 0xE3, 8, 0, 7, 5, 9, 4, 0xD0, 0, 0x34, 0, 0xAD, (byte)(10 + 2 * name.Length), 0, 1, 0x74, 0, 0, 4 });
                WriteName(w, name);
                w.Write(0x0A000000);
                Done(w, 0xFD, 0, 0);
            }
            else
            {
                Stream message = request.BaseStream;
                message.Position = request.ReadInt32();
                SqliteCommand command = new SqliteCommand(null, db);
                if (header[0] == 1)
                    command.CommandText = new string(request.ReadChars((int)(message.Length - message.Position) / 2));
                else
                {
                    // sp_executesql: the statement, its declarations, then the values.
                    request.ReadBytes(6);
                    for (int i = 0; message.Position < message.Length; i++)
                    {
                        string name = new string(request.ReadChars(request.ReadByte()));
                        request.ReadByte();
                        // INTN (0x26): size, length, int; NVARCHAR or NCHAR: size, collation, length, text.
                        bool isInt = request.ReadByte() == 0x26;
                        request.ReadBytes(isInt ? 2 : 7);
                        // Only INTN and character parameters are decoded here, while SQL Server
                        // accepts every TDS type.
                        object value = isInt ? (object)request.ReadInt32() : new string(request.ReadChars(request.ReadUInt16() / 2));
                        if (i == 0) command.CommandText = (string)value;
                        else if (i > 1) command.Parameters.AddWithValue(name, value);
                    }
                }
                lock (db) Execute(command, w, header[0] == 1 ? (byte)0xFD : (byte)0xFE);
            }
            byte[] packet = reply.ToArray();
            packet[0] = 4;
            packet[1] = 1;
            packet[2] = (byte)(packet.Length >> 8);
            packet[3] = (byte)packet.Length;
            stream.Write(packet, 0, packet.Length);
        }
    }

    // Runs the command on SQLite and writes its rows (integers as INTN of size 4, all else as
    // NVARCHAR), its row count or its error.
    static void Execute(SqliteCommand command, BinaryWriter w, byte done)
    {
        try
        {
            using (SqliteDataReader reader = command.ExecuteReader())
            {
                int n = reader.FieldCount;
                bool[] isInt = new bool[n];
                if (n > 0)
                {
                    w.Write((byte)0x81);
                    w.Write((short)n);
                }
                for (int i = 0; i < n; i++)
                {
                    // Types come from SQLite's declared names: a name containing "int" goes out as
                    // a 4-byte INTN and any other as NVARCHAR, unlike SQL Server, which sends each
                    // column's own type.
                    isInt[i] = reader.GetDataTypeName(i).ToLower().Contains("int");
                    w.Write(0);
                    w.Write((short)1);
                    w.Write(isInt[i] ? new byte[] { 0x26, 4 } : new byte[] { 0xE7, 0x40, 0x1F, 9, 4, 0xD0, 0, 0x34 });
                    WriteName(w, reader.GetName(i));
                }
                long rows = 0;
                for (; reader.Read(); rows++)
                {
                    w.Write((byte)0xD1);
                    for (int i = 0; i < n; i++)
                    {
                        if (isInt[i])
                        {
                            w.Write((byte)4);
                            w.Write(reader.GetInt32(i));
                        }
                        else
                        {
                            string text = reader.GetString(i);
                            w.Write((short)(2 * text.Length));
                            w.Write(text.ToCharArray());
                        }
                    }
                }
                Done(w, done, 0x10, n > 0 ? rows : reader.RecordsAffected);
            }
        }
        catch (SqliteException e)
        {
            w.Write((byte)0xAA);
            w.Write((short)(14 + 2 * e.Message.Length));
            // SQLite's error code is sent where SQL Server would send its own error number.
            w.Write(e.SqliteErrorCode);
            w.Write((short)0x1001);
            w.Write((short)e.Message.Length);
            w.Write(e.Message.ToCharArray());
            w.Write(new byte[6]);
            Done(w, done, 2, 0);
        }
    }

    static void WriteName(BinaryWriter w, string name)
    {
        w.Write((byte)name.Length);
        w.Write(name.ToCharArray());
    }

    static void Done(BinaryWriter w, byte token, short status, long rows)
    {
        w.Write(token);
        w.Write(status);
        w.Write((short)0);
        w.Write(rows);
    }
}
