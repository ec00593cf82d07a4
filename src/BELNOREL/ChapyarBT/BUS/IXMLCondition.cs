namespace BELNOREL.ChapyarBT.BUS
{
    /// <summary>
    /// A saved report filter, kept as XML in the wrapup row.
    /// </summary>
    public interface IXMLCondition
    {
        string ToXML();
    }
}
