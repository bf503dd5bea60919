/*
 * Declares four empty classes, each implementing one interface: three of the module's member-less
 * interfaces and the DevExpress connection storage interface.
 */
using DevExpress.DataAccess.Wizard.Services;
using Lorvomex.Reports.SqlQueryEditor.Interfaces;

namespace Lorvomex.Reports.SqlQueryEditor.Implementations {
    public class ConnectionContainer : IConnectionContainer { }

    public class ConnectionStorageService : IConnectionStorageService { }

    public class ReportRepository : IReportRepository { }

    public class ReportVisualisation : IReportVisualisation { }
}
