// Stands in for the sensor host's file watcher: reports files created in watched folders from DoTick, on the
// caller's thread, and looks for a missing folder again each time the given time has passed.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace SensorShared.FileAccess
{
	public class SensorFileAddWatcher
	{
		private readonly long _timeBetweenExistenceChecksInMs;
		private readonly Stopwatch _sinceExistenceCheck = Stopwatch.StartNew();
		private readonly List<FileSystemWatcher> _watchers = new List<FileSystemWatcher>();
		private readonly List<Action> _waitingWatchers = new List<Action>();
		private readonly ConcurrentQueue<FileSystemEventArgs> _added = new ConcurrentQueue<FileSystemEventArgs>();

		public event Action<FileSystemEventArgs> Added;

		public SensorFileAddWatcher(long timeBetweenExistenceChecksInMs)
		{
			_timeBetweenExistenceChecksInMs = timeBetweenExistenceChecksInMs;
		}

		public void AddDirectoryWatcher(string dir, string filter)
		{
			if (!Directory.Exists(dir))
			{
				_waitingWatchers.Add(() => AddDirectoryWatcher(dir, filter));
				return;
			}
			var watcher = new FileSystemWatcher(dir, filter);
			watcher.Created += (sender, args) => _added.Enqueue(args);
			watcher.EnableRaisingEvents = true;
			_watchers.Add(watcher);
		}

		public void Reset()
		{
			_watchers.ForEach(watcher => watcher.Dispose());
			_watchers.Clear();
			_waitingWatchers.Clear();
		}

		public void DoTick()
		{
			if (_sinceExistenceCheck.ElapsedMilliseconds >= _timeBetweenExistenceChecksInMs)
			{
				_sinceExistenceCheck.Restart();
				var waitingWatchers = _waitingWatchers.ToArray();
				_waitingWatchers.Clear();
				Array.ForEach(waitingWatchers, addWatcher => addWatcher());
			}
			FileSystemEventArgs args;
			while (_added.TryDequeue(out args))
				Added?.Invoke(args);
		}
	}
}
