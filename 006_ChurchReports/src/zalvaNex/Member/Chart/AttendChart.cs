namespace zalvaNex.Member.Chart
{
    /// <summary>The attendance chart the main window opens: the attendance chart of 006 (QrAttendChart).</summary>
    public class AttendChart : QrAttendChart
    {
    }
}
