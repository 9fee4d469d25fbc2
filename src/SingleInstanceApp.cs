using System;
using System.Threading;

class SingleInstanceApp : IDisposable
{
	private Mutex _siMutex = null;
	private bool _siMutexOwned = false;

	/// <summary>
	/// Constructor – creates a single instance object
	/// </summary>
	public SingleInstanceApp(string name)
	{
		_siMutex = new Mutex(false, name);
		_siMutexOwned = false;
	}

	/// <summary>
	/// IsRunning checks whether an app with the current name is currently active. 
	/// You must call it before using the app object.
	/// </summary>
	public bool IsRunning()
	{
		// A zero timeout never blocks. Ownership is recorded so that only the holder releases the
		// mutex. An abandoned mutex raises AbandonedMutexException.
		if (!(_siMutexOwned = _siMutex.WaitOne(TimeSpan.Zero, true)))
			return true;
		return false;
	}
	private void SIDispose()
	{
		if (_siMutexOwned)
		{
			_siMutex.ReleaseMutex();
		}
	}

	protected virtual void Dispose(bool bDisposing)
	{
		if (bDisposing)
		{
			// ReleaseMutex throws unless the calling thread owns the mutex.
			if (_siMutexOwned)
				_siMutex.ReleaseMutex();
			_siMutex.Close();
		}
	}


	#region IDisposable Members

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	#endregion

}
