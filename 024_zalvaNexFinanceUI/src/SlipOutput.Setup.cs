/*
 * Sets up a DevExpress form that reads a slip date, works out the budget year for that date, and
 * lists the Mok-level expense accounts of that year in a side grid. The constructor creates the
 * business-document objects before the designer controls. It then fills the post and method combos
 * from settings and prepares the grids. After that, the budget-year check gates the first account
 * load. The refresh button reruns the same check-then-load sequence. CheckBudgetYear writes the
 * budget year into accountDoc, and LoadSlips reads it from there, so the check must run before
 * each load.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraScheduler;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using zalvaNex.Common.Biz;
using zalvaNex.Finance.Biz;
using zalvaNex.Finance.Report;
using zalvaNex.Member.Biz;
using zalvaNex.Member.Common;
using DevExpress.XtraGrid;
using System.Data.OleDb;
using System.IO;
using DevExpress.Skins.XtraForm;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;

namespace zalvaNex.Finance.UI
{
    public partial class SlipOutput : XtraForm
    {
        public SlipOutput()
        {
            // The business-document objects are created before InitializeComponent, so they
            // already exist if any designer-wired handler fires during control setup.
            slipDoc = new SlipDoc();
            expenseDoc = new ExpenseDoc();
            accountDoc = new AccountDoc();
            budgetDoc = new BudgetDoc();
            settingDoc = new SettingDoc();
            // This is only a starting value; CheckBudgetYear overwrites it with the year derived
            // from the slip date.
            budgetYear = accountDoc.BudgetYear;
            memberDoc = new MemberDoc();
            // Each row pairs a key with a display label: four rows of two strings each, indexed as
            // [row, 0] for the key and [row, 1] for the label.
            labelTexts = new string[4, 2] { { "ChargeIn", "เงินรับ" }, { "ChargeOut", "เงินจ่าย" }, { "Transfer", "โยกเงิน" }, { "Budget", "ขอเบิกเงิน" } };
            layoutDoc = new WindowLayoutDoc();
            utils = new Utils();
            configPath = System.IO.Path.Combine(Application.StartupPath, "MarketStock.txt");
            logPath = System.IO.Path.Combine(Application.StartupPath, "MarketItem.txt");
            defaultLayoutDoc = new WindowLayoutDoc();
            InitializeComponent();
            try
            {
                // The date shown comes from Base.GetDate rather than from the local clock.
                Base mBase = new Base();
                slipDateItem.EditValue = mBase.GetDate();
                // Every post setting row adds one combo item. When rows exist, the first item is
                // selected, so CheckBudgetYear starts with the filter panel enabled. With no rows,
                // SelectedIndex stays at -1 and the panel is disabled.
                DataRow[] aDataRows = settingDoc.SettingValues(SettingDoc.SettingName_Post);
                for (int i = 0; i < aDataRows.Length; i++)
                {
                    postCombo.Properties.Items.Add(settingDoc.Row2Doc(aDataRows[i]).SettingValue);
                }
                if (postCombo.Properties.Items.Count > 0) postCombo.SelectedIndex = 0;
                // The method combo is filled the same way from a different setting name, and it
                // also defaults to its first item when it has any.
                aDataRows = settingDoc.SettingValues(SettingDoc.SettingName_SlipMethodOutput);
                for (int i = 0; i < aDataRows.Length; i++)
                {
                    methodCombo.Properties.Items.Add(settingDoc.Row2Doc(aDataRows[i]).SettingValue);
                }
                if (methodCombo.Properties.Items.Count > 0) methodCombo.SelectedIndex = 0;
                // The mouse-wheel hook reaches into the spin editor's first child control. If that
                // child is not a TextBoxMaskBox, the `as` cast yields null. The handler hookup
                // then throws, and the catch below skips all later setup, including the account
                // load.
                InitinalizeBudgetGrid();
                // MouseWheel
                (amountSpin.Controls[0] as DevExpress.XtraEditors.Mask.TextBoxMaskBox).
                    MouseWheel += new System.Windows.Forms.MouseEventHandler(OnAmountMouseWheel);
                InitinalizeExpenseGrid();
                InitinalizeSlipGrid();
                // If the slip date maps to no budget year, the constructor stops here and the
                // account grid stays unbound until a refresh finds a valid year.
                if (CheckBudgetYear() == false) return;
                LoadSlips();
            }
            catch (Exception e)
            {
                // Any setup failure is shown in full as a message box, and the form is still
                // constructed.
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(e.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
            }
        }

        #region querys
        private zalvaNex.Finance.Biz.SlipDoc slipDoc;
        private zalvaNex.Finance.Biz.ExpenseDoc expenseDoc;
        private zalvaNex.Finance.Biz.AccountDoc accountDoc;
        private zalvaNex.Finance.Biz.BudgetDoc budgetDoc;
        private zalvaNex.Member.Biz.SettingDoc settingDoc;
        #endregion querys

        /// <summary>
        /// Mirrors accountDoc.BudgetYear after each check; a negative value means the last checked
        /// date had no matching budget year.
        /// </summary>
        private int budgetYear;
        private DataSet dataSet;
        private MemberDoc memberDoc;
        #region 
        /// <summary>
        /// Fixed key/label pairs, filled once in the constructor.
        /// </summary>
        private string[,] labelTexts;
        private WindowLayoutDoc layoutDoc;
        private Utils utils;
        private string configPath;
        private string logPath;
        private WindowLayoutDoc defaultLayoutDoc;
        #endregion

        #region controls
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraBars.BarManager barManager;
        private DevExpress.XtraBars.Bar mainBar;
        private DevExpress.XtraBars.Bar toolBar;
        private DevExpress.XtraBars.BarButtonItem printButton;
        private DevExpress.XtraBars.Bar statusBar;
        private DevExpress.XtraBars.BarDockControl topDock;
        private DevExpress.XtraBars.BarDockControl bottomDock;
        private DevExpress.XtraBars.BarDockControl leftDock;
        private DevExpress.XtraBars.BarDockControl rightDock;
        private DevExpress.XtraBars.BarListItem viewListItem;
        private DevExpress.XtraBars.BarButtonItem refreshButton;
        private DevExpress.XtraBars.BarListItem reportListItem;
        private DevExpress.Utils.ImageCollection imageList;
        private DevExpress.XtraScheduler.UI.RepositoryItemMonth monthRepository;
        private DevExpress.XtraBars.BarEditItem slipDateItem;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit dateRepository;
        private DevExpress.XtraGrid.GridControl slipGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView slipGridView;
        private DevExpress.XtraEditors.PanelControl filterPanel;
        private DevExpress.XtraEditors.LabelControl yearLabel;
        private DevExpress.XtraEditors.LabelControl titleLabel;
        private DevExpress.XtraEditors.MemoEdit memoEdit;
        private DevExpress.XtraEditors.LabelControl memoLabel;
        private DevExpress.XtraEditors.TextEdit codeEdit;
        private DevExpress.XtraEditors.LabelControl codeLabel;
        private DevExpress.XtraEditors.TextEdit nameEdit;
        private DevExpress.XtraEditors.LabelControl nameLabel;
        private DevExpress.XtraEditors.LabelControl amountLabel;
        private DevExpress.XtraEditors.SpinEdit amountSpin;
        private DevExpress.XtraEditors.SimpleButton searchButton;
        private DevExpress.XtraEditors.TextEdit searchEdit;
        private DevExpress.XtraEditors.LabelControl searchLabel;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit textRepository;
        private DevExpress.XtraEditors.ComboBoxEdit methodCombo;
        private DevExpress.XtraGrid.Columns.GridColumn dateColumn;
        private DevExpress.XtraGrid.Columns.GridColumn numberColumn;
        private DevExpress.XtraGrid.Columns.GridColumn typeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn amountColumn;
        private DevExpress.XtraGrid.Columns.GridColumn accountColumn;
        private DevExpress.XtraGrid.Columns.GridColumn budgetColumn;
        private DevExpress.XtraGrid.Columns.GridColumn noteColumn;
        private DevExpress.XtraGrid.Columns.GridColumn statusColumn;
        private DevExpress.XtraGrid.Columns.GridColumn checkedColumn;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkRepository;
        private DevExpress.XtraEditors.LabelControl statusLabel;
        private DevExpress.XtraEditors.PanelControl footerPanel;
        private DevExpress.XtraEditors.ProgressBarControl progressBar;
        private DevExpress.XtraBars.BarButtonItem exportButton;
        private DevExpress.XtraEditors.TextEdit filterEdit;
        private DevExpress.XtraEditors.LabelControl filterLabel;
        private DevExpress.XtraEditors.TextEdit accountEdit;
        private DevExpress.XtraEditors.LabelControl accountLabel;
        private DevExpress.XtraEditors.LabelControl methodLabel;
        private DevExpress.XtraEditors.ComboBoxEdit postCombo;
        private DevExpress.XtraEditors.GroupControl detailGroup;
        private DevExpress.XtraGrid.Columns.GridColumn descColumn;
        private DevExpress.XtraGrid.Columns.GridColumn payeeColumn;
        private DevExpress.XtraGrid.Columns.GridColumn referenceColumn;
        private DevExpress.XtraGrid.Columns.GridColumn remarkColumn;
        private DevExpress.XtraEditors.TextEdit remarkEdit;
        private DevExpress.Utils.Frames.NotePanel notePanel;
        private DevExpress.XtraGrid.Columns.GridColumn journalColumn;
        private DevExpress.XtraGrid.Columns.GridColumn valueColumn;
        private DevExpress.XtraEditors.TextEdit valueEdit;
        private DevExpress.XtraEditors.LabelControl valueLabel;
        private DevExpress.XtraBars.BarButtonItem saveButton;
        private DevExpress.XtraBars.BarButtonItem cancelButton;
        private DevExpress.XtraBars.BarButtonItem closeButton;
        private DevExpress.XtraPrinting.PrintingSystem printingSystem;
        private DevExpress.XtraPrinting.PrintableComponentLink printableLink;
        private DevExpress.XtraBars.BarButtonItem previewButton;
        private DevExpress.XtraBars.BarButtonItem designButton;
        private DevExpress.XtraBars.Docking.DockManager dockManager;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockContainer;
        private DevExpress.XtraGrid.GridControl listGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView listGridView;
        private DevExpress.XtraGrid.Columns.GridColumn listDateColumn;
        private DevExpress.XtraGrid.Columns.GridColumn listNameColumn;
        private DevExpress.XtraEditors.TextEdit listFilterEdit;
        private DevExpress.XtraBars.BarButtonItem newButton;
        private DevExpress.XtraBars.BarButtonItem deleteButton;
        private DevExpress.XtraBars.BarListItem moreListItem;
        private DevExpress.XtraBars.BarButtonItem copyButton;
        private DevExpress.XtraBars.BarButtonItem pasteButton;
        private DevExpress.XtraBars.BarListItem exportListItem;
        private DevExpress.XtraEditors.SimpleButton okButton;
        private System.Windows.Forms.Panel contentPanel;
        private DevExpress.XtraEditors.SimpleButton closeSimpleButton;
        private DevExpress.XtraGrid.Columns.GridColumn sequenceColumn;
        #endregion controls

        #region budget query
        #region post report
        /// <summary>
        /// Unlike the constructor, a failed year check still reloads the grid, using the negative
        /// year CheckBudgetYear stored, and then returns without moving the focus. Only a
        /// successful check leads to focusing the first slip row.
        /// </summary>
        private void OnRefreshClick(object sender, System.EventArgs e)
        {
            try
            {
                // CheckBudgetYear has already shown its own warning before this branch runs.
                if (CheckBudgetYear() == false)
                {
                    LoadSlips();
                    return;
                }
                LoadSlips();
                // Row 0 is focused only after the data has been rebound, so the focus lands on a
                // row of the new data.
                FocusedRowSlip(0);
            }
            catch (Exception exp)
            {
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(exp.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        private void OnRowCellCustomDraw(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
        }
        #endregion post report
        #endregion budget query


        #region Utils
        /// <summary>
        /// Recomputes the budget year from the slip date and also sets the filter panel's enabled
        /// state as a side effect. Returns false only when the derived year is negative. If an
        /// exception occurs, its text is shown and the method still returns true.
        /// </summary>
        private bool CheckBudgetYear()
        {
            try
            {
                // The filter panel is usable only while the first post option is selected;
                // selecting any other index, or having none (-1), disables it.
                filterPanel.Enabled = postCombo.SelectedIndex == 0;
                // Convert.ToDateTime parses the editor's value. A DateTime passes through as is, a
                // string such as one set by LoadData is parsed with the current culture, and null
                // becomes DateTime.MinValue. A string that cannot be parsed throws, and the catch
                // below handles it.
                accountDoc.BudgetYear = budgetDoc.BudgetYearBySlipDate(Convert.ToDateTime(slipDateItem.EditValue));
                // Keeps the form's copy in step with the account document, which LoadSlips
                // queries.
                budgetYear = accountDoc.BudgetYear;
                if (accountDoc.BudgetYear < 0)
                {
                    DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show("วันที่เอกสาร กับ วันที่ปิดงบ ไม่ตรงกัน !", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // A negative year overrides the enabled state set above, so a bad date always
                    // leaves the filter panel disabled.
                    filterPanel.Enabled = false;
                    return false;
                }
            }
            catch (Exception e)
            {
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(e.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return true;
        }
        /// <summary>
        /// Binds the account list grid to a filtered view of the expense accounts, showing a wait
        /// cursor while the query runs. Errors are reported in a message box rather than thrown to
        /// the caller.
        /// </summary>
        private void LoadSlips()
        {
            try
            {
                this.Cursor = Cursors.WaitCursor;
                // The expense accounts of the Mok level (as the slips are saved, and as the income
                // screen lists its accounts); the query runs against the budget year last stored on accountDoc.
                DataSet mSlipDataSet = accountDoc.FindByTransType((int)AccountDoc.EnumTransType.Expense);
                DataView accounts = mSlipDataSet.Tables[0].DefaultView;
                // DataView.RowFilter takes an expression string, so the enum is cast to its
                // integer value, giving a filter of the form "ImageIndex = n". Rows with any other
                // ImageIndex stay in the table but are hidden from the grid.
                accounts.RowFilter = "ImageIndex = " + (int)AccountDoc.EnumImageIndex.Mok;
                // The grid is bound to the view rather than the table, so the row filter applies
                // to what the grid shows.
                listGrid.DataSource = accounts;
            }
            catch (Exception exp)
            {
                DialogResult dialogResult = DevExpress.XtraEditors.XtraMessageBox.Show(exp.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // The cursor is restored in finally, so a failed query does not leave the wait
                // cursor in place.
                this.Cursor = Cursors.Default;
            }
        }
        #endregion Utils

        private void OnFormIdle(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Hooked to the spin editor's inner text box in the constructor. Any wheel movement with a
        /// non-zero delta is marked handled, so scrolling over the amount field does not step its
        /// value. A zero-delta event is passed on unchanged.
        /// </summary>
        private void OnAmountMouseWheel(object sender, MouseEventArgs e)
        {
            if (e.Delta != 0)
                DevExpress.Utils.DXMouseEventArgs.GetMouseArgs(e).Handled = true;
        }

        /// <summary>
        /// Only replaces the slip date shown. It neither checks the budget year nor reloads the
        /// accounts; that happens on the next refresh. The string must be parseable as a date for
        /// the later Convert.ToDateTime call in CheckBudgetYear.
        /// </summary>
        public void LoadData(string date)
        {
            slipDateItem.EditValue = date;
        }

        private void OnFormResized(object sender, System.EventArgs e)
        {
        }
    }
}
