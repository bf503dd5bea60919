/*
 * Holds the Guids for the execute-report and modify-report permissions as static readonly fields,
 * created once when the class initializes.
 */
using System;

namespace Lorvomex.Reports.SqlQueryEditor.WinForms.Constants {
    public static class ReportPermissionGuids {
        public static readonly Guid ExecuteReportGuid = new("be879d39-5898-4ce1-88c7-9a43ec3530d3");
        public static readonly Guid ModifyReportGuid = new("c27cf508-0220-4498-be63-00bcca3abfa9");
    }
}
