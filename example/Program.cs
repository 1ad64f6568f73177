// Stands in for the sensor host program, with a blank frame in place of the captured window.
using System;
using System.Drawing;
using System.Threading;
using LoLSensor;
using SensorShared.GameManagement;

namespace Example
{
	public static class Program
	{
		public static void Main()
		{
			var frame = new Bitmap(8, 8);
			var games = new IGame[] { new LoLIngameSensorMain(), new LoLOutgameSensorMain() };
			foreach (var game in games)
			{
				game.OnInit();
				game.OnGameStart();
				game.IsRunning = true;
				Console.WriteLine(game.GameName + ": process '" + game.ProcessName + "', window '" + game.WindowName + "', first tick " + game.DoTick(frame, true));
			}
			while (true)
			{
				Thread.Sleep(1000);
				foreach (var game in games)
					game.DoTick(frame, true);
			}
		}
	}
}
