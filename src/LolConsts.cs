using Newtonsoft.Json.Linq;
using SensorCore;

namespace LoLSensor
{
	public class LolConsts
	{
		/// <summary>
		/// 30 * 1000 ms is a 30-second interval for the replay watcher.
		/// </summary>
		public const long TimeBetweenReplayFolderExistenceChecksInMs = 30 * 1000;
	}
}
