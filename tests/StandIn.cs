/*
 * A ZennoTraServer running in this process for one test. The constructor writes SoftVer.txt,
 * ProductVer.txt and the UpdateVer files into a new temp folder and starts the server on a port
 * found free; Dispose stops it and deletes the folder. Url is host:port without a scheme, as the
 * ini's URL key holds it.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using ZennoTraServer;

/// <summary>
/// The web-service stand-in, started in-process over a new data folder on a free port.
/// </summary>
sealed class StandIn : IDisposable
{
    public readonly string DataPath = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
    public readonly string Url = "127.0.0.1:" + FreePort();
    public static readonly string IniPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "zennoTra.ini");
    private readonly Server _server;

    public StandIn(string softVer, string productVer, params string[] updateFiles)
    {
        Directory.CreateDirectory(Path.Combine(DataPath, "UpdateVer"));
        File.WriteAllText(Path.Combine(DataPath, "SoftVer.txt"), softVer);
        File.WriteAllText(Path.Combine(DataPath, "ProductVer.txt"), productVer);
        foreach (string file in updateFiles)
            File.WriteAllText(Path.Combine(DataPath, "UpdateVer", file), "server copy of " + file);
        // The port is the part of Url after the colon.
        _server = new Server(DataPath, int.Parse(Url.Split(':')[1]));
        _server.Start();
    }

    public static int FreePort()
    {
        var listener = new TcpListener(IPAddress.Loopback, 0);
        listener.Start();
        // Port 0 makes the system pick a free loopback port, which is read back and then released.
        int port = ((IPEndPoint)listener.LocalEndpoint).Port;
        listener.Stop();
        return port;
    }

    public static void WriteIni(string text)
    {
        File.WriteAllText(IniPath, text);
    }

    public void Dispose()
    {
        _server.Stop();
        Directory.Delete(DataPath, true);
    }
}
