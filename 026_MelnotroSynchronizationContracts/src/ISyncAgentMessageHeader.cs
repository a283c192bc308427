namespace Melnotro.Synchronization.Contracts
{
	/// <summary>
	///     Sync agent message header.
	/// </summary>
	public interface ISyncAgentMessageHeader
	{
		/// <summary>
		///     Gets or sets client session identifier.
		/// </summary>
		string SessionId { get; set; }

		/// <summary>
		///     Gets or sets user name.
		/// </summary>
		string UserName { get; set; }

		/// <summary>
		///     Gets or sets client given password hash.
		/// </summary>
		string Password { get; set; }

		/// <summary>
		///     Gets or sets value indicating whether password is secured.
		/// </summary>
		bool SecureLogin { get; set; }

		/// <summary>
		/// Gets or sets the caller of sync agent.
		/// </summary>
		SyncAgentCaller Caller { get; set; }

		/// <summary>
		/// Gets or sets corresponding vault version
		/// </summary>
		string VaultVersion { get; set; }
	}
}
