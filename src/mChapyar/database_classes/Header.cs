namespace mChapyar.database_classes
{
    using System.Data.SqlClient;
    using BELNOREL;
    using mChapyar.utils_class;
}
