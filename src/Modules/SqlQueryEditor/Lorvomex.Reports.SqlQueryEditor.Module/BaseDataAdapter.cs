/*
 * Declares an empty public class that holds no state and defines no members.
 */
namespace Lorvomex.Reports.SqlQueryEditor.DAL {
    public class BaseDataAdapter { }
}
