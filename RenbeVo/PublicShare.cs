/*
 * Declares compile-time string constants for two executable file names and several session and key
 * names, so each spelling is defined in one place.
 */
namespace RenbeVo
{
    public static class PublicShare 
    {
        public const string _cntUpdateFile = "VerUpdate.exe";
        public const string _cntExeFile = "RenbeVo.exe";
        public const string _cntSession = "ZennoTraSet";
        public const string _cntUpdateSession = "UpdateVerSet";
        public const string _cntUrlKey = "URL";
        public const string _cntChkFg = "ChkFg";
        public const string _cntLogKey = "Log";
        public const string _cntFilelistKey = "FileList";
        public const string _cntExeFileKey = "ExeFile";

        /// <summary>
        /// Being const, these values are copied into any calling assembly at compile time, so
        /// changing one means rebuilding those callers.
        /// </summary>
        public const string _cntLogSession = "ZennoTraSetLog";
        public const string _cntUrlMode = "UrlMode";
    }

}
