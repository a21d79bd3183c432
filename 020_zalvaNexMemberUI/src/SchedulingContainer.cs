using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace zalvaNex.Member.UI
{
    /// <summary>
    /// The church calendar window: the Scheduling control filling an MDI child.
    /// </summary>
    public class SchedulingContainer : XtraForm
    {
        /// <summary>The window name the main window looks the open calendar up by.</summary>
        public static string ID = "SchedulingContainer";

        private Scheduling scheduling = new Scheduling();

        public SchedulingContainer()
        {
            Text = "교회 일정";
            ClientSize = new System.Drawing.Size(1000, 700);
            scheduling.Dock = DockStyle.Fill;
            Controls.Add(scheduling);
        }
    }
}
