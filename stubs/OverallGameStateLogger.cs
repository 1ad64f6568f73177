// Stands in for the sensor host's log: each message is a line on standard output.
using System;

namespace SensorShared.OverallGameState
{
	public static class OverallGameStateLogger
	{
		public static void AddMessage(string message)
		{
			Console.WriteLine(message);
		}
	}
}
