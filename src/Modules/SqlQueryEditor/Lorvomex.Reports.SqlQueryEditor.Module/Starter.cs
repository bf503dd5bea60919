/*
 * Start blocks on a modal ShowDialog until the form closes; Exit closes the form only while it is
 * visible.
 */
namespace Lorvomex.Reports.SqlQueryEditor.UI {
    public static class Starter {
        public static void Start(MainFrm form) {
            form.ShowDialog();
        }

        public static void Exit(MainFrm form) {
            if(form.Visible) {
                form.Close();
            }
        }
    }
}
