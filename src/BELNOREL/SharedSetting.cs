namespace BELNOREL
{
    /// <summary>
    /// Settings the libraries share at run time. ProductCode is the one dataBaseInfo keeps in the
    /// registry; until dataBaseInfo.Save sets it here, it reads the stored one.
    /// </summary>
    public static class SharedSetting
    {
        private static string productCode;

        public static string ProductCode
        {
            get { return productCode ?? ChapyarBT.dataBaseInfo.ProductCode; }
            set { productCode = value; }
        }
    }
}
