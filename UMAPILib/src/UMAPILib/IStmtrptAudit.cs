/*
 * Defines a COM dual interface with separate info and error methods for Stmtrpt audit
 * descriptions.
 */
using System;
using System.Runtime.InteropServices;

namespace UMAPILib
{
    [Guid("c5373059-d4e4-47c4-b7de-7832485dcfa2"), InterfaceType(ComInterfaceType.InterfaceIsDual)]
    public interface IStmtrptAudit
    {
        void AddStmtrptInfoLog(string description);
        void AddStmtrptErrorLog(string description);
    }
}
