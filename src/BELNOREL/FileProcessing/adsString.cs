namespace BELNOREL.FileProcessing
{
    /// <summary>
    /// paperClass.BUS این نام را با using معرفی می کند و عضوی از آن نمی خواند
    /// </summary>
    public static class adsString
    {
    }
}
