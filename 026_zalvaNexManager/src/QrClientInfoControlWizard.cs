/*
 * Collects a church's details and its first user account in a DevExpress layout and turns them
 * into a new client database. As the church text fields change, handlers copy each value into
 * clientDBManagerDoc (the name goes to ClientDBDoc.ClientName), so that document already holds the
 * typed values when CreateData runs. CreateData is the entry point for creation. It checks the
 * internet connection, runs ValidateInput and checks the ID against userManagerDoc. It then asks
 * WebInterface whether the church name or ID is taken before calling ClientDbCreate. Only after a
 * successful creation are clientDBManagerDoc.Update and userManagerDoc.Create called.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using zalvaNex.Common.Biz;




namespace zalvaNex.Manager
{
    public partial class QrClientInfoControlWizard : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Editors, buttons and layout items of the form; the text edits are read by ValidateInput,
        /// CreateData and the change handlers below.
        /// </summary>
        private LayoutControl layoutControl;
        private TextEdit bunjiEdit;
        private TextEdit addressEdit2;
        private TextEdit zipCodeEdit;
        private TextEdit masterNameEdit;
        private TextEdit clientFirmNameEdit;
        private TextEdit associationEdit;
        private SimpleButton checkClientButton;
        private TextEdit clientNameEdit;
        private LayoutControlGroup rootGroup;
        private LayoutControlItem clientNameItem;
        private LayoutControlItem checkClientItem;
        private LayoutControlItem associationItem;
        private LayoutControlItem masterNameItem;
        private LayoutControlItem clientFirmNameItem;
        private LayoutControlItem clientAddrZipItem;
        private LayoutControlItem clientAddrDongItem;
        private LayoutControlItem clientAddrBunjiItem;
        private DevExpress.Utils.ImageCollection imageCollection;
        private OpenFileDialog openFileDialog;
        private LayoutControlItem checkButtonItem;
        private LayoutControlItem userIdItem;
        private LayoutControlItem passwordItem;
        private LayoutControlItem passwordConfirmItem;
        private LayoutControlItem phoneItem;
        private LayoutControlItem emailItem;
        private LayoutControlItem addressItem;
        private TextEdit userIdEdit;
        private SimpleButton createButton;
        private TextEdit passwordEdit;
        private TextEdit passwordConfirmEdit;
        private TextEdit phoneEdit;
        private TextEdit emailEdit;
        private TextEdit addressEdit;
        private LayoutControlItem denominationItem;
        private LayoutControlItem clientInfoItem;
        private LayoutControlItem clientDbItem;
        private LayoutControlItem clientCodeItem;
        private LayoutControlItem programItem;
        private LayoutControlItem zipItem;
        private LayoutControlItem detailItem;
        private EmptySpaceItem spacerItem;
        private LayoutControlGroup clientInfoGroup;
        private LayoutControlGroup userInfoGroup;
        private ComboBoxEdit denominationCombo;
        private LayoutControlItem denominationComboItem;
        private SimpleButton clearButton;
        private LayoutControlItem associationLayoutItem;
        private EmptySpaceItem buttonSpacerItem;

        /// <summary>
        /// userManagerDoc checks and creates the user ID. clientDBManagerDoc gathers the church
        /// fields and is sent with userManagerDoc to ClientDbCreate.
        /// </summary>
        ClientUserManagerDoc userManagerDoc = new ClientUserManagerDoc();
        /// <summary>
        /// Public, so code holding this control can also read or set the church fields before
        /// CreateData runs.
        /// </summary>
        public ClientDBManagerDoc clientDBManagerDoc = new ClientDBManagerDoc();
        private ClientCodeDoc clientCodeDoc = new ClientCodeDoc();
        CreateProgramDoc createProgramDoc = new CreateProgramDoc();
        private zalvaNex.Zip.FindZip zipFinder = new zalvaNex.Zip.FindZip();
        private System.ComponentModel.IContainer components = null;

        public QrClientInfoControlWizard()
        {
            InitializeComponent();
        }

        #region 생성 클릭 시 데이터 체크
        /// <summary>
        /// Checks each required field in form order and stops at the first problem, showing a
        /// message and moving focus to that field. True means a check failed and creation must
        /// stop; false means every field passed. Text is trimmed before testing, so a field of only
        /// spaces counts as empty.
        /// </summary>
        private bool ValidateInput()
        {
            //교회
            if (clientNameEdit.Text.Trim().Equals(""))
            {
                MessageBox.Show("교회 이름을 입력해주세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.clientNameEdit.Focus();
                return true;
            }

            // The church name passes only when HasDoubleByteChars returns true; a false result
            // rejects it.
            if (!HasDoubleByteChars())
            {
                MessageBox.Show("사용할 수 없는 이름 입니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.clientNameEdit.Focus();
                return true;
            }


            //소속
            if (clientFirmNameEdit.Text.Trim().Equals(""))
            {
                MessageBox.Show("소속을 선택해주세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.clientFirmNameEdit.Focus();
                return true;
            }

            //소속계열
            if (associationEdit.Text.Trim().Equals(""))
            {
                MessageBox.Show("소속 계열을 선택 해 주세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.associationEdit.Focus();
                return true;
            }

            //우편번호
            if (zipCodeEdit.Text.Trim().Equals(""))
            {
                MessageBox.Show("우편번호를 입력해주세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.zipCodeEdit.Focus();
                return true;
            }

            //동 
            if (addressEdit2.Text.Trim().Equals(""))
            {
                MessageBox.Show("교회 주소 동을 입력해주세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.addressEdit2.Focus();
                return true;
            }

            //번지 
            if (bunjiEdit.Text.Trim().Equals(""))
            {
                MessageBox.Show("교회 주소 번지를 입력해주세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.bunjiEdit.Focus();
                return true;
            }
            if (userIdEdit.Text.Trim().Equals(""))
            {
                MessageBox.Show("ID를 입력해주세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.userIdEdit.Focus();
                return true;
            }

            // Rejects an ID holding any character whose code is above 122; see HasNonAsciiUserId.
            if (HasNonAsciiUserId() == true)
            {
                MessageBox.Show("아이디는 문자와 숫자만 입력 가능합니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.userIdEdit.Focus();
                return true;
            }

            //비밀번호 
            if (passwordEdit.Text.Trim().Equals(""))
            {
                MessageBox.Show("비밀번호를 입력해주세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.passwordEdit.Focus();
                return true;
            }

            //비밀번호 확인
            if (passwordConfirmEdit.Text.Trim().Equals(""))
            {
                MessageBox.Show("비밀번호를 확인해주세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.passwordConfirmEdit.Focus();
                return true;
            }

            //비밀번호와 비밀번호 확인
            if (passwordEdit.Text.Trim().Equals(passwordConfirmEdit.Text.Trim()).Equals(false))
            {
                MessageBox.Show("입력한 암호가 서로 맞지 않습니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.passwordConfirmEdit.Focus();
                return true;
            }

            //이름
            if (masterNameEdit.Text.Trim().Equals(""))
            {
                MessageBox.Show("이름을 입력해주세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.masterNameEdit.Focus();
                return true;
            }

            //휴대전화
            if (phoneEdit.Text.Trim().Equals(""))
            {
                MessageBox.Show("휴대전화를 입력해주세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.phoneEdit.Focus();
                return true;
            }

            //이메일
            if (emailEdit.Text.Trim().Equals(""))
            {
                MessageBox.Show("이메일을 입력해주세요.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                this.emailEdit.Focus();
                return true;
            }

            return false;
        }
        #endregion

        /// <summary>
        /// Runs the checks in order: connection, local fields, local ID, online name, online ID,
        /// then database creation. False is returned when a check or the creation fails, or when an
        /// exception is caught.
        /// </summary>
        public bool CreateData()
        {
            // Stays false unless every step up to userManagerDoc.Create completes.
            bool ReturnValue = false;
            try
            {
                // The finally block resets the cursor, so every early return below also restores
                // it.
                this.Cursor = Cursors.WaitCursor;

                // Connectivity is checked before anything else, ahead of the WebInterface calls
                // that follow.
                if (Utils.IsInternetConnected() == false)
                {
                    MessageBox.Show("인터넷에 접속되어 있지 않습니다", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    this.clientNameEdit.Focus();
                    return false;
                }

                //데이타 체크
                if (ValidateInput() == true)
                {
                    return false;
                }
                else
                {
                    //중복ID체크
                    if (userManagerDoc.ExistUserID(userIdEdit.Text))
                    {
                        MessageBox.Show("사용중인 ID 입니다. 다시 입력해 주세요", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.userIdEdit.Focus();
                        return false;
                    }

                    // Unlike the other church fields, the denomination is copied here at creation
                    // time rather than by a change handler.
                    clientDBManagerDoc._Denomination = denominationCombo.Text;
                    clientDBManagerDoc._Denomination = denominationCombo.Text;

                    //사용자 생성

                    WebInterface cWebInterface = new WebInterface();

                    // WebInterface returns counts as strings. Convert.ToInt32 throws on a
                    // non-numeric reply, which the catch below reports and turns into false. A
                    // count above 0 means the name is in use; for example, "1" stops creation and
                    // is appended to the message.
                    string RetValue = cWebInterface.CountByClientName(clientNameEdit.Text);

                    if ((Convert.ToInt32(RetValue) > 0))
                    {
                        MessageBox.Show("사용할 수 없는 교회명입니다." + RetValue, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        this.clientNameEdit.Focus();
                        return false;
                    }

                    RetValue = cWebInterface.CountByClientUser(userIdEdit.Text);

                    if ((Convert.ToInt32(RetValue) > 0))
                    {
                        MessageBox.Show("이미 등록된 아이디 입니다.", this.Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                        this.userIdEdit.Focus();
                        return false;
                    }

                    // Sends both documents to create the database, with the third argument empty.
                    // A numeric reply above 0 is treated as an error code and shown; 0 or below
                    // lets creation continue.
                    RetValue = cWebInterface.ClientDbCreate(clientDBManagerDoc, userManagerDoc, "");

                    if ((Convert.ToInt32(RetValue) > 0))
                    {
                        MessageBox.Show("ERROR : " + RetValue, this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        this.clientNameEdit.Focus();
                        return false;
                    }

                    // Reached only after ClientDbCreate succeeds; saves the church record, then
                    // creates the user with the typed ID.
                    clientDBManagerDoc.Update();
                    userManagerDoc.Create(userIdEdit.Text);
                    ReturnValue = true;
                }
            }
            catch (Exception E)
            {
                // Any exception, including a failed Convert.ToInt32, is shown in full and yields
                // false.
                MessageBox.Show(E.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            return ReturnValue;
        }

        #region 클라이언트 생성시 전역변수 값 변환
        #region 클라이언트 이름
        /// <summary>
        /// Unlike the handlers below, writes to ClientDBDoc.ClientName rather than to
        /// clientDBManagerDoc.
        /// </summary>
        private void OnClientNameChanged(object sender, EventArgs e)
        {
            ClientDBDoc.ClientName = clientNameEdit.Text;
        }
        #endregion

        #region 클라이언트 소속
        /// <summary>
        /// Each handler like this one copies its edit's current text into the matching
        /// clientDBManagerDoc field. That way the document mirrors the form when CreateData passes
        /// it to ClientDbCreate.
        /// </summary>
        private void OnClientFirmNameChanged(object sender, EventArgs e)
        {
            clientDBManagerDoc._ClientFirmName = clientFirmNameEdit.Text;
        }
        #endregion

        #region 클라이언트 계열
        private void OnAssociationChanged(object sender, EventArgs e)
        {
            clientDBManagerDoc._Association = associationEdit.Text;
        }
        #endregion


        #region 대표자 이름
        private void OnMasterNameChanged(object sender, EventArgs e)
        {
            clientDBManagerDoc._MasterName = masterNameEdit.Text;
        }
        #endregion

        #region 클라이언트 우편번호
        private void OnClientAddrZipChanged(object sender, EventArgs e)
        {
            clientDBManagerDoc._ClientAddrZip = zipCodeEdit.Text;
        }
        #endregion

        #region 클라이언트 동
        private void OnClientAddrDongChanged(object sender, EventArgs e)
        {
            clientDBManagerDoc._ClientAddrDong = addressEdit2.Text;
        }
        #endregion

        #region 클라이언트 번지
        private void OnClientAddrBunjiChanged(object sender, EventArgs e)
        {
            clientDBManagerDoc._ClientAddrBunji = bunjiEdit.Text;
        }
        #endregion

        #endregion



        #region ID문자열과 숫자만 입력가능
        /// <summary>
        /// ID문자열과 숫자만 입력가능하다는 함수
        /// </summary>
        private bool HasNonAsciiUserId()
        {
            try
            {
                // Scans every character and returns true at the first code above 122, the code of
                // 'z'. Characters at or below 122 pass, including digits, capitals, spaces and
                // punctuation such as '_' (95). '{' (123) and any Hangul syllable fail. An empty
                // ID returns false, but ValidateInput rejects it earlier.
                for (int i = 0; i < userIdEdit.Text.Length; i++)
                {
                    if ((int)(userIdEdit.Text[i]) > 122)
                    {
                        return true;
                    }
                }
            }
            catch (Exception E)
            {
                // An exception is shown and reported as no bad character found, so the ID is not
                // rejected here.
                MessageBox.Show(E.ToString(), this.Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }

            return false;
        }
        #endregion
    }
}
