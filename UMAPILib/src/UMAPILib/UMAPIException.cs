/*
 * Builds the library's exception: its message is looked up in the assembly's embedded resources by
 * the enum member's name, and its HResult packs that enum value into an error code. MAKE_ERROR_MSG
 * recovers the enum from such an HResult.
 */
using System;
using System.Globalization;
using System.Runtime.InteropServices;
using System.Resources;

namespace UMAPILib
{
    [ComVisibleAttribute(false)]
    public class UMAPIException : Exception
    {
        private const uint SEVERITY_ERROR = 0x00000001;
        private const uint SEVERITY_SUCCESS = 0x00000000;
        private const uint FACILITY_ITF = 0x4;
        public const string sErrorMessageCode = "ErrorMessageCode";
        private static ResourceManager _resourceManager;

        public UMAPIException() { }

        /// <summary>
        /// The resource key is the enum member's name. It is looked up for culture or, when culture
        /// is null, for the current UI culture.
        /// </summary>
        public UMAPIException(UmapiEnums.ExceptionMessagesEnum ErrorMessage, CultureInfo culture=null)
        : base(resourceManager.GetString(ErrorMessage.ToString(),culture))
        {
            Source = resourceManager.GetString("PROJNAME");
            Data[sErrorMessageCode] = ErrorMessage;
            HResult = MAKE_HRESULT(SEVERITY_ERROR, FACILITY_ITF, (uint) ErrorMessage) ;
        }

        /// <summary>
        /// The resource text serves as a format string, with additionalMessage filling its {0}
        /// placeholder.
        /// </summary>
        public UMAPIException(UmapiEnums.ExceptionMessagesEnum ErrorMessage, string additionalMessage, CultureInfo culture=null)
        : base(string.Format(resourceManager.GetString(ErrorMessage.ToString(),culture), additionalMessage))
        {
            Source = resourceManager.GetString("PROJNAME");
            Data[sErrorMessageCode] = ErrorMessage;
            HResult = MAKE_HRESULT(SEVERITY_ERROR, FACILITY_ITF, (uint) ErrorMessage) ;
        }

        /// <summary>
        /// Created on first access and reused afterwards; it reads the resources named
        /// UMAPILib.Resource from this assembly.
        /// </summary>
        public static ResourceManager resourceManager
        {
            get
            {
                if (_resourceManager == null)
                {
                    _resourceManager = new ResourceManager("UMAPILib.Resource",
                        typeof(UMAPIException).Assembly);
                }
                return _resourceManager;
            }
        }
        public static int MAKE_HRESULT(uint sev, uint fac, uint code)
        {
            // For sev 1, fac 4 and code 5 this gives 0x80040005, which the int cast makes
            // negative. A code above 0xFFFF overlaps the facility bits.
            return (int)((sev << 31) | (fac << 16) | code);
        }
        public static UmapiEnums.ExceptionMessagesEnum MAKE_ERROR_MSG(int hResult)
        {
            // Keeps only the low 16 bits, so 0x80040005 gives back 5.
            return ((UmapiEnums.ExceptionMessagesEnum)( 0 + ((uint)hResult & 0x0000FFFF)));
        } 
    }
}
