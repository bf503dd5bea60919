/*
 * Declares three interfaces without members, so they can serve only as types.
 */
namespace Lorvomex.Reports.SqlQueryEditor.Interfaces {
    public interface IConnectionContainer { }

    public interface IReportRepository { }

    public interface IReportVisualisation { }
}
