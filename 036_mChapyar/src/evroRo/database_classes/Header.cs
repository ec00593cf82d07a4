namespace evroRo.database_classes
{
    using System.Data.SqlClient;
    using BELNOREL;
    using evroRo.utils_class;
}
