/*
 * Runs the server on port 18080, connects to it over TCP and reports one pass or fail with a
 * matching exit code.
 */
using System;
using System.Diagnostics;
using MaxQuantLibS.Base;

public class Test
{
    static int Main()
    {
        var server = Process.Start(new ProcessStartInfo("mono", "Program.exe 18080") { UseShellExecute = false, RedirectStandardOutput = true });
        bool ok = false;
        try
        {
            // ReadLine blocks until the server prints a line, so this also waits for startup
            // before connecting; a null line throws and fails the test.
            ok = server.StandardOutput.ReadLine().EndsWith(" 18080");
            var proxy = Activator.GetObject(typeof(ServerSessionProxy), "tcp://localhost:18080/MaxQuantServer");
            // Any remoting error in this call falls into the catch; the server is killed in every
            // case.
            ok &= proxy.ToString() == typeof(ServerSessionProxy).FullName;
        }
        catch (Exception e) { Console.WriteLine(e.Message); ok = false; }
        finally { server.Kill(); }
        Console.WriteLine(ok ? "1 passed, 0 failed" : "0 passed, 1 failed");
        return ok ? 0 : 1;
    }
}
