/*
 * Abstracts where the program obtains its database DbConnection.
 */
using System.Data.Common;

namespace PELLELIX.Classes
{
	public interface IConfigHelper
	{
		DbConnection GetConnection();
	}
}
