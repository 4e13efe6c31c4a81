/*
 * Declares a blacklist audit contract with one method for informational log messages and one for
 * error messages.
 */
using System;
using System.Runtime.InteropServices;

namespace UMAPILib
{
    [Guid("374c4ac2-fbc6-4987-a577-28019fe7c832")]
    public interface IBlacklistAudit
    {
        void AddBlacklistInfoLog(string description);
        void AddBlacklistErrorLog(string description);
    }   
}
