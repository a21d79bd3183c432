using System.ComponentModel;
using System.Data;

namespace zalvaNex.Member.UI
{
    /// <summary>
    /// The data set the scheduler screens (Scheduling, MemberBirthSch) bind their appointments and
    /// users to: a Scheduling table (the tbScheduleDoc columns) and a Users table.
    /// </summary>
    public class zalvaNexClientDataSet : DataSet
    {
        public zalvaNexClientDataSet()
        {
            DataTable scheduling = Tables.Add("Scheduling");
            scheduling.Columns.Add("ID", typeof(int));
            scheduling.Columns.Add("UserID", typeof(string));
            scheduling.Columns.Add("Status", typeof(int));
            scheduling.Columns.Add("Subject", typeof(string));
            scheduling.Columns.Add("Description", typeof(string));
            scheduling.Columns.Add("Label", typeof(int));
            scheduling.Columns.Add("StartTime", typeof(System.DateTime));
            scheduling.Columns.Add("EndTime", typeof(System.DateTime));
            scheduling.Columns.Add("Location", typeof(string));
            scheduling.Columns.Add("AllDay", typeof(bool));
            scheduling.Columns.Add("EventType", typeof(int));
            scheduling.Columns.Add("RecurrenceInfo", typeof(string));
            scheduling.Columns.Add("ReminderInfo", typeof(string));
            DataTable users = Tables.Add("Users");
            users.Columns.Add("UserID", typeof(string));
            users.Columns.Add("UserName", typeof(string));
        }

        // A typed data set keeps its own serialization mode (the designer code sets it).
        public override SchemaSerializationMode SchemaSerializationMode { get; set; } = SchemaSerializationMode.IncludeSchema;

        /// <summary>
        /// The designer code names the set from the hidden string table; a hidden (empty) name is
        /// refused by DataSet, so the set then keeps its own name.
        /// </summary>
        public new string DataSetName
        {
            get { return base.DataSetName; }
            set { if (!string.IsNullOrEmpty(value)) base.DataSetName = value; }
        }
    }
}

namespace zalvaNex.Member.UI.zalvaNexClientDataSetTableAdapters
{
    /// <summary>Fills the Scheduling table from tbScheduleDoc.</summary>
    public class SchedulingTableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }
    }

    /// <summary>Fills the Users table.</summary>
    public class UsersTableAdapter : Component
    {
        public bool ClearBeforeFill { get; set; }
    }
}
