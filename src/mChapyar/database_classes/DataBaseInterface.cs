namespace mChapyar.database_classes
{
    /// <summary>
    /// هر کلاس جدولی پایگاه داده (پایه: mainDataBase)
    /// </summary>
    public interface DataBaseInterface
    {
    }
}
