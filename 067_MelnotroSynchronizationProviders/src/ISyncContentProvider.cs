/*
 * Declares a provider that gathers content between two versions into a folder, deletes or applies
 * content from a folder, and compares two folders, most operations honouring a cancellation token.
 */
using System.Threading;


namespace Melnotro.Synchronization.Providers
{
	public interface ISyncContentProvider : ISyncProvider
	{
		#region Public Methods

		bool GetContent(string contentFolder, long fromVersion, long toVersion,
						CancellationToken cancelToken);

		void DeleteContent(string contentFolder, bool initialContent, CancellationToken cancelToken);
		void UpdateContent(string contentFolder, bool initialContent, CancellationToken cancelToken);

		void CompareContent(string contentFolder1, string contentFolder2); 

		#endregion Public Methods
		
	}
}
