/*
 * Implements a Windows Forms dialog for composing a text message and building its recipient list,
 * as one part of a partial class whose other part creates the controls. At construction,
 * recipients are loaded into recipientTable, which is bound to recipientGrid. More rows arrive
 * through the DataSource setter, manual entry and a member search dialog, and every one of these
 * paths goes through AddRecipientRow, which normalizes the phone number and drops blank numbers.
 * The message memo is measured in bytes of the system default encoding, both to show its size and
 * to refuse edits past the limit shown in maxLengthLabel. Most handlers catch their exceptions and
 * show the full exception text in a message box, and several also set DialogResult.
 */
namespace zalvaNex.Message
{
	/// <summary>
	/// MessageSend 的摘要描述。
	/// </summary>
	public partial class MessageSend : System.Windows.Forms.Form
	{
		#region Biz

		/// <summary>
		/// Separate instances for the messaging API, phone data and the current message are created
		/// per form. None of them is used by the methods shown here.
		/// </summary>
		private zalvaNex.Message.MessageInterface interfaceApi = new zalvaNex.Message.MessageInterface();
		private zalvaNex.Message.MessagePhoneDoc phoneDoc = new zalvaNex.Message.MessagePhoneDoc();
		private zalvaNex.Message.MessageDoc currentMessage = new zalvaNex.Message.MessageDoc();
		/// <summary>
		/// The one table behind recipientGrid, taken from recipientDoc in the constructor.
		/// AddRecipientRow appends to it positionally, so its column order must match the four
		/// values passed there.
		/// </summary>
		System.Data.DataTable recipientTable;	//DataTable
		/// <summary>
		/// Row number handed to the next manually typed recipient. It starts from a configured
		/// constant and is advanced by AddRecipientFromInput before each add.
		/// </summary>
		int nextRowId = App.IntConstants.GetInt(17204);
		/// <summary>
		/// MemberDoc
		/// </summary>
		private zalvaNex.Member.Biz.MemberDoc selectedMember = new zalvaNex.Member.Biz.MemberDoc();
		/// <summary>
		/// Public switch read from a configured constant when the form is built, so callers can
		/// change it after construction.
		/// </summary>
		public bool ShowCharge = App.IntConstants.GetInt(17208) != 0;

		/// <summary>
		/// Shared document that the constructor queries for the recipient table and that the
		/// DataSource setter reuses as a scratch holder for each incoming row.
		/// </summary>
		Message2UserDoc recipientDoc = new Message2UserDoc();
		MessageSendDoc sendDoc = new MessageSendDoc();
		decimal chargeUnitPrice;
		decimal smsUnitPrice;
        /// <summary>
        /// Public switch set from a configured constant when the form is built, like ShowCharge.
        /// </summary>
        public bool ShowSmsMemberJoin = App.IntConstants.GetInt(17212) != 0;

		#endregion

		#region 私有變數

		System.Data.DataSet memberDataSet;
		SmsAddressDoc smsAddressDoc = new SmsAddressDoc();
		System.Data.DataSet recipientDataSet;
		private System.ComponentModel.IContainer components;
		private DevExpress.XtraLayout.LayoutControl mainLayout;
		private DevExpress.XtraGrid.GridControl recipientGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView allRecipientsGrid;
		private DevExpress.XtraEditors.MemoEdit memoMessage;
		private DevExpress.XtraLayout.LayoutControlGroup messageGroup;
		private System.Windows.Forms.Label byteCountTitleLabel;
		private DevExpress.XtraLayout.LayoutControlGroup chargeGroup;
		private DevExpress.XtraLayout.LayoutControlItem chargeGroupItem;
		private DevExpress.XtraLayout.LayoutControlItem byteCountItem;
		private System.Windows.Forms.Label byteCountLabel;
		private System.Windows.Forms.Label maxLengthLabel;
		private DevExpress.XtraLayout.LayoutControlItem maxLengthLabelItem;
		private DevExpress.XtraLayout.LayoutControlItem byteCountLabelItem;
		private DevExpress.XtraEditors.CheckEdit reserveCheck;
		private DevExpress.XtraLayout.LayoutControlItem scheduleCheckItem;
		private DevExpress.XtraEditors.TimeEdit reserveTimeEdit;
		private DevExpress.XtraEditors.DateEdit reserveDateEdit;
		private DevExpress.XtraLayout.LayoutControlItem sendDateItem;
		private DevExpress.XtraLayout.LayoutControlItem sendTimeItem;
		private DevExpress.XtraEditors.SimpleButton saveRecipientButton;
		private DevExpress.XtraEditors.SimpleButton clearButton;
		private DevExpress.XtraLayout.LayoutControlItem saveRecipientItem;
		private DevExpress.XtraLayout.LayoutControlItem clearButtonItem;
		private DevExpress.XtraEditors.SimpleButton sendButton;
		private DevExpress.XtraEditors.SimpleButton searchButton;
		private DevExpress.XtraLayout.LayoutControlItem searchButtonItem;
		private DevExpress.XtraLayout.LayoutControlItem sendButtonItem;
		private DevExpress.XtraGrid.Columns.GridColumn memberIdColumn;
		private DevExpress.XtraGrid.Columns.GridColumn memberNameColumn;
		private DevExpress.XtraGrid.Columns.GridColumn callNameColumn;
		private DevExpress.XtraGrid.Columns.GridColumn mobilePhoneColumn;
		private DevExpress.XtraEditors.SimpleButton addMemberButton;
		private DevExpress.XtraEditors.TextEdit callNameTextBox;
		private DevExpress.XtraEditors.TextEdit mobilePhoneTextBox;
		private DevExpress.XtraEditors.TextEdit memberNameTextBox;
		private DevExpress.XtraEditors.LabelControl memberNameLabel;
		private DevExpress.XtraLayout.LayoutControlItem memberNameLabelItem;
		private DevExpress.XtraEditors.LabelControl callNameLabel;
		private DevExpress.XtraLayout.LayoutControlItem callNameLabelItem;
		private DevExpress.XtraEditors.LabelControl mobilePhoneLabel;
		private DevExpress.XtraLayout.LayoutControlItem mobilePhoneLabelItem;
		private DevExpress.Utils.ImageCollection toolbarImages;
		private DevExpress.XtraEditors.LabelControl statusLabel;
		private DevExpress.XtraLayout.LayoutControlItem statusLabelItem;
		private DevExpress.Utils.ToolTipController toolTips;
		private DevExpress.XtraEditors.ComboBoxEdit channelCombo;
		private DevExpress.XtraLayout.LayoutControlItem sendTypeComboItem;
		private System.Windows.Forms.OpenFileDialog attachmentDialog;
		private DevExpress.XtraEditors.TextEdit attachmentPathTextBox;
		private DevExpress.XtraLayout.LayoutControlItem attachmentPathItem;
		private System.Windows.Forms.Button browseButton;
		private DevExpress.XtraLayout.LayoutControlItem browseButtonItem;
		private DevExpress.XtraLayout.TabbedControlGroup recipientTabs;
		private DevExpress.XtraLayout.LayoutControlGroup memberPage;
		private DevExpress.XtraLayout.LayoutControlGroup recipientPage;
		private DevExpress.XtraLayout.LayoutControlItem memberPageItem;
		private DevExpress.XtraLayout.LayoutControlItem recipientPageItem;
		private DevExpress.XtraLayout.LayoutControlItem addMemberItem;
		private DevExpress.XtraLayout.LayoutControlItem recipientGridItem;
		private DevExpress.XtraLayout.LayoutControlItem recipientPanelItem;
		private DevExpress.XtraEditors.TextEdit recipientFilterBox;
		private DevExpress.XtraEditors.TextEdit recipientSearchBox;
		private DevExpress.XtraEditors.TextEdit recipientCodeBox;
		private DevExpress.XtraEditors.TextEdit recipientCallBox;
		private DevExpress.XtraEditors.CheckEdit selectAllCheckBox;
		private DevExpress.XtraLayout.LayoutControlGroup detailsGroup;
		private DevExpress.XtraLayout.LayoutControlItem recipientCodeItem;
		private DevExpress.XtraLayout.LayoutControlItem recipientCallItem;
		private DevExpress.XtraLayout.LayoutControlItem recipientSearchItem;
		private DevExpress.XtraLayout.LayoutControlItem selectAllItem;
		private DevExpress.XtraLayout.LayoutControlItem detailsSpacerItem;
		private DevExpress.XtraEditors.SimpleButton memberSearchButton;
		private DevExpress.XtraLayout.LayoutControlItem memberSearchItem;
		private DevExpress.XtraEditors.SimpleButton closeButton;
		private DevExpress.XtraEditors.ComboBoxEdit smsTemplateCombo;
		private DevExpress.XtraLayout.LayoutControlGroup templateGroup;
		private DevExpress.XtraLayout.LayoutControlItem templateComboItem;
		private DevExpress.XtraLayout.LayoutControlItem templateButtonItem;
		private DevExpress.XtraEditors.SimpleButton templateInsertButton;
		private DevExpress.XtraEditors.SimpleButton templateCloseButton;
		private DevExpress.XtraLayout.LayoutControlItem templateInsertItem;
		private DevExpress.XtraLayout.LayoutControlItem templateCloseItem;
		private DevExpress.XtraGrid.GridControl selectableMemberGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView checkedRecipientsGrid;
		private DevExpress.XtraLayout.LayoutControlItem selectableMemberItem;
		private DevExpress.XtraGrid.Columns.GridColumn selectCheckColumn;
		private DevExpress.XtraGrid.Columns.GridColumn selectMemberIdColumn;
		private DevExpress.XtraGrid.Columns.GridColumn selectMemberNameColumn;
		private DevExpress.XtraGrid.Columns.GridColumn selectCallNameColumn;
		private DevExpress.XtraGrid.Columns.GridColumn selectMobileColumn;
		private DevExpress.XtraGrid.Columns.GridColumn selectNoteColumn;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit checkEditRepository;
		private DevExpress.XtraEditors.CheckEdit sendAllCheckBox;
		private DevExpress.XtraLayout.LayoutControlItem sendAllItem;
		private DevExpress.XtraLayout.EmptySpaceItem bottomSpacerItem;
		private DevExpress.XtraEditors.ComboBoxEdit receiverCombo;
		private DevExpress.XtraLayout.LayoutControlItem senderPhoneItem;
		private System.Windows.Forms.SaveFileDialog exportDialog;

		#endregion

		#region 建構函式

		/// <summary>
		/// 構造函數
		/// </summary>
		public MessageSend()
		{
			// Both unit prices are initialized by reference through the helper before any control
			// exists.
			App.DecimalInitializer.Initialize(ref this.chargeUnitPrice);
			App.DecimalInitializer.Initialize(ref this.smsUnitPrice);
			//
			// Windows Form 設計工具必要項
			//
			this.components = App.ContainerHolder.Components;
			InitializeComponent();
			#region 載入
			try
			{
				// The recipient table is picked from the returned DataSet by a configured table
				// index. Binding it to the grid means that rows added later appear without
				// rebinding.
				this.recipientTable = this.recipientDoc.FindMemberByMemberID().Tables[App.IntConstants.GetInt(17216)];
				this.recipientGrid.DataSource = this.recipientTable;
				// Prefills the receiver combo with the current client user's mobile number.
				this.receiverCombo.Text = zalvaNex.Common.Biz.ClientUserDoc.MobilePhone;
			}
			catch(System.Exception er)
			{
				System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(er.ToString(),this.Text,(System.Windows.Forms.MessageBoxButtons)App.IntConstants.GetInt(17220),(System.Windows.Forms.MessageBoxIcon)App.IntConstants.GetInt(17224));
				this.DialogResult = (System.Windows.Forms.DialogResult)App.IntConstants.GetInt(17228);
			}

			#endregion		
		}

		#endregion

		#region 自訂事件

		/// <summary>
		/// Turns the reservation date and time editors on or off together with reserveCheck, so
		/// they can only be edited while that box is checked.
		/// </summary>
		private void OnChargeCheckedChanged(object sender, System.EventArgs e)
		{
			this.reserveDateEdit.Enabled = this.reserveCheck.Checked;
			this.reserveTimeEdit.Enabled = this.reserveCheck.Checked;
		}

		/// <summary>
		/// Recomputes the displayed size of the message on each change. The size is the length of
		/// the memo text encoded with Encoding.Default, so characters that need more than one byte
		/// in that code page count more than once.
		/// </summary>
		private void UpdateByteCount(object sender, System.EventArgs e)
		{
			try
			{
				byte[] tmp = System.Text.Encoding.Default.GetBytes(memoMessage.Text);
				byteCountLabel.Text = ((int)App.ArrayHelper.GetLength(tmp)).ToString();
			}
			catch(System.Exception er)
			{
				System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(er.ToString(),this.Text,(System.Windows.Forms.MessageBoxButtons)App.IntConstants.GetInt(12932),
					(System.Windows.Forms.MessageBoxIcon)App.IntConstants.GetInt(12936));
				this.DialogResult = (System.Windows.Forms.DialogResult)App.IntConstants.GetInt(12940);
			}
		}

		/// <summary>
		/// Runs before a memo edit is committed and measures the proposed text, not the current
		/// one. When its encoded length exceeds the number in maxLengthLabel, a warning is shown
		/// and e.Cancel is set from a configured constant, which decides whether the edit is
		/// rejected. If maxLengthLabel does not hold an integer, Convert.ToInt32 throws and the
		/// catch below shows the error instead.
		/// </summary>
		private void ValidateMessageLength(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
		{
			try
			{
				byte[] tmp = System.Text.Encoding.Default.GetBytes(App.StringCaster.CastTo(e.NewValue));
				if((int)App.ArrayHelper.GetLength(tmp) > System.Convert.ToInt32(this.maxLengthLabel.Text))
				{
					System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(App.StringLookup.GetString(1113),this.Text,(System.Windows.Forms.MessageBoxButtons)App.IntConstants.GetInt(12944),(System.Windows.Forms.MessageBoxIcon)App.IntConstants.GetInt(12948));
					e.Cancel = App.IntConstants.GetInt(12952) != 0;
				}
			}
			catch(System.Exception er)
			{
				System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(er.ToString(),this.Text,(System.Windows.Forms.MessageBoxButtons)App.IntConstants.GetInt(12956),
					(System.Windows.Forms.MessageBoxIcon)App.IntConstants.GetInt(12960));
				this.DialogResult = (System.Windows.Forms.DialogResult)App.IntConstants.GetInt(12964);
			}
		}

		/// <summary>
		/// Write-only property that appends rows to the recipient list instead of replacing it.
		/// Each source row is copied into recipientDoc by Row2Doc and then passed on by its member
		/// ID, names and mobile number. The loop's start and step are configured constants. The
		/// prompt flag is a constant too, so whether a row with a blank phone shows a warning
		/// depends on configuration.
		/// </summary>
		public System.Data.DataTable DataSource
		{
			set
			{
				for(int i = App.IntConstants.GetInt(12968); i < value.Rows.Count; i += App.IntConstants.GetInt(12976))
				{
					this.recipientDoc.Row2Doc(value.Rows[i]);
					
                    this.AddRecipientRow(this.recipientDoc.MemberID,this.recipientDoc.MemberName,this.recipientDoc.CallName,this.recipientDoc.MobilePhone,App.IntConstants.GetInt(12972) != 0);
                }
			}

		}
	
		/// <summary>
		/// Handler for manual entry. A blank or whitespace-only mobile field is rejected with a
		/// prompt and refocused before any row number is used.
		/// </summary>
		private void AddRecipientFromInput(object sender, System.EventArgs e)
		{
			if(this.mobilePhoneTextBox.Text.Trim().Equals(""))
			{
				System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(App.StringLookup.GetString(1148),this.Text,(System.Windows.Forms.MessageBoxButtons)App.IntConstants.GetInt(12980),(System.Windows.Forms.MessageBoxIcon)App.IntConstants.GetInt(12984));
				this.mobilePhoneTextBox.Focus();
			}
			else
			{
				try
				{
					// The current counter value becomes this row's number, and the counter moves
					// on before the add. A number is therefore used up even if AddRecipientRow
					// later drops the row because the normalized phone is blank.
					int liNumber = this.nextRowId;
					this.nextRowId = liNumber+App.IntConstants.GetInt(12988);
					this.AddRecipientRow(liNumber,this.memberNameTextBox.Text,this.callNameTextBox.Text,this.mobilePhoneTextBox.Text,App.IntConstants.GetInt(12992) != 0);

					// The three inputs are cleared and focus returns to the name box so the next
					// recipient can be typed straight away.
					this.memberNameTextBox.Text = "";
					this.callNameTextBox.Text = "";
					this.mobilePhoneTextBox.Text = "";
					this.memberNameTextBox.Focus();
				}
				catch(System.Exception er)
				{
					System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(er.ToString(),this.Text,(System.Windows.Forms.MessageBoxButtons)App.IntConstants.GetInt(12996),
						(System.Windows.Forms.MessageBoxIcon)App.IntConstants.GetInt(13000));
					this.DialogResult = (System.Windows.Forms.DialogResult)App.IntConstants.GetInt(13004);
				}
			}
		}

		/// <summary>
		/// The single entry point for adding recipient rows. The phone is normalized first, so a
		/// value that passed the caller's own blank check can still become blank here and be
		/// skipped. pbMessage only controls whether that skip is reported to the user.
		/// </summary>
		private void AddRecipientRow(int piNumber, string pcName, string pcRealName, string pcTelephone, bool pbMessage)
		{
            pcTelephone = zalvaNex.Common.Biz.Utils.GetPhoneNumber(pcTelephone);
			if(pcTelephone.Trim().Equals(""))
			{
                if (pbMessage)
                {
                    System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(App.StringLookup.GetString(1148), this.Text, (System.Windows.Forms.MessageBoxButtons)App.IntConstants.GetInt(13008), (System.Windows.Forms.MessageBoxIcon)App.IntConstants.GetInt(13012));
                    this.mobilePhoneTextBox.Focus();
                }
			}
			else
			{
				try
				{
					// Values are added in the table's column order: number, name, call name,
					// normalized phone. Any exception from Rows.Add is shown, and DialogResult is
					// then set.
					this.recipientTable.Rows.Add
						(
						piNumber,
						pcName,
						pcRealName,
						pcTelephone
						);
				}
				catch(System.Exception er)
				{
					System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(er.ToString(),this.Text,(System.Windows.Forms.MessageBoxButtons)App.IntConstants.GetInt(13036),
						(System.Windows.Forms.MessageBoxIcon)App.IntConstants.GetInt(13040));
					this.DialogResult = (System.Windows.Forms.DialogResult)App.IntConstants.GetInt(13044);
				}
			}
		}

		private void CloseButtonClick(object sender, System.EventArgs e)
		{
			try
			{
				this.Close();
			}
			catch(System.Exception er)
			{
				System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(er.ToString(),this.Text,(System.Windows.Forms.MessageBoxButtons)App.IntConstants.GetInt(13048),
					(System.Windows.Forms.MessageBoxIcon)App.IntConstants.GetInt(13052));
			}
		}
		#endregion

		/// <summary>
		/// Inserts the MessageDoc.DF_RECVER placeholder at the memo's caret. The text is rebuilt as
		/// the text before the caret, then the placeholder, then the rest from the caret onward.
		/// The caret is then placed just after the insertion, for example at 5 + L when the caret
		/// was at 5 and the placeholder has L characters.
		/// </summary>
		private void InsertRecverPlaceholder(object sender, System.EventArgs e)
		{
			int aiIndex;
			string lcTmp;
			string lcWildcard = zalvaNex.Message.MessageDoc.DF_RECVER;
			try
			{
				DevExpress.XtraEditors.MemoEdit loMemo = this.memoMessage;
				aiIndex = loMemo.SelectionStart;
				lcTmp = loMemo.Text;
				// Replacing the whole Text resets the selection, which is why SelectionStart is
				// captured before this line and restored after it.
				lcTmp = App.StringConcat3.Concat(lcTmp.Substring(App.IntConstants.GetInt(13056),aiIndex),lcWildcard,lcTmp.Substring(aiIndex,lcTmp.Length-aiIndex));
				loMemo.Text = lcTmp;
				loMemo.SelectionStart = aiIndex+lcWildcard.Length;
	
			}
			catch(System.Exception er)
			{
				System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(er.ToString(),this.Text,(System.Windows.Forms.MessageBoxButtons)App.IntConstants.GetInt(13060),
					(System.Windows.Forms.MessageBoxIcon)App.IntConstants.GetInt(13064));
				this.DialogResult = (System.Windows.Forms.DialogResult)App.IntConstants.GetInt(13068);
			}
		}

		/// <summary>
		/// Runs a member search only when the pressed key code equals a configured value. The
		/// search is seeded with the text in memberNameTextBox and a looked-up field name.
		/// </summary>
		private void SearchMemberOnEnter(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if((int)e.KeyCode == App.IntConstants.GetInt(13072))
			{
				try
				{
					zalvaNex.Member.Common.MemberSearch frm = new zalvaNex.Member.Common.MemberSearch();
					frm.SearchField = App.StringLookup.GetString(1173);
					frm.SearchValue = this.memberNameTextBox.Text;
					int liCount = frm.Search();
					// A member is added only when the dialog's result matches a configured value.
					// The member's MemberNameReal fills the call-name column. Unlike most handlers
					// here, a failure is only displayed and does not set DialogResult.
					if((int)frm.ShowDialog() == App.IntConstants.GetInt(13076))
					{
						this.selectedMember = frm.GetMemberDoc;
                        this.AddRecipientRow
							(
							this.selectedMember.MemberID,
							this.selectedMember.MemberName,
							this.selectedMember.MemberNameReal,
							this.selectedMember.MobilePhone,
							App.IntConstants.GetInt(13080) != 0
							);
					}
				}
				catch(System.Exception er)
				{
					System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(er.ToString(),this.Text,(System.Windows.Forms.MessageBoxButtons)App.IntConstants.GetInt(13084),
						(System.Windows.Forms.MessageBoxIcon)App.IntConstants.GetInt(13088));
				}
			}
		}

		/// <summary>
		/// Switches the search, add, save and clear buttons together with one flag.
		/// </summary>
		private void SetButtonsEnabled(bool pbEnable)
		{
			this.searchButton.Enabled =  pbEnable;
			this.addMemberButton.Enabled = pbEnable;
			this.saveRecipientButton.Enabled = pbEnable;
			this.clearButton.Enabled = pbEnable;
		}

		/// <summary>
		/// Counts recipients in a way that depends on the active tab. On the tab whose index
		/// matches a configured value, the count is the row count of allRecipientsGrid. On any
		/// other tab, only checkedRecipientsGrid rows whose MessageMemberSend flag is true are
		/// counted, each adding a configured step. For example, flags true, false, true give two
		/// steps above the starting value.
		/// </summary>
		private int CountSelectedRows()
		{
			int liRecord = App.IntConstants.GetInt(13092);
			try
			{
				if(this.recipientTabs.SelectedTabPageIndex == App.IntConstants.GetInt(13096))
				{
					liRecord = this.allRecipientsGrid.RowCount;
				}
				else
				{
                    for (int i = App.IntConstants.GetInt(13100); i < this.checkedRecipientsGrid.RowCount; i = i + App.IntConstants.GetInt(13108))
					{
                        // Convert.ToBoolean throws on a DBNull flag. The catch below then shows
                        // the error and the method returns the count reached so far instead of
                        // failing.
                        if (System.Convert.ToBoolean(this.checkedRecipientsGrid.GetDataRow(i)["MessageMemberSend"]))
							liRecord = liRecord+App.IntConstants.GetInt(13104);
					}
				}	
			}
			catch(System.Exception er)
			{
				System.Windows.Forms.DialogResult dr = DevExpress.XtraEditors.XtraMessageBox.Show(er.ToString(),this.Text,(System.Windows.Forms.MessageBoxButtons)App.IntConstants.GetInt(13112),
					(System.Windows.Forms.MessageBoxIcon)App.IntConstants.GetInt(13116));
			}
			return liRecord;
		}

	}

}
