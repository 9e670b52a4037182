using System;
using hlds_proc_d;

namespace hlds_proc_con
{
  class CHlds_proc_con
  {
  	[STAThread]
    static void Main(string[] args)
    {
	// get params
	string address = "localhost";
	string port = "27800";
	for (int i = 0; i < args.Length; i++)
		{
			// A flag given as the last argument has no value after it and is ignored, so the
			// default stays.
			if (i < (args.Length - 1))						// make sure there are params to pull out
			{
		if (args[i] == "-address")
			address = args[i+1];					// get address (ip/host name)
		if (args[i] == "-port")
			port = args[i+1];						// get port number
			}
		}

	// GetObject only builds a proxy and does not contact the server, so a bad address or port
	// first fails on the "about" call below.
	CRemoteInterface ri = (CRemoteInterface)Activator.GetObject(typeof(CRemoteInterface), ("http://"+address+":"+port+"/RemoteInterface"));			// get reference to Remoting

			Console.WriteLine("Attempting to connect to Hlds_proc service on "+address+", port "+port+"...");
			try
			{
				WinConsole.Color = ConsoleColor.Green | ConsoleColor.Intensified;
				Console.Write(ri.ConsoleCommand("about")[0]);
				WinConsole.Color = ConsoleColor.White;
			}
			catch
			{
				WinConsole.Color = ConsoleColor.White;
				Console.WriteLine("Could not communicate with Hlds_proc service.\n");
				return;
			}

			string req = "";
			while (true)							// this is the console input loop
				{
					Console.Write( ">" );
					req = Console.ReadLine();		// get input
					if (req == null || req == "exit")
					{
						return;
					}

					if (req == "cls")					// clear screen command
					{
						WinConsole.Clear();
					continue;
					}

					string[] r = ri.ConsoleCommand(req);		// submit input to console
						
					// Only the first element of the reply is printed; an empty reply array would
					// throw here.
					Console.Write(r[0]);				// output result string
				}
	}
}

	// console flash mode enumeration
	public enum ConsoleFlashMode
	{
		NoFlashing = 0,
		FlashOnce = 1,
		FlashUntilResponse = 2
	};
	
    // Define a Coord struct
    public struct Coord 
    {
        public short X, Y;
    };
}
