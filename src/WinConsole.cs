using System;

namespace hlds_proc_con
{
	// console character attribute colours
	[Flags]
	public enum ConsoleColor
	{
		Green = 2,
		White = 7,
		Intensified = 8
	};

	public class WinConsole
	{
		public static ConsoleColor Color
		{
			set { Console.ForegroundColor = (System.ConsoleColor)value; }	// same numbering as the attribute
		}

		public static void Clear()
		{
			Console.Clear();
		}
	}
}
