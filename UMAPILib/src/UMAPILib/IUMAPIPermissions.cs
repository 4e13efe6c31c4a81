/*
 * Defines a COM dual collection of permissions. It is opened against a database, profile and user
 * under a parent function code, then read through an object-keyed indexer and a 16-bit Count.
 */
using System.Runtime.InteropServices;

namespace UMAPILib
{
    [Guid("D87EA3B5-9E86-3D6B-9405-BB9327E4DC77"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IUMAPIPermissions
	{
		void Refresh();

        object this[object Index] { [return: MarshalAs(UnmanagedType.IDispatch)] get; }

		short Count{ get;}

        void Open([MarshalAs(UnmanagedType.IDispatch)] object Database, [MarshalAs(UnmanagedType.IDispatch)] object Profile, [MarshalAs(UnmanagedType.IDispatch)] object User, int Parent);

        bool IsUserPermissions { set; get; }
	}
}
