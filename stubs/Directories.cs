// Stands in for the sensor host's folders; settable so that a test can use a folder of its own.
using System;

namespace SensorCore
{
	public static class Directories
	{
		public static string UserDocumentsFolder { get; set; } = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
	}
}
