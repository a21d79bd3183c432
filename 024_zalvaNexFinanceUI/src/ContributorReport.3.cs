/*
 * Event handlers for the contributor report form: toolbar buttons, grid double-clicks, grid edits
 * and visibility changes each route to form-level helpers. The form's current report document,
 * c1880cb525e9d93ff0ee85b383a871ab9, is their shared state: the query dialog replaces it and
 * copies its values into the editors, and the visibility and cell-edit handlers read its MemberID,
 * ContributorReportID and PublishNo. Most handlers show the wait cursor while working, restore it
 * in a finally block, and show any exception's full text in an error box.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System.Diagnostics ;
using System.Data;


namespace zalvaNex.Finance.UI
{
	public partial class ContributorReport : DevExpress.XtraEditors.XtraForm
	{
		/// <summary>
		/// Asks the user to confirm, then hands _url to the shell with the "Open" verb so the
		/// system's associated program opens it. Any failure to start is caught and shown only as
		/// an information message. The position reset at the end runs whether the user answers Yes
		/// or No.
		/// </summary>
		private void CallExternalProgram(string _url)
		{
			if (XtraMessageBox.Show("您确定要阅读电子版报告?", "提示", MessageBoxButtons.YesNo, MessageBoxIcon .Question) ==DialogResult.Yes )
			{
				try
				{
					System.Diagnostics.Process _process = new System.Diagnostics.Process();
					_process.StartInfo.FileName = _url;
					_process.StartInfo.Verb = "Open" ;
					_process.StartInfo.WindowStyle = System.Diagnostics.ProcessWindowStyle.Normal;
					bool result = _process.Start();
				}
				catch
				{
					DialogResult dlgResult =XtraMessageBox.Show(this,"未找到指定的文件(可能用户已经被删除),请核实!",Application.ProductName,MessageBoxButtons.OK,MessageBoxIcon.Information);
				}
			}
			c2b8e54c7196007a3ec9d137cc715d439.Position =0;
		}

		/// <summary>
		/// Each grid's double-click opens the column customization of its own view, so the five
		/// handlers below differ only in the view they target.
		/// </summary>
		private void xtraReport1_DoubleClick(object sender, System.EventArgs e)
		{
			cd248870bbda1ba3f161451fe71172560.ColumnsCustomization();
		}

		private void xtraReport2_DoubleClick(object sender, System.EventArgs e)
		{
			c9d990b88d51824753fab76f9e1d3f528.ColumnsCustomization();
		}

		private void xtraReport3_DoubleClick(object sender, System.EventArgs e)
		{
			c2c00cce7578bbfa1f99c3459905ef874.ColumnsCustomization();
		}

		private void xtraReport4_DoubleClick(object sender, System.EventArgs e)
		{
			c508c8cfe4e81dc999e6d3e642dc53bd6.ColumnsCustomization();
		}

		private void gridView8_DoubleClick(object sender, System.EventArgs e)
		{
			c3cd5a19adf0992671bcdab07a8173458.ColumnsCustomization();
		}

		/// <summary>
		/// Exceptions from dlgContributorReport_simple are caught here, so a failure shows its full
		/// text instead of escaping the event.
		/// </summary>
		private void barButtonAdd_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				dlgContributorReport_simple(); 
			}
			catch(Exception exp)
			{
				DialogResult dlgResult =XtraMessageBox.Show(exp.ToString(),this.Text,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
		}

		/// <summary>
		/// Reloads the detail form for the current document's member only when the flag is set;
		/// otherwise visibility changes do nothing.
		/// </summary>
		private void ContributorReport_VisibleChanged(object sender, System.EventArgs e)
		{
			if(c0d950c7d6140d64f9a470bd4674275dc)
			{
				LoadDetailForm(c1880cb525e9d93ff0ee85b383a871ab9.MemberID );
			}
		}
		/// <summary>
		/// Selects the tab that holds each printable control before previewing it, for list indexes
		/// 0 to 3. Any other index does nothing, and the cursor is still restored.
		/// </summary>
		private void barListItemPrint_ItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
		{
			try
			{
				this.Cursor =Cursors .WaitCursor;
				switch(e.Index)
				{
					case 0:
						cb73c3d5ba6765047041db2e5e3daacef.SelectedTabPage =c5cb507267782a3690c78eb2aba7da964; 
						this.c8300628d35df6c448fcc7ab58eab8cce.ShowPrintPreview();
						break;
					case 1:
						cb73c3d5ba6765047041db2e5e3daacef.SelectedTabPage =c6b1a829ccbffc74b94adab492a641923; 
						this.c50e470b0da961908acdb434bacd23654.ShowPrintPreview();
						break;			
					case 2:
						cb73c3d5ba6765047041db2e5e3daacef.SelectedTabPage =c0ec5467daf7387252b55d0163976e129; 
						this.c96b5498aaac39f01f7cec9655f134709.ShowPrintPreview();
						break;
					case 3:
						cb73c3d5ba6765047041db2e5e3daacef.SelectedTabPage =c02868f01cc05117418d4622a76642578; 
						this.c377d4ed188507aeedef5613e65076038.ShowPrintPreview();
						break;
				}
			
			}
			catch(Exception exp)
			{
				DialogResult dlgResult =XtraMessageBox.Show(exp.ToString(),this.Text,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			finally
			{
				this.Cursor =Cursors .Default;
			}
		}

		/// <summary>
		/// Index 0 refreshes the report; every other index opens column customization.
		/// </summary>
		private void barListItemChangeDept_ItemClick(object sender, DevExpress.XtraBars.ListItemClickEventArgs e)
		{
			if(e.Index ==0 )
			{
				RefreshContributorReport();
			}
			else
			{
				ColumnsCustomization();
			}
		}

		private void gridView8_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
		{
			try
			{
				this.Cursor =Cursors.WaitCursor;
				// Without a focused row there is nothing to save; the early return still passes
				// through the finally block, so the cursor is reset.
				if(cd248870bbda1ba3f161451fe71172560.GetFocusedDataRow()==null )
				{return ;}
				DataRow curRow = cd248870bbda1ba3f161451fe71172560.GetFocusedDataRow ();
				zalvaNex.Finance.Biz.ContributorReportDoc _doc =this.c1880cb525e9d93ff0ee85b383a871ab9 .Row2Doc(curRow);
				// The update uses ContributorReportID and PublishNo from the form's current
				// document, not values read from the edited row.
				this.c1880cb525e9d93ff0ee85b383a871ab9 .UpdateByPublishNo(this.c1880cb525e9d93ff0ee85b383a871ab9.ContributorReportID ,this.c1880cb525e9d93ff0ee85b383a871ab9 .PublishNo );
			}
			catch(Exception exp)
			{
				DialogResult dlgResult =XtraMessageBox.Show(exp.ToString(),this.Text,MessageBoxButtons.OK,MessageBoxIcon.Error);
			}
			finally
			{
				this.Cursor =Cursors.Default;
			}
		}

		private void barButtonQuery_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Converts the editor's value before the try block, so a failed conversion is not
			// caught by this handler.
			ContributorReportDlg dlg=new ContributorReportDlg(Convert.ToInt32(c389af9cae4bac9d01364bd80b92324d1 .Value));
			if(dlg.ShowDialog()==DialogResult  .OK)
			{
				try
				{
					this.Cursor=Cursors.WaitCursor;
					// Runs before the current document is replaced, so it still sees the previous
					// document.
					dlgContributorReport_simple();
					// MemberID above 34 checks the box; for example, 35 checks it and 34 clears
					// it.
					if(dlg.contributorReportDoc.MemberID >34)
					{
						cfe6c62e5d8a4e452f6b37322b1f084c8.Checked =true;
					}
					else
					{
						cfe6c62e5d8a4e452f6b37322b1f084c8.Checked =false;
					}
					// Replaces the shared document that the other handlers read, then copies its
					// fields into the form's editors.
					c1880cb525e9d93ff0ee85b383a871ab9 =dlg.contributorReportDoc;
					ca29fcdf72ed17b16ca6fe11a4835436a .Text =dlg.contributorReportDoc.PublishDate ;
					c6adddf829412d97cac5c1fa45b18c2aa .Text =dlg.contributorReportDoc.PublishStartdt ;
					cacbf15140703d5a85ae26bda440ec7a5 .Text =dlg.contributorReportDoc.PublishEnddt;
					c7c827c66c053f4f3d1db18b8a88b398b.Value =c1880cb525e9d93ff0ee85b383a871ab9.Amount2;
					cd74cf86c9cb801741503fd18a93b8d01 .Value =c1880cb525e9d93ff0ee85b383a871ab9.Amount;
					c69fef9a168f6ee009f81cafabcd24c80 .Text =c1880cb525e9d93ff0ee85b383a871ab9.MemberName;
					cef8438c5d9951270b62582246c2283dd .Text =c1880cb525e9d93ff0ee85b383a871ab9.BirthDate;
					c39b10a866e1e0435d191fe349dc481ac .Text =c1880cb525e9d93ff0ee85b383a871ab9.FamilyHolderName;
					c33415f4f365920f2995a2b1f8acf8ff1 .Text =c1880cb525e9d93ff0ee85b383a871ab9.MobilePhone ;
					ccfd9ee3bdec1c53a21581ce81f67faca .Text =c1880cb525e9d93ff0ee85b383a871ab9.FamilyPhone ;
					cd21ee433d4e769ca890813261ae17f07.Text =c1880cb525e9d93ff0ee85b383a871ab9 .Resno;
					cfb74ede6a1e406269d06501208ce03b6.Text=c1880cb525e9d93ff0ee85b383a871ab9 .Address ;
					cba60217f67baeec6159d4e97791f450e.Text =c1880cb525e9d93ff0ee85b383a871ab9.ApplyName;
					// Uses the same threshold to disable the control: MemberID 35 disables it,
					// while 34 or lower enables it.
					if(dlg.contributorReportDoc.MemberID >34)
					{
						ceaeb9d69e830733fc69d1d1b140e5167.Enabled =false;
					}
					else
					{
						ceaeb9d69e830733fc69d1d1b140e5167.Enabled =true;
					}
				}
				catch(Exception exp)
				{
					DialogResult dlgResult =XtraMessageBox.Show(exp.ToString(),this.Text,MessageBoxButtons.OK,MessageBoxIcon.Error);
				}
				finally
				{
					this.Cursor=Cursors.Default;
				}
			}
		}
	}
}
