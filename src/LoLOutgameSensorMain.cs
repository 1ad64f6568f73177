/*
 * Describes the client menu window through IGame and drives a replay watcher. OnGameStart points
 * the watcher at the Replays folder under the user's Documents, and every DoTick polls the watcher
 * before reporting whether a frame arrived.
 */
using System.Drawing;
using System.IO;
using Newtonsoft.Json.Linq;
using SensorShared.GameManagement;

namespace LoLSensor
{
	public class LoLOutgameSensorMain : IGame
	{
		private readonly LolReplayWatcher _replayWatcher = new LolReplayWatcher();

		#region IGame
		public void OnActivationRequired() { }
		public void OnSensorActivated() { }
		public void OnInit() { }

		public void OnGameStart()
		{
			// This runs on every game start, so the watcher is reset and pointed at the folder
			// again each time.
			_replayWatcher.SetReplayDirectory(Path.Combine(SensorCore.Directories.UserDocumentsFolder, "League of Legends", "Replays"));
		}

		public void OnGameEnd() { }

		public bool DoTick(Bitmap bitmap, bool didFindWindow)
		{
			_replayWatcher.DoTick();
			return bitmap != null;
		}


		public string WindowName     { get { return "League of Legends"; } }
		public string ProcessName    { get { return "leagueclientux"; } }
		public string GameName       { get { return "LoL Menu"; } }
		public bool   IsRunning      { get; set; }


		public void OnTestControl(string type, JObject json)
		{
		}

		public string GetFullDebugString()
		{
			return "";
		}
		#endregion
	}
}
