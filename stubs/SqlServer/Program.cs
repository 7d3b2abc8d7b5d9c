// Stand-in for SQL Server, for running DomainLayer where no SQL Server can be had: it speaks the
// part of the TDS 7.4 protocol that the library's SqlConnection sends (prelogin, login, SQL
// batches, sp_executesql, transactions) and runs every statement on PostgreSQL through Npgsql,
// turning LINQ to SQL's T-SQL into PostgreSQL's dialect (Dialect.cs).
//
// Settings (environment): SQLSERVER_STANDIN_LISTEN (address:port, default 127.0.0.1:1433),
// SQLSERVER_STANDIN_POSTGRES (Npgsql connection string of a fresh database) and
// SQLSERVER_STANDIN_SCHEMA (the T-SQL schema to load, default src/schema.sql).
using System.Net;
using System.Net.Sockets;
using Npgsql;

namespace SqlServerStandIn;

public static class Program
{
    public static async Task Main()
    {
        string listen = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_LISTEN") ?? "127.0.0.1:1433";
        string postgres = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_POSTGRES")
            ?? "Host=127.0.0.1;Port=5432;Username=postgres;Database=alvorabot_db";
        string schema = Environment.GetEnvironmentVariable("SQLSERVER_STANDIN_SCHEMA") ?? "src/schema.sql";

        using (var conn = new NpgsqlConnection(postgres))
        {
            conn.Open();
            using (var create = new NpgsqlCommand("CREATE SCHEMA IF NOT EXISTS dbo;" + Dialect.Functions, conn))
                create.ExecuteNonQuery();
            foreach (string statement in Dialect.Translate(File.ReadAllText(schema)))
                using (var cmd = new NpgsqlCommand(statement, conn))
                    cmd.ExecuteNonQuery();
            using (var bits = new NpgsqlCommand(
                "SELECT column_name FROM information_schema.columns WHERE table_schema = 'dbo' AND data_type = 'boolean'", conn))
            using (var reader = bits.ExecuteReader())
                while (reader.Read())
                    Dialect.BitColumns.Add(reader.GetString(0));
        }

        int colon = listen.LastIndexOf(':');
        var listener = new TcpListener(IPAddress.Parse(listen.Substring(0, colon)), int.Parse(listen.Substring(colon + 1)));
        listener.Start();
        Console.WriteLine("listening on " + listen);
        while (true)
        {
            TcpClient client = await listener.AcceptTcpClientAsync();
            _ = Task.Run(() => new TdsSession(client, postgres).Run());
        }
    }
}
