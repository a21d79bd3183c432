/*
 * Binds a fixed set of controls of a DevExpress XtraReport to members of the report's data source,
 * as one partial piece of the report class. The single method adds one XRBinding to each control
 * it names. Every binding uses the same embedded string for the bound property and a different
 * embedded string for the data member, so the member names are read from EmbeddedStrings rather
 * than written in this code. The method only registers bindings, and the reporting engine reads
 * the values when it builds the document.
 */
using DevExpress.XtraReports.UI;
using ReportHelpers;
namespace zalvaNex.Member.Report
{
    public partial class AttendReport : XtraReport
    {
        /// <summary>
        /// Each statement builds one XRBinding from four arguments (property name, data source,
        /// data member and format string) and adds it to that control's DataBindings collection.
        /// The data-source argument is whatever object base.DataSource refers to at the moment of
        /// the call, so the report's DataSource must already be assigned when this method runs for
        /// the bindings to receive that object.
        /// </summary>
        public void CreateDataBindings()
        {
            // Index 1 is the property-name argument in every statement of this method, so all
            // controls bind the same property. The second index picks the data member. Each index
            // is only a position in EmbeddedStrings, so swapping two indices moves data between
            // controls with no compile-time error.
            dataCell54.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(51), @""));
            // The two labels are bound exactly like the cells, to the same data source, and differ
            // only in their data-member indices.
            reportLabel01.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(744), @""));
            reportLabel02.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(753), @""));
            dataCell48.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(768), @""));
            dataCell49.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(773), @""));
            dataCell50.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(778), @""));
            dataCell51.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(783), @""));
            dataCell52.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(788), @""));
            // From here to the last statement the data-member indices rise with each line, but the
            // cell names do not follow that order. The index on each line, not the number in the
            // cell's name, decides which member a cell shows.
            dataCell01.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(793), @""));
            dataCell02.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(798), @""));
            dataCell03.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(803), @""));
            dataCell04.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(808), @""));
            dataCell05.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(813), @""));
            // The empty verbatim string passed last gives the binding no format string, so the
            // cell shows the bound value without a format pattern applied.
            dataCell06.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(820), @""));
            dataCell07.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(827), @""));
            dataCell08.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(834), @""));
            dataCell09.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(841), @""));
            dataCell10.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(848), @""));
            dataCell11.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(855), @""));
            dataCell12.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(862), @""));
            dataCell13.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(869), @""));
            dataCell14.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(876), @""));
            dataCell15.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(883), @""));
            dataCell16.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(890), @""));
            dataCell17.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(897), @""));
            dataCell18.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(904), @""));
            dataCell19.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(911), @""));
            dataCell20.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(918), @""));
            dataCell21.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(925), @""));
            dataCell22.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(932), @""));
            // dataCell53 sits between dataCell22 and dataCell23 here and takes index 939, the next
            // value in the run. Its data member therefore follows its position among these lines,
            // not the number in its name.
            dataCell53.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(939), @""));
            dataCell23.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(946), @""));
            dataCell24.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(953), @""));
            dataCell25.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(960), @""));
            dataCell26.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(967), @""));
            dataCell27.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(974), @""));
            dataCell28.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(981), @""));
            dataCell29.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(988), @""));
            dataCell30.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(995), @""));
            dataCell31.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(1002), @""));
            dataCell32.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(1009), @""));
            dataCell33.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(1016), @""));
            dataCell34.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(1023), @""));
            dataCell35.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(1030), @""));
            dataCell36.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(1037), @""));
            dataCell37.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(1044), @""));
            dataCell38.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(1051), @""));
            dataCell39.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(1058), @""));
            dataCell40.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(1065), @""));
            dataCell41.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(1072), @""));
            dataCell42.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(1079), @""));
            dataCell43.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(1086), @""));
            dataCell44.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(1093), @""));
            dataCell45.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(1100), @""));
            dataCell46.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(1107), @""));
            // This is the last binding in the method. A control that is not named in one of these
            // statements gets no binding from this method, and nothing here checks that every
            // control of the report is covered.
            dataCell47.DataBindings.Add(new XRBinding(EmbeddedStrings.ReadString(1), base.DataSource, EmbeddedStrings.ReadString(1114), @""));
        }
    }
}
