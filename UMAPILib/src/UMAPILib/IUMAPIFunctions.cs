/*
 * Defines a COM dual collection of function objects. It supports create, add, remove and
 * object-keyed lookup, opening under a parent code, import and export, and key checks with error
 * and status strings.
 */
using System.Runtime.InteropServices;

namespace UMAPILib
{
    [Guid("CC06C6F7-63DD-3B75-BD38-3FC0BBEAC1CA"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IUMAPIFunctions
	{
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Create();
        void Import(string File);
        /// <summary>
        /// This overload shares the name Import, and type library export gives overloads decorated
        /// names, so COM clients see it separately from the file-based Import.
        /// </summary>
        void Import(string Url, string ActiveConnectionId);
        void ImportEx(string File, string ActiveConnectionId);
        void Export(string File);
        void Remove(object Index);
        void Add([MarshalAs(UnmanagedType.IDispatch)] object Function);
        object this[object Index] { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        void Open([MarshalAs(UnmanagedType.IDispatch)] object Database, [MarshalAs(UnmanagedType.IDispatch)] object User, int Parent);
		short Count{ get; }
		string GetErrorDescription();
		bool CheckKeys();
		bool CheckKeysEx(string strDSN);
		string GetDBKeyStatus();
	}
}
