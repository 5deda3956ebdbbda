/*
 * Runs tds_server.py under python3 from the repository root, on a free loopback port, with a
 * temporary data folder and Database.sql. It hands tests connection strings and DatabaseDataAccess
 * instances for named catalogs. Test parallelization is turned off for the whole assembly.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using WorkBook_Report_Editor.DataAccess;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Starts the SQL Server stand-in on a free port with a fresh data folder, and stops it after.
/// </summary>
public class SqlServerFixture : IDisposable
{
    private readonly Process server;
    private readonly string dataFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
    private readonly int port;

    public SqlServerFixture()
    {
        string root = AppDomain.CurrentDomain.BaseDirectory;
        // Walks up from the build output folder to the directory that holds the script.
        while (!File.Exists(Path.Combine(root, "stubs/SqlServer/tds_server.py")))
        {
            root = Path.GetDirectoryName(root.TrimEnd('/'));
        }
        // Port 0 lets the operating system choose a free port. The listener is then stopped so the
        // child process can bind it.
        TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        server = Process.Start(new ProcessStartInfo("python3", string.Format("stubs/SqlServer/tds_server.py {0} \"{1}\" src/WorkBook_Report_Editor/DataAccess/Database.sql", port, dataFolder))
        {
            WorkingDirectory = root,
            UseShellExecute = false,
            RedirectStandardOutput = true
        });
        // Blocks until the child writes its first output line, and only then returns, so no test
        // connects before that.
        server.StandardOutput.ReadLine();
    }

    public string ConnectionString(string catalog)
    {
        return string.Format("Data Source=127.0.0.1,{0};Initial Catalog={1};User ID=test;Password=test;Encrypt=False", port, catalog);
    }

    /// <summary>
    /// A new database of that name, through DatabaseDataAccess as the program opens it.
    /// </summary>
    public DatabaseDataAccess Open(string catalog)
    {
        return DatabaseDataAccess.CreateInstance(ConnectionString(catalog));
    }

    public void Dispose()
    {
        // Waits for the killed process to exit before deleting the data folder recursively.
        server.Kill();
        server.WaitForExit();
        Directory.Delete(dataFolder, true);
    }
}
