/*
 * Describes the in-match game window to the sensor framework through IGame. The window and process
 * names identify it, the lifecycle hooks do nothing, and each tick only reports whether a frame
 * arrived.
 */
using System.Drawing;
using Newtonsoft.Json.Linq;
using SensorShared.GameManagement;

namespace LoLSensor
{
	public class LoLIngameSensorMain : IGame
	{
		#region IGame
		public void OnActivationRequired() { }
		public void OnSensorActivated() { }
		public void OnInit() { }
		public void OnGameStart() { }
		public void OnGameEnd() { }

		public bool DoTick(Bitmap bitmap, bool didFindWindow)
		{
			// The window-found flag is ignored, so a null bitmap alone yields false.
			return bitmap != null;
		}


		public string WindowName     { get { return "league of legends (tm) client"; } }
		public string ProcessName    { get { return "league of legends"; } }
		public string GameName       { get { return "LoL Ingame"; } }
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
