/*
 * Defines a COM dual interface with info and error logging methods for Stmtexp audit descriptions.
 */
using System;
using System.Runtime.InteropServices;

namespace UMAPILib
{
    [Guid("5308c259-2cc8-4c53-a221-4f8e7dc3a7e1"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IStmtexpAudit
    {
        void AddStmtexpInfoLog(string description);
        void AddStmtexpErrorLog(string description);
    }
}
