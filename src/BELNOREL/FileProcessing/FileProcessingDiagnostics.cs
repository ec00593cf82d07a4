namespace BELNOREL.FileProcessing
{
    /// <summary>
    /// ثبت مراحل پردازش فایل های پیوست در لاگ برنامه (سطح اشکال زدایی)
    /// </summary>
    public static class FileProcessingDiagnostics
    {
        public static void Log(string requestId, string stage, string detail)
        {
            GlobalLogHelper.AddLog("[file " + (requestId ?? "-") + "] " + stage + " " + detail, verbosityLevel: VerbosityLevelEnum.DEBUG);
        }
    }
}
