/*
 * Defines the COM contract for the user-management database. It covers opening the database for a
 * user, returning users, profiles and functions as XML strings, and walking the function tree by
 * parent and level. Object-valued members cross the COM boundary as IDispatch pointers, so
 * late-bound clients can call them.
 */
using GalsaRel.ServiceReferences;
using System;
using System.Runtime.InteropServices;

namespace UMAPILib
{
    [Guid("AD023328-02F4-3836-98C8-5CD47F7C77C3"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IUMAPIDatabase
	{
		void EraseTables();

		string XRT_GetAUser(string CodeUser); 
		string XRT_GetAProfile(string CodeProfil); 
		/// <summary>
		/// The Optional attribute lets COM callers leave out the profile code. The optional
		/// parameters of XRT_GetFunctionsByCode and XRT_GetFunctionByProfil work the same way.
		/// </summary>
		string XRT_GetUsers([Optional] string CodeProfil); 

		void Close();

        void FunctionAddItem([MarshalAs(UnmanagedType.IDispatch)] object Function);

		void RazFunctionMap();

		/// <summary>
		/// pIndex is passed by reference, so the callee can change it and the caller sees the
		/// updated index after the call.
		/// </summary>
		void FunctionGetItem(ref int pIndex, int Parent, [MarshalAs(UnmanagedType.IDispatch)] object Function);

        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetFunctionByCode(int Code);

        object User { [param: MarshalAs(UnmanagedType.IDispatch)] set; }
        object Functions { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        object Profiles { [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        void Open([MarshalAs(UnmanagedType.IDispatch)] object User);

        string XRT_GetProfiles();
		string XRT_GetFunctionsByCode([Optional] int CodeFonction);
		string XRT_GetFunctionByProfil([Optional] string CodeProfil);

		/// <summary>
		/// Together with MaxFunctionLevel, CountFunctionsByLevel and GetFunctionCodeByLevel, these
		/// members let a client walk the function hierarchy level by level using plain integer
		/// codes.
		/// </summary>
		bool IsParent(int function);
		int GetParent(int child);
		short GetFunctionLevel(int function);
		short MaxFunctionLevel { get; }
		int CountFunctionsByLevel(short level);
		int GetFunctionCodeByLevel(short level, int index);
		/// <summary>
		/// RightsVersion is read-only on this interface, and IncRightsVersion is the only member
		/// here that changes it.
		/// </summary>
		int RightsVersion {get;}
		void IncRightsVersion();
		int UMAPIDataVersion {get;}
		string XCSDatabaseID{get;}
        object Sites { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object GetProfilesByKind(UmapiEnums.UmapiProfileKindEnum profilesKind);
        string UMAPIFeaturesProductKey(string product);
    }
}
