/*
 * Maps rows of the Modu_Account_TB account table onto public fields and runs the OleDb queries
 * that create, update, soft-delete, reorder and search those rows, each scoped to
 * ClientDBDoc.ClientName and usually a budget year. A caller fills the fields and then calls one
 * method. That method calls OpenDB and InitSqlCommand, sets the shared Command's text and
 * positional parameters, runs it, and calls CloseDB in a finally block. FindByID and FindByTreeID
 * load the first matching row back into the fields through Row2Doc, so the same instance can then
 * be edited and passed to Update or Delete. EnumImageIndex members cast to int also serve as the
 * plain numbers 0, 1 and 2 in return codes and row checks.
 */
namespace zalvaNex.Finance.Biz {
using System;
using System.Data;
using System.Data.OleDb;

using zalvaNex.Common.Biz;

/// <summary>
/// One node of the account tree. Its fields double as the query inputs every method reads, so they
/// must be set before a call, for example AccountID before Delete and ID plus BudgetYear before
/// FindByTreeID.
/// </summary>
public class AccountDoc: Base
{
	public int			AccountID			;	// 예비.
	public int			ParentAccountID		;	// 예비.
	/// <summary>
	/// ParentID links to the parent's ID, not its AccountID: Delete finds children with ParentID =
	/// (SELECT ID ... WHERE AccountID = ?). AccountID is the row key that Update, Delete,
	/// UpdateField and FindByID filter on.
	/// </summary>
	public int			ParentID			;	// 자신의 상위 ID 값.
	public int			ID					;	// 고유값. IDENTITY. 최종 사용자에게는 보이지 않음. 자동으로 증가.
	public int			TransType			;	// 회계 종류. 연중에 계수를 바꾸지 않는다고 가정. 수입 지출에 대한 연간 총계에 대한 분야별 합계를 구하기 위한 것.
	public string		Name				;	// 이름.
	/// <summary>
	/// Create sets a new row's RowIndex to the count of the client's rows for that year.
	/// RowIndexUpdate later renumbers the rows from 1 in the order the caller gives.
	/// </summary>
	public int			RowIndex			;	// 트리 목록 상의 위치. 현재 자신의 상관 노드 항목에서 몇번째인가?
	public int			BudgetYear			;	// 예산 년도.
	public decimal		BudgetAmount		;	// 예산 금액.
	public string		BudgetSummary		;	// 예산 비고.
	public string		TypeName			;	// Io/Gwan/Hang/Mok.
	public int			ImageIndex			;	// 트리뷰에 표시할 이미지의 인덱스.

    /// <summary>
    /// Profit and CA_income are both 4, and Expense and CI_outgo are both 5, so each pair is the
    /// same value and casts or comparisons cannot tell the two names apart.
    /// </summary>
    public enum EnumTransType { Profit = 4, Expense = 5, CA_income = 4, CI_outgo = 5 };  // 프로그램에서 정의하는 회계 종류. 수입4 지출5. (CA_income/CI_outgo: the names the cash in/out report uses)
    /// <summary>
    /// FindByGwan filters on the literal ImageIndex = 3, which must stay equal to Gwan here.
    /// </summary>
    public enum EnumImageIndex { Root = 0, Profit = 1, Expense = 2, Gwan = 3, Hang = 4, Mok = 5 }; // 트리뷰에 표시할 이미지 인덱스.

	public bool			IsContribute		;	// 헌금 여부. DB상에는 True/False로 표시되지만, 콤보박스에서는 "○/X"로 표시한다.
															// IsContribute는 트리뷰에서 항목 생성시 "헌금" 폴더에 수입은 자동으로 포함시키고
															// 지출의 경우 수작업으로 입력해야 포함된다.
	public DateTime		Createdt			;	// 신규 항목이 입력된 날짜. 서버의 날짜를 사용하지 않는다. 로컬 PC의 날짜 사용.
	public DateTime		Updatedt			;	// 최종 수정 일시.서버의 날짜를 사용하지 않는다. 로컬 PC의 날짜 사용.
	public string		CrUserID			;	// 신규 입력한 사용자 ID. 현재 프로그램 구현상 의미 없음.
	public string		UpUserID			;	// 최종 수정한 사용자 ID. 현재 프로그램 구현상 의미 없음.
	public bool			Deleted				;	// 항목 삭제 여부를 표시한다. 일단 사용되기 시작한 경우 실제 항목은 삭제하지 않고
															// 삭제 여부 플래그를 True로 설정한다.

	public string		Mok					;	// 목 이름.
	public string		Hang				;	// 항 이름.

	/// <summary>
	/// Gives every string field "" rather than null, so Row2Doc and the insert parameters never see
	/// a null from an untouched field.
	/// </summary>
	public AccountDoc()
	{
		AccountID				=0;
		ParentAccountID			=0;
		ParentID				=0;
		ID						=0;
		TransType				=0;
		Name					="";
		RowIndex				=0;
		BudgetYear				=0;
		BudgetAmount			=0;
		BudgetSummary			="";
		TypeName				="";
		ImageIndex				=0;
		IsContribute			= false;
		// Both dates come from the local clock. Create and Update do not send them, so only
		// Row2Doc replaces them afterwards.
		Createdt				=DateTime.Now;
		Updatedt				=DateTime.Now;
		// ClientUserDoc.UserID is read once, at construction, so both IDs keep the user who built
		// the instance.
		CrUserID				=ClientUserDoc.UserID;
		UpUserID				=ClientUserDoc.UserID;
		Deleted					= false;

		Mok						="";
		Hang					="";
	}

    /// <summary>
    /// Column names the tree list uses for its key and its caption.
    /// </summary>
    public const string _FldID                  = "ID";     // 트리 목록의 키 열.
    public const string _FldName                = "Name";   // 트리 목록의 이름 열.
    /// <summary>
    /// These hold the ImageIndex numbers as text, "1", "3", "4" and "5", with Io tied to Profit.
    /// </summary>
    public static string TypeName_Io            = ((int)AccountDoc.EnumImageIndex.Profit).ToString();
    public static string TypeName_Gwan          = ((int)AccountDoc.EnumImageIndex.Gwan).ToString();
    public static string TypeName_Hang          = ((int)AccountDoc.EnumImageIndex.Hang).ToString();
    public static string TypeName_Mok           = ((int)AccountDoc.EnumImageIndex.Mok).ToString();

    /// <summary>
    /// 계정신규작성 함수
    /// </summary>
	public int Create()
	{
		// Refuses a duplicate name under the same parent in the same client and year. It then
		// picks a RowIndex, inserts the row, and returns the largest ID in the table as the new
		// AccountID.
		try
		{
			OpenDB();
			InitSqlCommand();

            // 동일이름 검색
            Command.CommandText = @" SELECT COUNT(*) " +
                                     " FROM Modu_Account_TB " +
                                     " WHERE ClientName = ? AND BudgetYear = ?  AND Name = ? AND ParentID = ? ";

            // OleDb binds ? placeholders by position, not by name, so the order of these four adds
            // must match ClientName, BudgetYear, Name, ParentID in the WHERE clause.
            Command.Parameters.Clear();
            OleDbParameter clientname = Command.Parameters.AddWithValue("clientname", ClientDBDoc.ClientName);
            OleDbParameter budgetyear = Command.Parameters.AddWithValue("budgetyear", BudgetYear);
            OleDbParameter name = Command.Parameters.AddWithValue("name", Name);
            Command.Parameters.AddWithValue("parentid", ParentID);

            // On a duplicate, the method returns 0 and also leaves AccountID at 0 without
            // inserting. CloseDB still runs through finally.
            if (Convert.ToInt32(ExecuteScalar()) > 0) return AccountID = (int)EnumImageIndex.Root;   // 동일이름 불가

            // RowIndex 구하기
            int rowindex = (int)EnumImageIndex.Profit;   // Default 1.
            // The count covers every row of the client and year, under any parent. With 7 rows
            // present, the new row gets RowIndex 7, and the default of 1 stays only when the
            // scalar is null or DBNull.
            Command.CommandText = @" SELECT COUNT(*) " +
                                     " FROM Modu_Account_TB " +
                                     " WHERE ClientName = ? AND BudgetYear = ? ";

            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("clientname", ClientDBDoc.ClientName);
            Command.Parameters.AddWithValue("budgetyear", BudgetYear);

            object o = ExecuteScalar();

            // COUNT(*) yields 0 rather than NULL for no rows, so this guard only matters if
            // ExecuteScalar returns no value at all.
            if ((o != null) && (o != DBNull.Value))
            {
                rowindex = Convert.ToInt32(o); // 값이 있는 경우에만,
            }

            // Twelve placeholders matched by twelve adds in column order. rowindex fills both
            // RowIndex and IndexClone, so a new row starts with the two equal.
            Command.CommandText = @" INSERT INTO Modu_Account_TB ( " +
                                    " ClientName, ParentID, RowIndex, TransType, Name, " +
                                    " BudgetYear, TypeName, ImageIndex, IndexClone , " +
                                    " IsContribute, CrUserID, UpUserID " +
                                    " ) VALUES ( ?,?,?,?,?, ?,?,?,?, ?,?,? ) ";

            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("c_client", ClientDBDoc.ClientName);
            Command.Parameters.AddWithValue("c_p_id", ParentID);
            Command.Parameters.AddWithValue("c_r_idx", rowindex);
            Command.Parameters.AddWithValue("c_t_Type", TransType);
            Command.Parameters.AddWithValue("c_name", Name);
            Command.Parameters.AddWithValue("c_b_year", BudgetYear);
            Command.Parameters.AddWithValue("c_t_Name", TypeName);
            Command.Parameters.AddWithValue("c_i_idx", ImageIndex);
            Command.Parameters.AddWithValue("c_i_idx_c", rowindex);
            Command.Parameters.AddWithValue("c_hk", IsContribute);
            Command.Parameters.AddWithValue("c_cr_id", CrUserID);
            Command.Parameters.AddWithValue("c_up_id", UpUserID);

            ExecuteNonQuery();

            // MAX(ID) is taken over the whole table with no client or year filter, and whatever it
            // returns becomes AccountID and the method's result.
            Command.CommandText = " SELECT MAX(ID) FROM Modu_Account_TB ";							// 방금 입력한 정보에 대한 고유번호.
            AccountID = Convert.ToInt32(ExecuteScalar());		// 방금 입력한 정보에 대한 새로운 코드 번호를 보내주어야 함.
		}
		catch (Exception ex)
		{
			throw	ex;
		}
		finally
		{
			// The finally block runs on the early duplicate return as well as after an exception,
			// so the connection is closed on every path out of the try.
			CloseDB();
		}
		return AccountID;
	}

    /// <summary>
    /// 갱신 함수
    /// </summary>
	public int Update()
	{
		int ret = (int)EnumImageIndex.Root;	// 항목을 찾지 못한 경우 0, 업데이트한 경우 업데이트한 항목의 고유번호, 다른 트랜색션이 이름을 업데이트 하려고 한 경우 -1.

		// Rejects a name already used under the same parent by a row with a different ID. It then
		// overwrites ten columns of the row picked by AccountID and returns ID.
		try
		{
			OpenDB();
			InitSqlCommand();

			// 동일이름 검색
			Command.CommandText = " SELECT COUNT(*) "
                                + " FROM Modu_Account_TB "
                                + " WHERE ClientName = ? AND BudgetYear = ?  AND Name = ? AND ParentID = ? AND ID <> ? ";

			// The ID <> ? condition keeps the row from clashing with itself when its name is saved
			// unchanged.
			Command.Parameters.Clear();
			OleDbParameter clientname	= Command.Parameters.AddWithValue("clientname", ClientDBDoc.ClientName	);
			OleDbParameter budgetyear	= Command.Parameters.AddWithValue("budgetyear", BudgetYear				);
			OleDbParameter name			= Command.Parameters.AddWithValue("name"	  , Name					);
			OleDbParameter parentid		= Command.Parameters.AddWithValue("parentid"  , ParentID				);
			OleDbParameter accountid	= Command.Parameters.AddWithValue("id"		  , ID						);

            if (Convert.ToInt32(ExecuteScalar()) > 0) return AccountID = (int)EnumImageIndex.Profit; // 동일이름 불가

			// BudgetAmount, BudgetSummary, Createdt and Deleted are not in the SET list, so Update
			// leaves those columns as they are.
			Command.CommandText = " UPDATE Modu_Account_TB "
                                + " SET ParentID = ?, ID = ?, TransType = ?, Name = ?, "
                                + " BudgetYear = ?, TypeName = ?, ImageIndex = ?, "
                                + " RowIndex = ?, IsContribute = ?, UpUserID = ? "
                                + " WHERE AccountID = ? ";

			Command.Parameters.Clear();
			OleDbParameter up_p_id		= Command.Parameters.AddWithValue("up_p_id"		, ParentID			);
			OleDbParameter up_id		= Command.Parameters.AddWithValue("up_id"		, ID				);
			OleDbParameter up_t_Type	= Command.Parameters.AddWithValue("up_t_Type"	, TransType			);
			OleDbParameter up_name		= Command.Parameters.AddWithValue("up_name"		, Name				);
			OleDbParameter up_b_year	= Command.Parameters.AddWithValue("up_b_year"	, BudgetYear		);
            OleDbParameter up_t_Name    = Command.Parameters.AddWithValue("up_t_Name"   , TypeName          );
			OleDbParameter up_i_idx		= Command.Parameters.AddWithValue("up_i_idx"	, ImageIndex		);
			OleDbParameter up_r_idx		= Command.Parameters.AddWithValue("up_r_idx"	, RowIndex			);
			OleDbParameter up_hk		= Command.Parameters.AddWithValue("up_hk"		, IsContribute		);
			OleDbParameter up_up_id		= Command.Parameters.AddWithValue("up_up_id"	, UpUserID			);
			// AccountID is bound last because its placeholder is the final one, in the WHERE
			// clause after the ten SET values.
			OleDbParameter up_a_id		= Command.Parameters.AddWithValue("up_a_id"		, AccountID			);

			ExecuteNonQuery();

			// The tree ID is returned, not AccountID, so the caller receives the same key the tree
			// list uses.
			ret = ID;			// 고유번호를 보내주어야지 트리 갱신인지 신규 입력인지 구분 가능함.
        }
		catch (Exception ex)
		{
			throw	ex;
		}
		finally
		{
			CloseDB();
		}
		return ret;
	}

    /// <summary>
    /// 계정삭제 함수
    /// </summary>
	public int Delete()
    {
        int ret = (int)EnumImageIndex.Root;	// 삭제 대상 항목을 찾지 못한 경우 0.	삭제 했거나 참조 포인트를 가진 상태에서는 -1.

		// Does nothing and returns 0 when any Modu_Trans_TB row references this AccountID.
		// Otherwise it hard-deletes the unreferenced direct children in the same client and year,
		// then marks this row deleted.
		try
		{
			OpenDB();
			InitSqlCommand();

			// 참조 포인트가 있는지 확인하기
			Command.CommandText =		" SELECT COUNT(*) "
                                +		" FROM Modu_Trans_TB "
                                +		" WHERE AccountID = ? ";

			// Any transaction row pointing at this account is enough to stop the delete, so a used
			// account is never removed or flagged here.
			OleDbParameter accountid = Command.Parameters.AddWithValue("accountid"	, AccountID);

			if(Convert.ToInt32(ExecuteScalar()) > 0) return (int)EnumImageIndex.Root;

            // The year is overwritten by the row's own BudgetYear just below, so children are
            // matched in the account's stored year, not the current one.
            int budgetyear = DateTime.Today.Year;

            Command.CommandText = " SELECT BudgetYear " +
                                     " FROM Modu_Account_TB " +
                                     " WHERE AccountID = ? ";

            Command.Parameters.Clear();
            Command.Parameters.AddWithValue("accountid", AccountID);
            budgetyear = Convert.ToInt32(ExecuteScalar());

            // 먼저 다른데서 참조하지 않는데 하위 항목의 존재를 확인하고 지우기.
            Command.CommandText = " DELETE FROM Modu_Account_TB "
                                + " WHERE ClientName = ? "
                                + " AND BudgetYear  = ? "
                                + " AND ParentID = (SELECT ID FROM Modu_Account_TB WHERE AccountID = ? "
                                + " AND ClientName = ? ) "
                                + " AND NOT EXISTS (SELECT * FROM Modu_Trans_TB WHERE Modu_Trans_TB.AccountID = Modu_Account_TB.AccountID) ";

            // Four positional values in WHERE order: client, year, the AccountID that selects the
            // parent's ID in the subquery, and the client again for that subquery. Only one level
            // of children is matched, and children with transactions survive because of NOT
            // EXISTS.
            Command.Parameters.Clear();
            OleDbParameter d_c_name		= Command.Parameters.AddWithValue("clientname"	, ClientDBDoc.ClientName);
            OleDbParameter d_b_year		= Command.Parameters.AddWithValue("budgetyear"	, budgetyear);
            OleDbParameter d_a_id		= Command.Parameters.AddWithValue("accountid"	, AccountID);
            OleDbParameter d_c_name2	= Command.Parameters.AddWithValue("clientname"	, ClientDBDoc.ClientName);

            if (Convert.ToInt32(ExecuteScalar()) > 0) return (int)EnumImageIndex.Expense;	// 이 작업이 실패하는 경우는 Name을 업데이트하는 도중에 누군가 이 항목을 차치로 삭제한 경우이므로 에러.

			// Soft delete: the row stays in the table, but the Find methods filter on Deleted = 0,
			// so it disappears from the tree and searches.
			Command.CommandText =	" UPDATE Modu_Account_TB "
                                +	" SET deleted = 1, UpUserID = ? "
                                +	" WHERE AccountID = ? ";

			Command.Parameters.Clear();
			Command.Parameters.AddWithValue("up_up_id_deleted", UpUserID);
			OleDbParameter up_a_id_deleted	= Command.Parameters.AddWithValue("accountid", AccountID);

			ExecuteNonQuery();

			// A successful delete returns the AccountID, which is nonzero, while the early exits
			// return 0 or 2.
			ret = AccountID;			// 고유번호를 보내주어야지 트리 갱신인지 신규 입력인지 구분 가능함.
        }
		catch (Exception ex)
		{
			throw	ex;
		}
		finally
		{
			CloseDB();
		}
		return ret;
	}

    /// <summary>
    /// 트리 항목 위치 갱신
    /// </summary>
	public void RowIndexUpdate(string datas)
	{
		// Renumbers accounts in the order given by a '#'-separated string, writing RowIndex 1, 2,
		// 3 and so on within this client and BudgetYear.
		try
		{
			OpenDB();
			InitSqlCommand();

			// Splitting "12#x#7#9" yields four pieces. Empty pieces from leading, trailing or
			// doubled '#' also appear and fall to the digit check.
			string [] ary = datas.Split(char.Parse("#"));
			int rowindex = (int)EnumImageIndex.Profit;

			foreach(string s in ary)
			{
				// Pieces that fail Utils.IsDigit are skipped without using up a number. Assuming
				// "x" fails, "12#x#7#9" gives 12 RowIndex 1, 7 RowIndex 2 and 9 RowIndex 3.
				if(!Utils.IsDigit(s)) continue;		// if문이 ID부분의 숫자만 추출하는 과정. 속도기 빠르진 않겠지만 어차피 적은 반복문.

				Command.CommandText =
								" UPDATE Modu_Account_TB "
							+	" SET RowIndex = ? "
							+	" WHERE ClientName = ? "
							+	"	AND AccountID = ? "
							+	"	AND BudgetYear = ? ";

				Command.Parameters.Clear();
				// The post-increment binds the current value and then advances, so the first kept
				// piece gets 1.
				OleDbParameter r_idx		= Command.Parameters.AddWithValue("r_idx"		, rowindex++);
				OleDbParameter c_name		= Command.Parameters.AddWithValue("c_name"		, ClientDBDoc.ClientName);
				OleDbParameter s2			= Command.Parameters.AddWithValue("s2"			, s);
				OleDbParameter b_year		= Command.Parameters.AddWithValue("b_year"		, BudgetYear);

				// Each kept piece runs its own UPDATE inside the same open connection. An
				// AccountID of another year or client matches nothing and is left unchanged.
				Command.ExecuteNonQuery();
			}
		}
		catch (Exception ex)
		{
			throw	ex;
		}
		finally
		{
			CloseDB();
		}
	}

    /// <summary>
    /// BudgetYear로 Modu_Account_TB 검색.
    /// </summary>
	public DataSet FindByBudgetYear()
	{
		DataSet ds = null;

		try
		{
			OpenDB();
			InitSqlCommand();
			// Returns only undeleted rows of this client for the BudgetYear field, ordered by
			// RowIndex. The BudgetYear DESC key has no effect because a single year is selected.
			Command.CommandText =	" SELECT * "
                                +	" FROM Modu_Account_TB "
                                +	" WHERE BudgetYear = ? AND Deleted = 0 "
                                +	" 	AND ClientName = ? "
                                +	" ORDER BY BudgetYear DESC, RowIndex ";

			OleDbParameter budgetyear	= Command.Parameters.AddWithValue("budgetyear"		, BudgetYear);
			OleDbParameter clientname	= Command.Parameters.AddWithValue("clientname"		, ClientDBDoc.ClientName);

			ds = ExecuteDataSet();
        }
		catch (Exception ex)
		{
			throw	ex;
		}
		finally
		{
			CloseDB();
		}
		return ds;
	}

	/// <summary>
    /// transtype으로 Modu_Account_TB 검색.
    /// </summary>
	public DataSet FindByTransType(int transtype)
	{
		DataSet ds = null;

		try
		{
			OpenDB();
			InitSqlCommand();
			// Same filter as FindByBudgetYear plus TransType, taken from the argument rather than
			// the TransType field.
			Command.CommandText =	" SELECT * FROM Modu_Account_TB "
                                + "	WHERE BudgetYear = ? "
                                + " 	AND Deleted = 0 "
                                + " 	AND ClientName = ? "
                                + " 	AND TransType = ? "
                                + " ORDER BY BudgetYear DESC, RowIndex ";

			OleDbParameter budgetyear	= Command.Parameters.AddWithValue("budgetyear"		, BudgetYear);
			OleDbParameter clientname	= Command.Parameters.AddWithValue("clientname"		, ClientDBDoc.ClientName);
			OleDbParameter trans_type	= Command.Parameters.AddWithValue("transtype"		, transtype);

			ds = ExecuteDataSet();
        }
		catch (Exception ex)
		{
			throw	ex;
		}
		finally
		{
			CloseDB();
		}
		return ds;
	}

    /// <summary>
    /// FindByAccountName.
    /// </summary>
	public DataSet FindByAccountName(int transtype, string accountName)
	{
		DataSet ds = null;

		try
		{
			OpenDB();
			InitSqlCommand();
			Command.CommandText =	" SELECT * FROM Modu_Account_TB "
                                + "	WHERE BudgetYear = ? "
                                + " 	AND Deleted = 0 "
                                + " 	AND ClientName = ? "
                                + " 	AND TransType = ? "
                                + " 	AND Name LIKE ? "
                                + " ORDER BY BudgetYear DESC, RowIndex ";

			OleDbParameter budgetyear	= Command.Parameters.AddWithValue("budgetyear"		, BudgetYear);
			OleDbParameter clientname	= Command.Parameters.AddWithValue("clientname"		, ClientDBDoc.ClientName);
			OleDbParameter trans_type	= Command.Parameters.AddWithValue("transtype"		, transtype);
			// The name is wrapped as "%abc%" for a contains match. An empty or null accountName
			// becomes "%%" and matches every name, and any % or _ inside it acts as a wildcard.
			OleDbParameter acc_name		= Command.Parameters.AddWithValue("name"			, "%" + accountName + "%");

			ds = ExecuteDataSet();
        }
		catch (Exception ex)
		{
			throw	ex;
		}
		finally
		{
			CloseDB();
		}
		return ds;
	}

    /// <summary>
    /// Amount.
    /// </summary>
	public DataSet FindByAmount(int transtype, string slipdate)
	{
		DataSet ds = null;

		try
		{
			OpenDB();
			InitSqlCommand();
			// Sums Modu_Trans_TB.Amount per AccountID for this client, year and transaction type,
			// counting only undeleted slips dated on or before slipdate. The year and type
			// conditions appear twice in the text.
			Command.CommandText =	" SELECT AccountID, SUM(Amount) FROM Modu_Trans_TB "								// AccountID별 연간 누계. 월 시작일 기준 계산.
                                + " WHERE BudgetYear = ? "
                                + " AND TransType = ? "
                                + " AND [Deleted] = 0 "
                                + " AND ClientName = ? "
                                + " AND BudgetYear = ? "
                                + " AND TransType = ? "
                                + " AND [SlipDate] <= ? "
                                + " GROUP BY AccountID ";

			// Six values in placeholder order: year, type, client, year, type, date. That is why
			// the year and type are added twice.
			OleDbParameter b_year		= Command.Parameters.AddWithValue("budgetyear"		, BudgetYear);
			OleDbParameter t_type		= Command.Parameters.AddWithValue("transtype"		, transtype);
			OleDbParameter clientname	= Command.Parameters.AddWithValue("clientname"		, ClientDBDoc.ClientName);
			OleDbParameter b_year2		= Command.Parameters.AddWithValue("budgetyear"		, BudgetYear);
			OleDbParameter t_type2		= Command.Parameters.AddWithValue("transtype"		, transtype);
			// Convert.ToDateTime parses with the current culture and throws FormatException on
			// text it cannot read. A null string becomes DateTime.MinValue, which leaves only
			// slips dated at that minimum.
			Command.Parameters.AddWithValue("slipdate", Convert.ToDateTime(slipdate));

			ds = ExecuteDataSet();
        }
		catch (Exception ex)
		{
			throw	ex;
		}
		finally
		{
			CloseDB();
		}
		return ds;
	}

    /// <summary>
    /// FindByGwan.
    /// </summary>
	public DataSet FindByGwan(int budgetYear, int transType)
	{
		DataSet ds = null;

		try
		{
			OpenDB();
			InitSqlCommand();

			// Lists undeleted Gwan-level rows, ImageIndex 3, of this client for the given year and
			// type.
			Command.CommandText =	" SELECT * FROM Modu_Account_TB "
                                +	" WHERE ClientName = ?"
                                +	" 	AND Deleted = 0  "
                                +	" 	AND BudgetYear = ? "
                                +	" 	AND TransType = ? "
                                +	" 	AND ImageIndex = 3 ";
																		// 헌금 여부와 상관 없이 선택된 계층의 목록을 표시함. 월 정산 등 다른 작업의 필요.
			OleDbParameter clientname	= Command.Parameters.AddWithValue("clientname"		, ClientDBDoc.ClientName);
			// The year and type come from the arguments, not from the BudgetYear and TransType
			// fields, so this call does not depend on the instance state.
			OleDbParameter budgetyear	= Command.Parameters.AddWithValue("budgetyear"		, budgetYear);
			OleDbParameter transtype	= Command.Parameters.AddWithValue("transtype"		, transType);

            ds = ExecuteDataSet();
        }
		catch (Exception ex)
		{
			throw	ex;
		}
		finally
		{
			CloseDB();
		}
		return ds;
	}

    /// <summary>
    /// FindByID.
    /// </summary>
    public DataRow FindByID()
    {
        DataRow dr = null;
        DataSet ds = null;

        try
        {
            OpenDB();
            InitSqlCommand();

            // Looks up the row by its row key alone, with no client or year filter.
            Command.CommandText = " SELECT * FROM Modu_Account_TB WHERE AccountID = ? ";
            Command.Parameters.AddWithValue("accountid", AccountID);
            ds = ExecuteDataSet();

            // Root is used as plain 0 here: the code needs at least one table with at least one
            // row, then takes row 0. With no match, the method returns null and leaves the fields
            // untouched.
            if (ds.Tables.Count > (int)EnumImageIndex.Root && ds.Tables[ (int)EnumImageIndex.Root].Rows.Count > (int)EnumImageIndex.Root)         // 결과가 존재한다면 데이터를 클래스 인스턴스에 쏟아붓자.
            {
                dr = ds.Tables[ (int)EnumImageIndex.Root].Rows[ (int)EnumImageIndex.Root];

                Row2Doc(dr);
            }
        }
        catch (Exception ex)
        {
            throw ex;
        }
        finally
        {
            CloseDB();
        }
        return dr;
    }

    /// <summary>
    /// FindByTreeID.
    /// </summary>
	public DataRow FindByTreeID()
	{
        DataRow dr = null;
        DataSet ds = null;
		
		try
		{
			OpenDB();
			InitSqlCommand();

			// Matches by tree ID within this client and BudgetYear. If several rows match, only
			// the first is loaded into the fields.
			Command.CommandText =	" SELECT * FROM Modu_Account_TB "
                                +	" WHERE ID = ? "
                                +	" 	AND ClientName = ? "
                                +	" 	AND BudgetYear = ? ";

			OleDbParameter id			= Command.Parameters.AddWithValue("id"				, ID);
			OleDbParameter clientname	= Command.Parameters.AddWithValue("clientname"		, ClientDBDoc.ClientName);
			OleDbParameter budgetyear	= Command.Parameters.AddWithValue("budgetyear"		, BudgetYear);

            ds = ExecuteDataSet();

            if (ds.Tables.Count > (int)EnumImageIndex.Root && ds.Tables[(int)EnumImageIndex.Root].Rows.Count > (int)EnumImageIndex.Root)         // 결과가 존재한다면 데이터를 클래스 인스턴스에 쏟아붓자.
            {
                dr = ds.Tables[(int)EnumImageIndex.Root].Rows[(int)EnumImageIndex.Root];

                Row2Doc(dr);
            }
        }
		catch (Exception ex)
		{
			throw	ex;
		}
		finally
		{
			CloseDB();
		}
		return dr;
	}

    /// <summary>
    /// UpdateField.
    /// </summary>
	public void UpdateField(string field, string value)
	{
		try
		{
			OpenDB();
			InitSqlCommand();

			// The column name cannot be passed as a parameter, so it is bracket-quoted into the
			// SQL text. The value and AccountID travel as the first two positional parameters.
			Command.CommandText	=	" UPDATE Modu_Account_TB SET " + QuoteFieldName(field) + " = ? "
                                +   " WHERE AccountID = ? ";

			OleDbParameter f_value		= Command.Parameters.AddWithValue("f_value"			, value);
			OleDbParameter f_a_id		= Command.Parameters.AddWithValue("f_a_id"			, AccountID);
			OleDbParameter up_up_id		= Command.Parameters.AddWithValue("up_up_id"		, UpUserID);
			ExecuteNonQuery();
        }
		catch (Exception ex)
		{
			throw	ex;
		}
		finally
		{
			CloseDB();
		}
    }

    /// <summary>
    /// Makes one bracketed identifier from caller text. It trims the text, drops one outer [ ] pair
    /// if present, and doubles every ] inside so the name cannot close the brackets early.
    /// </summary>
    private static string QuoteFieldName(string field)
    {
        string name = (field ?? "").Trim();
        if (name.Length > 1 && name.StartsWith("[") && name.EndsWith("]"))
            name = name.Substring(1, name.Length - 2);
        // "Name" and " [Name] " both give "[Name]", "a]b" gives "[a]]b]", and null gives "[]". A
        // lone "[" is too short to strip and gives "[[]".
        return "[" + name.Replace("]", "]]") + "]";
    }

    /// <summary>
    /// Row2Doc.
    /// </summary>
    public void Row2Doc(DataRow dr)
    {
        // Each field is copied only when the row has that column and its value is not DBNull.
        // Otherwise the current value stays, so a NULL BudgetSummary after the constructor remains
        // "".
        if (dr.Table.Columns.Contains("ParentAccountID")	&& !dr.IsNull("ParentAccountID"))		ParentAccountID	= Convert.ToInt32(dr["ParentAccountID"]);
        if (dr.Table.Columns.Contains("AccountID")	&& !dr.IsNull("AccountID"))		AccountID	= Convert.ToInt32(dr["AccountID"]);
        if (dr.Table.Columns.Contains("ParentID")			&& !dr.IsNull("ParentID"))			ParentID		= Convert.ToInt32(dr["ParentID"]);
        if (dr.Table.Columns.Contains("ID")					&& !dr.IsNull("ID"))				ID				= Convert.ToInt32(dr["ID"]);
        if (dr.Table.Columns.Contains("TransType")			&& !dr.IsNull("TransType"))			TransType		= Convert.ToInt32(dr["TransType"]);
        if (dr.Table.Columns.Contains("Name")					&& !dr.IsNull("Name"))				Name			= Convert.ToString(dr["Name"]);
        // Hang and Mok are filled only when the row carries columns with those names, and
        // otherwise they keep their earlier values.
        if (dr.Table.Columns.Contains("Hang")					&& !dr.IsNull("Hang"))				Hang			= Convert.ToString(dr["Hang"]);
        if (dr.Table.Columns.Contains("Mok")					&& !dr.IsNull("Mok"))				Mok				= Convert.ToString(dr["Mok"]);
        if (dr.Table.Columns.Contains("RowIndex")				&& !dr.IsNull("RowIndex"))			RowIndex		= Convert.ToInt32(dr["RowIndex"]);
        if (dr.Table.Columns.Contains("BudgetYear")			&& !dr.IsNull("BudgetYear"))		BudgetYear		= Convert.ToInt32(dr["BudgetYear"]);
        if (dr.Table.Columns.Contains("BudgetAmount")		&& !dr.IsNull("BudgetAmount"))		BudgetAmount	= Convert.ToDecimal(dr["BudgetAmount"]);
        if (dr.Table.Columns.Contains("BudgetSummary")		&& !dr.IsNull("BudgetSummary"))		BudgetSummary	= Convert.ToString(dr["BudgetSummary"]);
        if (dr.Table.Columns.Contains("TypeName")			&& !dr.IsNull("TypeName"))			TypeName		= Convert.ToString(dr["TypeName"]);
        if (dr.Table.Columns.Contains("ImageIndex")			&& !dr.IsNull("ImageIndex"))		ImageIndex		= Convert.ToInt32(dr["ImageIndex"]);
        if (dr.Table.Columns.Contains("IsContribute")		&& !dr.IsNull("IsContribute"))		IsContribute	= Convert.ToBoolean(dr["IsContribute"]);
        if (dr.Table.Columns.Contains("Createdt")			&& !dr.IsNull("Createdt"))			Createdt		= Convert.ToDateTime(dr["Createdt"]);
        if (dr.Table.Columns.Contains("Updatedt")			&& !dr.IsNull("Updatedt"))			Updatedt		= Convert.ToDateTime(dr["Updatedt"]);
        if (dr.Table.Columns.Contains("CrUserID")			&& !dr.IsNull("CrUserID"))			CrUserID		= dr["CrUserID"].ToString();
        if (dr.Table.Columns.Contains("UpUserID")			&& !dr.IsNull("UpUserID"))			UpUserID		= dr["UpUserID"].ToString();
        if (dr.Table.Columns.Contains("Deleted")			&& !dr.IsNull("Deleted"))			Deleted			= Convert.ToBoolean(dr["Deleted"]);
    }
}
}
