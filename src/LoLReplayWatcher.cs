/*
 * Writes the path of each new file in a replay folder to the shared game-state log, using a
 * file-add watcher that its owner drives through DoTick.
 */
using System.IO;
using SensorShared.FileAccess;
using SensorShared.OverallGameState;

namespace LoLSensor
{
	public class LolReplayWatcher
	{
		private readonly SensorFileAddWatcher _fileAddWatcher = new SensorFileAddWatcher(LolConsts.TimeBetweenReplayFolderExistenceChecksInMs);

		public LolReplayWatcher()
		{
			_fileAddWatcher.Added += fileAddWatcher_Added;
		}

		public void SetReplayDirectory(string dir)
		{
			_fileAddWatcher.Reset();
			_fileAddWatcher.AddDirectoryWatcher(dir, "*.*");
		}

		private static void fileAddWatcher_Added(FileSystemEventArgs args)
		{
			OverallGameStateLogger.AddMessage("LoL Replay Added '" + args.FullPath + "'");
		}

		public void DoTick()
		{
			_fileAddWatcher.DoTick();
		}
	}
}
