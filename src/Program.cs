/*
 * Hosts ServerSessionProxy over .NET Remoting on a TCP port taken from the first argument, then
 * sleeps forever so the process stays up.
 */
using System;
using System.Runtime.Remoting.Channels.Tcp;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting;
using MaxQuantLibS.Base;
using System.Threading;

namespace MaxQuantServer
{
    public class Program
    {
        static void Main(string[] args)
        {
            // Throws if the argument is missing or not an integer, before any channel opens.
            int serverPort=int.Parse(args[0]);
            // Create the server channel
            TcpChannel serverChannel = new TcpChannel(serverPort);
            // Register the server channel
            ChannelServices.RegisterChannel(serverChannel, false);
            RemotingConfiguration.ApplicationName = "MaxQuantServer";
            // SingleCall builds a new ServerSessionProxy for every remote call, so no object state
            // persists between calls.
            RemotingConfiguration.RegisterWellKnownServiceType(
                typeof(ServerSessionProxy), "MaxQuantServer",WellKnownObjectMode.SingleCall);
            Console.WriteLine("Server running at port number " + serverPort);
            Console.WriteLine("Have a nice day.");
            // prevent console exit (server running)
            while (true) { Thread.Sleep(10000000);}
        }
    }
}
