namespace BELNOREL.ChapyarBT
{
    /// <summary>
    /// هر کلاس جدولی پایگاه داده (پایه: mainDataBase)
    /// </summary>
    public interface DataBaseInterface
    {
    }
}
