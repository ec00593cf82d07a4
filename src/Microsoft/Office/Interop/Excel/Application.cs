namespace Microsoft.Office.Interop.Excel
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Embedded interop types beside Workbooks, with the members ExcelHelper uses; without DispIds
    /// they are called by name through IDispatch.
    /// </summary>
    [ComImport, Guid("000208D5-0000-0000-C000-000000000046"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Application
    {
        Workbooks Workbooks { get; }
        object ActiveSheet { get; }
        int DefaultSheetDirection { get; set; }
        void Quit();
    }

    [ComImport, Guid("000208D8-0000-0000-C000-000000000046"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Worksheet
    {
        bool DisplayRightToLeft { get; set; }
    }

    [ComImport, Guid("000208DA-0000-0000-C000-000000000046"), TypeIdentifier, InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Workbook
    {
    }

    public enum Constants
    {
        xlLTR = -5003,
        xlRTL = -5004
    }
}
