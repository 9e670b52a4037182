// Stand-in for the Hlds_proc service, a server that runs game servers, which is not rebuilt here:
// it serves CRemoteInterface on this machine so that the console runs against it, and runs no game server.
using System;
using System.Runtime.Remoting;
using System.Runtime.Remoting.Channels;
using System.Runtime.Remoting.Channels.Http;
using System.Threading;

namespace hlds_proc_d
{
	public class CRemoteInterface : MarshalByRefObject
	{
		public string[] ConsoleCommand(string command)
		{
			if (command == "about")
				return new string[] { "Hlds_proc service stand-in\n" };
			return new string[] { "stand-in received: " + command + "\n" };
		}

		static void Main(string[] args)
		{
			ChannelServices.RegisterChannel(new HttpChannel(27800), false);
			RemotingConfiguration.RegisterWellKnownServiceType(typeof(CRemoteInterface), "RemoteInterface", WellKnownObjectMode.Singleton);
			Thread.Sleep(Timeout.Infinite);					// started in the background: no ReadLine
		}
	}
}
