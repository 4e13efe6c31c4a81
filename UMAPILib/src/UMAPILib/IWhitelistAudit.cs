/*
 * Declares a whitelist audit contract with one method for informational log messages and one for
 * error messages.
 */
using System;
using System.Runtime.InteropServices;

namespace UMAPILib
{
    [Guid("3688fafe-985f-4aa6-b6fd-08c23c564281")]
    public interface IWhitelistAudit
    {
        void AddWhitelistInfoLog(string description);
        void AddWhitelistErrorLog(string description);
    }   
}
