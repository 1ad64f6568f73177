// Stands in for the sensor host's plug-in contract.
using System.Drawing;
using Newtonsoft.Json.Linq;

namespace SensorShared.GameManagement
{
	public interface IGame
	{
		void OnActivationRequired();
		void OnSensorActivated();
		void OnInit();
		void OnGameStart();
		void OnGameEnd();
		bool DoTick(Bitmap bitmap, bool didFindWindow);
		string WindowName { get; }
		string ProcessName { get; }
		string GameName { get; }
		bool IsRunning { get; set; }
		void OnTestControl(string type, JObject json);
		string GetFullDebugString();
	}
}
