/*
 * A WinForms window whose constructor only sets its title-bar caption.
 */
using System.Windows.Forms;

namespace Lorvomex.Reports.SqlQueryEditor.UI {
    public class MainFrm : Form {
        public MainFrm() {
            Text = "Raporty SQL";
        }
    }
}
