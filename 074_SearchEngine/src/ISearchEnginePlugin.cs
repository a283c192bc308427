using System;
using System.Collections;

namespace SearchEngine
{
	/// <summary>
	/// A SearchEngine Plugin, that does the timed task.  It's minium requirement
	/// is Action and Terminate, since the engine uses a timer to call Action and
	/// Terminate when it's shutting down.
	/// </summary>
	public interface ISearchEnginePlugin
	{
		/// <summary>
		/// Init is called with a config hashtable, that must be supported 
		/// by the plugin.  It returns true if the init was a success.
		/// </summary>
		bool Init(Hashtable config, Manager searchManager);

		/// <summary>
		/// Action is the timed function borrowed from the timer, and is
		/// called every X ms as defined in the Engine console app.
		/// </summary>
		void Action(object state);

		/// <summary>
		/// Terminate is called when the Engine is shutting down, no other
		/// calls are issued after Terminate, but pending Action callbacks
		/// may possibly run before Terminate completes.
		/// </summary>
		void Terminate();

		/// <summary>
		/// Returns an info string that describes the current configuration
		/// of the plugin.   This is for diagnostic and debugging purposes
		/// only.
		/// </summary>
		/// <returns></returns>
		string InfoString();

	}
}
