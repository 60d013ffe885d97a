using System;
/* This include containts returncode definitions for a Windows Installer Custom Action.
 For documentation, check http://msdn2.microsoft.com/en-us/library/aa368072.aspx
 */
namespace IPDSPAgent
{
    public static class ReturnCode
    {
        /// <summary>
        /// 3010 is the standard Windows Installer code for success that still needs a reboot.
        /// </summary>
        public const int S_OK = 0;
        public const int S_ERROR = -1;
        /* Reboot required */
        public const int ERROR_SUCCESS_REBOOT_REQUIRED = 3010;
    }
}
