/*
 * Static helpers that build the user-facing error texts. Most embed caller-supplied names or
 * identifiers through string.Format.
 */
using System;

static class ErrorMessages
{
	public static string AdminPrivilegesRequired()
	{
		return "Insufficient privileges. Administrator rights required";
	}

	/// <summary>
	/// A null Identifier formats as an empty string, giving "...identifier  owned by another user".
	/// </summary>
	public static string OwnerUserPrivilegesRequired(string Identifier)
	{
		return string.Format("Insufficient privileges. Product with identifier {0} owned by another user", Identifier);
	}

	public static string AdminOrOwnerPrivilegesRequired()
	{
		return "Insufficient privileges. Administrator or Owner rights required";
	}

	public static string MelnotroAdminPrivilegesRequired()
	{
		return "Insufficient privileges. Contoso administrator rights required";
	}

	/// <summary>
	/// The arguments fill the text in order, for example ("Product", "42") gives "Product with
	/// identifier 42 was not found".
	/// </summary>
	public static string InvalidIdentifierError(string ObjectName, string Identifier)
	{
		return string.Format("{0} with identifier {1} was not found", ObjectName, Identifier);
	}

	public static string EmptyIdentifierError(string IdentifierName)
	{
		return string.Format("Identifier {0} cannot be empty", IdentifierName);
	}

	public static string EmptyObjectError(string ObjectName)
	{
		return string.Format("Object {0} cannot be empty", ObjectName);
	}

    public static string MethodNotSupportedInTORBETOR()
    {
        return "This method is not supported in TORBETOR mode";
    }

    /// <summary>
    /// Message is inserted verbatim after the colon, so a multi-line message yields multi-line
    /// text.
    /// </summary>
    public static string RequestToServiceFailed(string ServiceName, string Message)
    {
        return string.Format("Request to {0} failed: {1}", ServiceName, Message);
    }

    public static string InvalidPayloadSingleFileExpected()
    {
        return "Invalid payload (single file expected)";
    }

    /// <summary>
    /// The parameter order differs from the text order. ("Order", "Qty") gives "Column Qty was not
    /// found in object Order".
    /// </summary>
    public static string InvalidColumnError(string ObjectName, string ColumnName)
    {
        return string.Format("Column {0} was not found in object {1}", ColumnName, ObjectName);
    }
}
