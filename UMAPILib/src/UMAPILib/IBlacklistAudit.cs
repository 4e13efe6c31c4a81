using System;
using System.Runtime.InteropServices;

namespace UMAPILib
{
    [Guid("9bf70b49-b721-4a8d-8e7b-fbb702e95fc5")]
    public interface IBlacklistAudit
    {
        void AddBlacklistInfoLog(string description);
        void AddBlacklistErrorLog(string description);
    }   
}
