/*
 * Exposes three read-only password policy minimums to COM clients: overall length, digit count and
 * capital-letter count.
 */
using System;

using System.Runtime.InteropServices;

namespace UMAPILib
{
	[Guid("6881617D-CA14-39DF-8322-7990A5B69E89"),
    InterfaceType(ComInterfaceType.InterfaceIsDual)]	
	public interface IPasswordPolicy
	{
		int MinimalPasswordLength {get;}
		int MinimumDigitsInPassword {get;}
		int MinimumCapitalLettersInPassword {get;}
	}
}
