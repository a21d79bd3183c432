namespace zalvaNex.Member.UI
{
    public partial class ScheForm
    {
        /// <summary>True while the form edits an appointment that is not stored yet.</summary>
        bool IsNewAppointment
        {
            get { return controller.IsNewAppointment; }
        }
    }
}
