/*
 * A COM dual interface that logs Stmtintra audit descriptions through one info and one error
 * method.
 */
using System;
using System.Runtime.InteropServices;

namespace UMAPILib
{
    [Guid("82029ed6-8c59-4196-b007-eab384bb1979"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IStmtintraAudit
    {
        void AddStmtintraInfoLog(string description);
        void AddStmtintraErrorLog(string description);
    }
}
