/*
 * Defines a COM dual collection of profiles with object-keyed add, remove, validate and lookup. It
 * is opened for a database and user, or through OpenForUser with an extra owner object.
 */
using System.Runtime.InteropServices;

namespace UMAPILib
{
    [Guid("EA92788D-4C99-3013-A538-4C566E3F097E"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IUMAPIProfiles
    {
        void Remove(object Index);
        void Add([MarshalAs(UnmanagedType.IDispatch)] object Profile);
        object this[object Index] { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        void Open([MarshalAs(UnmanagedType.IDispatch)] object Database, [MarshalAs(UnmanagedType.IDispatch)] object User);
        short Count{ get;}
        /// <summary>
        /// Unlike Open, this takes an owner object as a third IDispatch argument.
        /// </summary>
        void OpenForUser([MarshalAs(UnmanagedType.IDispatch)] object db, [MarshalAs(UnmanagedType.IDispatch)] object usr, [MarshalAs(UnmanagedType.IDispatch)] object owner);
        void Validate(object Index);
        UmapiEnums.UmapiProfileKindEnum ProfilesKind { get; }
    }
}
