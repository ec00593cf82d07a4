namespace mChapyar.database_classes
{

    /// <summary>
    /// UnKnown is -1; the rest run from 0 to 4.
    /// </summary>
    public enum behaviourTypeEnum
    {
        UnKnown=-1,
        open_form=0, //باز شدن فرم
        close_form=1,//بسته شدن فرم
        not_responding=2,//هنگ کردن فرم
        error=3,// وقوع خطا
        failure=4//فیل شدن عملیات
    }

}
