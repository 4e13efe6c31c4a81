/*
 * Defines a COM dual interface with separate info and error methods for Stmtimp audit
 * descriptions.
 */
using System;
using System.Runtime.InteropServices;

namespace UMAPILib
{
    [Guid("2c0368c9-3044-41fd-8ac1-0af79a04d8fd"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IStmtimpAudit
    {
        void AddStmtimpInfoLog(string description);
        void AddStmtimpErrorLog(string description);
    }
}
