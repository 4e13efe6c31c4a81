/*
 * Defines a COM dual interface for one function node: its code, parent code, description, display
 * order, extra info, child Functions collection and an Update call.
 */
using System.Runtime.InteropServices;

namespace UMAPILib
{
    [Guid("D8BF2DC7-5454-3E98-BA27-E49C877F1193"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
	public interface IUMAPIFunction
	{
		string XmlDescription {set; get;}
        string FnctInfo { set; get; }
        int Parent{get; set;}
    	
		void Update();
        /// <summary>
        /// Database and User cross as IDispatch, while Code and Parent are plain integers that
        /// place the node in the function tree.
        /// </summary>
        void Initialize([MarshalAs(UnmanagedType.IDispatch)] object Database, [MarshalAs(UnmanagedType.IDispatch)] object User, int Code, int Parent, 
                        string Description, string MoreInfo);

        object Functions { [return: MarshalAs(UnmanagedType.IDispatch)] get; }
        string Description {set; get;}
        int Code {set; get;}
    	int DisplayOrder {set; get;}
    	
    }
}
