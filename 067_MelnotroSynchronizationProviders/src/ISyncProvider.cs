namespace Melnotro.Synchronization.Providers
{
	/// <summary>
	/// A plug-in that the host initializes once it is loaded.
	/// </summary>
	public interface ISyncProvider
	{
		#region Properties

		/// <summary>
		/// Gets an unique identifier which is used internally 
		/// </summary>
		string Id { get; }

		/// <summary>
		/// Gets a local name of provider.
		/// </summary>
		string Name { get; }
		#endregion Properties

		#region Public Methods

		/// <summary>
		/// Gives the provider its host, where it can register tables and reach configuration and
		/// file storage.
		/// </summary>
		void Initialize(ISyncProviderHost providerHost); 

		#endregion Public Methods
	}
}
