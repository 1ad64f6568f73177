/*
 * Checks both sensors through the host contract: an in-match tick's result follows whether a frame
 * was given, and a replay saved after the out-of-game sensor starts yields exactly one log line,
 * read from standard output.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Threading;
using SensorCore;
using SensorShared.GameManagement;
using Xunit;

namespace LoLSensor.Tests
{
	public class SensorTests
	{
		private readonly Bitmap _frame = new Bitmap(1, 1);

		[Fact]
		public void InMatchTickSucceedsWhenAFrameWasCaptured()
		{
			IGame game = new LoLIngameSensorMain();
			Assert.True(game.DoTick(_frame, false));
			Assert.False(game.DoTick(null, true));
		}

		[Fact]
		public void ReplaySavedAfterGameStartsIsLoggedOnce()
		{
			Directories.UserDocumentsFolder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
			var replays = Path.Combine(Directories.UserDocumentsFolder, "League of Legends", "Replays");
			IGame game = new LoLOutgameSensorMain();
			game.OnGameStart();
			Directory.CreateDirectory(replays);
			// It starts once before the replay folder exists and twice after, so any second log
			// line would fail the exact match.
			game.OnGameStart();
			game.OnGameStart();
			var replay = Path.Combine(replays, "match.rofl");
			File.WriteAllText(replay, "");
			var log = new StringWriter();
			var console = Console.Out;
			Console.SetOut(log);
			try
			{
				// Ticks every 100 ms until the first line appears or 5 s pass.
				for (var waited = Stopwatch.StartNew(); log.ToString() == "" && waited.ElapsedMilliseconds < 5000; Thread.Sleep(100))
					Assert.True(game.DoTick(_frame, true));
				// Waits, then ticks once more so that a late duplicate line would be caught.
				Thread.Sleep(500);
				game.DoTick(_frame, true);
			}
			finally
			{
				Console.SetOut(console);
				Directory.Delete(Directories.UserDocumentsFolder, true);
			}
			Assert.Equal("LoL Replay Added '" + replay + "'" + Environment.NewLine, log.ToString());
		}
	}
}
