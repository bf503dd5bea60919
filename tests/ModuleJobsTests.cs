/*
 * One test checks that a form can be shown, closed and shown again; the other checks that
 * permissions registered twice are stored once.
 */
using Lorvomex.Common.Users;
using Lorvomex.Reports.SqlQueryEditor.UI;
using Lorvomex.Reports.SqlQueryEditor.WinForms.Constants;
using Xunit;

namespace Lorvomex.Reports.SqlQueryEditor.Tests {
    public class ModuleJobsTests {
        [Fact]
        public void StartShowsTheWindowAndExitClosesItSoItOpensAgain() {
            var form = new MainFrm();
            var shown = 0;
            // VisibleChanged also fires when the form hides, but the Visible check counts only
            // showings; calling Exit then closes the dialog so that ShowDialog returns.
            form.VisibleChanged += (sender, e) => {
                if(form.Visible) {
                    shown++;
                    Starter.Exit(form);
                }
            };
            // The form has not been shown yet, so Exit does nothing here and the count stays 0.
            Starter.Exit(form);
            Starter.Start(form);
            // A form closed after ShowDialog is hidden rather than disposed, so this second Start
            // can show it again and bring the count to 2.
            Starter.Start(form);
            Assert.Equal(2, shown);
        }

        [Fact]
        public void EachReportPermissionIsRecordedOnceOverTwoLogOns() {
            var permissions = new[] { ReportPermissionGuids.ExecuteReportGuid, ReportPermissionGuids.ModifyReportGuid };
            FEKOperations.RegisterPermissionRelations(permissions);
            FEKOperations.RegisterPermissionRelations(permissions);
            // The second registration adds nothing, so the set holds exactly the two Guids.
            Assert.Equal(permissions, FEKOperations.PermissionRelations);
        }
    }
}
