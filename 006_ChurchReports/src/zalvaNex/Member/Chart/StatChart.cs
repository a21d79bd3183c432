/*
 * Holds the shared statistics form. A top panel carries the date edit and refresh button, the grid
 * sits at the bottom and the chart fills the rest. Both Load and the button run
 * refreshButton_Click. That calls LoadData, which passes the edit's date to the subclass's Count,
 * binds the table to the grid and rebuilds one bar series from it. Subclasses supply only Count,
 * usually built with NewCounts or CountBy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraCharts;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;

namespace zalvaNex.Member.Chart
{
    /// <summary>
    /// What the member statistics windows share: a year (or month end) to count in, a bar chart of
    /// the counts and the table of them. Each window supplies its counts in Count().
    /// </summary>
    public abstract class StatChart : XtraForm
    {
        protected DateEdit dateEdit = new DateEdit();
        protected SimpleButton refreshButton = new SimpleButton();
        protected ChartControl chart = new ChartControl();
        protected GridControl grid = new GridControl();
        protected GridView view = new GridView();
        private PanelControl topPanel = new PanelControl();

        protected StatChart(string title)
        {
            Text = title;
            ClientSize = new System.Drawing.Size(900, 600);
            topPanel.Dock = DockStyle.Top;
            topPanel.Height = 40;
            dateEdit.SetBounds(12, 9, 130, 22);
            dateEdit.DateTime = DateTime.Today;
            refreshButton.SetBounds(152, 7, 100, 26);
            refreshButton.Text = "조회";
            topPanel.Controls.AddRange(new Control[] { dateEdit, refreshButton });
            grid.Dock = DockStyle.Bottom;
            grid.Height = 200;
            grid.MainView = view;
            view.GridControl = grid;
            view.OptionsBehavior.Editable = false;
            chart.Dock = DockStyle.Fill;
            // Docking is laid out from the last-added control backward. topPanel and grid take
            // their edges first and the chart fills what is left.
            Controls.Add(chart);
            Controls.Add(grid);
            Controls.Add(topPanel);
            refreshButton.Click += new EventHandler(refreshButton_Click);
            // Load uses the same handler, so the first counts appear on opening with today's date
            // and failures are reported the same way.
            Load += new EventHandler(refreshButton_Click);
        }

        /// <summary>The counts to show: columns Item (text) and Count (number).</summary>
        protected abstract DataTable Count(DateTime date);

        /// <summary>Counts the rows of table per value of column (empty values under "-").</summary>
        protected static DataTable CountBy(DataTable table, string column, Func<DataRow, bool> where)
        {
            // The default string comparer keeps keys in text order, so "2023-01" through "2023-12"
            // come out in calendar order.
            SortedDictionary<string, int> counts = new SortedDictionary<string, int>();
            foreach (DataRow dr in table.Rows)
            {
                if (where != null && !where(dr)) continue;
                // Convert.ToString turns DBNull into "", so null and empty both land under "-".
                string key = Convert.ToString(dr[column]);
                if (key.Length == 0) key = "-";
                int n;
                // A new key leaves n at 0, so its first row stores 1. Values A, A and empty give
                // A:2 and -:1.
                counts.TryGetValue(key, out n);
                counts[key] = n + 1;
            }
            DataTable result = NewCounts();
            foreach (KeyValuePair<string, int> kv in counts) result.Rows.Add(kv.Key, kv.Value);
            return result;
        }

        /// <summary>
        /// LoadData reads the Item and Count columns by these names, so every Count result must
        /// have them.
        /// </summary>
        protected static DataTable NewCounts()
        {
            DataTable result = new DataTable();
            result.Columns.Add("Item", typeof(string));
            result.Columns.Add("Count", typeof(int));
            return result;
        }

        public void LoadData()
        {
            // Unlike refreshButton_Click, this does not catch exceptions, so a failing Count
            // reaches the caller.
            DataTable counts = Count(dateEdit.DateTime);
            grid.DataSource = counts;
            Series series = new Series(Text, ViewType.Bar);
            foreach (DataRow dr in counts.Rows)
                series.Points.Add(new SeriesPoint(dr["Item"], Convert.ToDouble(dr["Count"])));
            // Clearing first makes each refresh replace the series instead of stacking another
            // one.
            chart.Series.Clear();
            chart.Series.Add(series);
            chart.RefreshData();
        }

        private void refreshButton_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                LoadData();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.ToString(), Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }
    }
}
