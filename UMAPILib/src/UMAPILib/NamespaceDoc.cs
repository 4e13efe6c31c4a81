namespace UMAPILib
{
	/// <summary>
	/// The NamespaceDoc class provides the namespace documentation for UMAPILib.
	/// </summary>
	class NamespaceDoc
	{} // class NamespaceDoc
}
