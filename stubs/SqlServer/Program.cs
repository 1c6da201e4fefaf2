// Stands in for SQL Server: a TDS listener on 127.0.0.1 for the product's unchanged SqlClient code,
// answering from PostgreSQL (see README section in start.sh and schema.sql).
using System.Net;
using System.Net.Sockets;
using System.Text.Json;

namespace SqlServerStandIn;

sealed class Settings
{
    public int Port { get; set; } = 1433;
    public string User { get; set; } = "sa";
    public string Password { get; set; } = "";
    public string DefaultDatabase { get; set; } = "SAGEDEMO";
    public string Postgres { get; set; } = "Host=127.0.0.1;Port=5432;Username=sage;Password=sage";
}

static class Program
{
    static int Main(string[] args)
    {
        string path = args.Length > 0 ? args[0] : Path.Combine(AppContext.BaseDirectory, "standin.settings.json");
        var settings = JsonSerializer.Deserialize<Settings>(File.ReadAllText(path)) ?? new Settings();
        var listener = new TcpListener(IPAddress.Loopback, settings.Port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{settings.Port}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            var session = new TdsSession(client, settings);
            new Thread(() => { using (client) session.Run(); }) { IsBackground = true }.Start();
        }
    }
}
