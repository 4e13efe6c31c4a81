/*
 * Defines a COM dual collection of users with object-keyed lookup, add, remove, validate and
 * two-factor reinitialisation. It can be opened for a profile, a single user or a site.
 */
using System.Runtime.InteropServices;

namespace UMAPILib
{
    [Guid("DA67511B-EBCC-3011-AD4D-A670AE1DEF60"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IUMAPIUsers
	{
		short Count { get;}

        object this[object Index] { [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        void Remove(object Index);
        void ReinitTwofactorauth(object Index);
        void Add([MarshalAs(UnmanagedType.IDispatch)] object User);
        void Open([MarshalAs(UnmanagedType.IDispatch)] object Database, [MarshalAs(UnmanagedType.IDispatch)] object User, string ProfileCode);
        void Validate(object Index);
        void OpenSingleUser([MarshalAs(UnmanagedType.IDispatch)] object Database, [MarshalAs(UnmanagedType.IDispatch)] object User, string UserCode);
        /// <summary>
        /// Unlike Open and OpenSingleUser, these Database and User parameters have no IDispatch
        /// marshaling attribute, so they marshal as VARIANT.
        /// </summary>
        void OpenForSite(object Database, object User, string SiteCode);
        /// <summary>
        /// CountEx is a 64-bit long, wider than the 16-bit short Count.
        /// </summary>
        long CountEx { get;}
    }
}
