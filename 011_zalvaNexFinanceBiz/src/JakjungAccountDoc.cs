/*
 * Stores and reads account records kept in the JakjungAccount table, each with a name, an account
 * value, a start and end date and a comment, scoped to the current client. Every method opens the
 * inherited connection, prepares the shared Command, runs its SQL and closes the connection in a
 * finally block, so calls can come in any order. Create, Update and Delete write from the public
 * fields. FindById and Row2Doc fill them from a row, and FindByContribute gathers the offers tied
 * to one account from several tables.
 */
using System;
namespace zalvaNex.Finance.Biz
{
	/// <summary>
	/// One instance holds one record; the public fields mirror the table columns that Row2Doc
	/// copies in.
	/// </summary>
	public class JakjungAccountDoc : zalvaNex.Common.Biz.Base
	{
		public int JakjungAccountId;
		public String JakjungName;
		public String  Account;
		public DateTime Startdt;
		public DateTime Enddt;
		public String  Comment;
		public DateTime Createdt;
		public DateTime Updatedt;
		public String  CreateUser;
		public String  UpdateUser;
		public bool Deleted;
		
		/// <summary>
		/// Defaults describe a new, not-deleted record with no id yet, since Create later assigns
		/// JakjungAccountId.
		/// </summary>
		public JakjungAccountDoc()
		{
			this.JakjungAccountId = 0;
			this.JakjungName = "";
			this.Account = "";
			// Both dates start at the current local time, so a record saved without setting them
			// gets a zero-length period.
			this.Startdt = DateTime.Now;
			this.Enddt = DateTime.Now;
			this.Comment = "";
			this.Createdt = System.DateTime.Now;
			this.Updatedt = System.DateTime.Now;
			// Audit users default to the signed-in user held by ClientUserDoc.
			this.CreateUser = zalvaNex.Common.Biz.ClientUserDoc.UserID;
			this.UpdateUser = zalvaNex.Common.Biz.ClientUserDoc.UserID;
			this.Deleted = false;
		}
		
		/// <summary>
		/// Inserts the fields as a new row, then reads back its generated key, stores it in
		/// JakjungAccountId and returns it.
		/// </summary>
		public int Create()
		{
			
			try {
				this.OpenDB();
				this.InitSqlCommand();
				// Createdt and Updatedt come from the server clock via GETDATE(), so the matching
				// fields on this object are not written.
				this.Command.CommandText = @"
						INSERT INTO JakjungAccount(
							JakjungName, 
							Account, 
							Startdt, 
							Enddt, 
							Comment, 
							Createdt, 
							Updatedt, 
							CreateUser, 
							UpdateUser
						)
						VALUES (
							@JakjungName, 
							@Account, 
							@Startdt, 
							@Enddt, 
							@Comment, 
							GETDATE(), 
							GETDATE(),  
							@CreateUser, 
							@UpdateUser
						)";
				this.Command.Parameters.AddWithValue("@JakjungName", this.JakjungName);
				this.Command.Parameters.AddWithValue("@Account", this.Account);
				this.Command.Parameters.AddWithValue("@Startdt", this.Startdt);
				this.Command.Parameters.AddWithValue("@Enddt", this.Enddt);
				this.Command.Parameters.AddWithValue("@Comment", this.Comment);
				this.Command.Parameters.AddWithValue("@The_ClientName", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@UpdateUser", zalvaNex.Common.Biz.ClientUserDoc.UserID);
				this.ExecuteNonQuery();
				
				// The same Command and connection are reused, so @@IDENTITY still refers to the
				// row the INSERT above just added.
				this.Command.CommandText = @"SELECT JakjungAccountId FROM JakjungAccount WHERE JakjungAccountId = @@IDENTITY";
				this.JakjungAccountId = System.Convert.ToInt32(this.ExecuteScalar());
				
			} catch (Exception ex) {
				throw ex;
			} finally {
				this.CloseDB();
			}
			
			return this.JakjungAccountId;
		}
		
		/// <summary>
		/// Overwrites the editable columns of the row whose key is JakjungAccountId and stamps
		/// Updatedt on the server. It returns the id whether or not any row matched.
		/// </summary>
		public int Update()
		{
			int lretu = 0;
			try {
				this.OpenDB();
				this.InitSqlCommand();
				
				this.Command.CommandText = @"
						UPDATE JakjungAccount 
						SET 
							JakjungName = @JakjungName, 
							Account = @Account, 
							Startdt = @Startdt, 
							Enddt = @Enddt, 
							Comment = @Comment, 						
							Updatedt = GETDATE(), 
							UpdateUser = @UpdateUser
						WHERE JakjungAccountId = @JakjungAccountId";
				this.Command.Parameters.AddWithValue("@JakjungName", this.JakjungName);
				this.Command.Parameters.AddWithValue("@Account", this.Account);
				this.Command.Parameters.AddWithValue("@Startdt", this.Startdt);
				this.Command.Parameters.AddWithValue("@Enddt", this.Enddt);
				this.Command.Parameters.AddWithValue("@Comment", this.Comment);
				this.Command.Parameters.AddWithValue("@The_ClientName", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
				this.Command.Parameters.AddWithValue("@UpdateUser", zalvaNex.Common.Biz.ClientUserDoc.UserID);
				this.Command.Parameters.AddWithValue("@JakjungAccountId", this.JakjungAccountId);
				this.ExecuteNonQuery();
				
			} catch (Exception ex) {
				throw ex;
			} finally {
				this.CloseDB();
			}
			
			return this.JakjungAccountId;
		}

        /// <summary>
        /// Soft-deletes the record by setting Deleted = 1 instead of removing the row. It returns
        /// -1 when offers still reference the account and the id otherwise.
        /// </summary>
        public int Delete()
        {
			
			try {
				this.OpenDB();
				this.InitSqlCommand();
			
				// Any JakjungAccountOffer row using this account blocks the delete. For example, a
				// count of 3 returns -1 and leaves the record unchanged.
				this.Command.CommandText = "SELECT COUNT(*) FROM JakjungAccountOffer  WHERE JakjungAccountId = @JakjungAccountId";
				this.Command.Parameters.Clear();
				this.Command.Parameters.AddWithValue("@JakjungAccountId", this.JakjungAccountId);
				if (System.Convert.ToInt32(this.ExecuteScalar()) > 0)
				{
					// Returning here still runs the finally block, so the connection is closed.
					return -1;
				}
				
				
				this.Command.CommandText = @" UPDATE JakjungAccount SET 
										Updatedt = GETDATE(), 
										 UpdateUser = @UpdateUser,
									  	 Deleted = 1
									 WHERE JakjungAccountId = @JakjungAccountId";
				// Parameters are cleared because the Command still carries @JakjungAccountId from
				// the count query, and adding it again would duplicate the name.
				this.Command.Parameters.Clear();
				this.Command.Parameters.AddWithValue("@UpdateUser", zalvaNex.Common.Biz.ClientUserDoc.UserID);
				this.Command.Parameters.AddWithValue("@JakjungAccountId", this.JakjungAccountId);
				this.ExecuteNonQuery();
				
			} catch (Exception ex) {
				throw ex;
			} finally {
				this.CloseDB();
			}
			
			return this.JakjungAccountId;

		}
		
		/// <summary>
		/// Returns every non-deleted record of the current client, sorted by JakjungName.
		/// </summary>
		public System.Data.DataSet FindByAll()
		{
			System.Data.DataSet ds;
			
			try {
				this.OpenDB();
				this.InitSqlCommand();
				
				this.Command.CommandText = @" SELECT * 
										FROM JakjungAccount 
									   WHERE Deleted = 0
								        AND The_ClientName = @The_ClientName
								       ORDER BY JakjungName ";
				this.Command.Parameters.AddWithValue("@The_ClientName", zalvaNex.Common.Biz.ClientDBDoc.ClientName);
				ds = this.ExecuteDataSet();
				
			} catch (Exception ex) {
				throw ex;
			} finally {
				this.CloseDB();
			}
			
			return ds;
		}
		
		/// <summary>
		/// Loads one non-deleted record by id into this object and returns its row. It returns null
		/// and leaves the fields unchanged when no row matches, including for a soft-deleted id.
		/// </summary>
		public System.Data.DataRow FindById(int id)
		{
			System.Data.DataRow dr = null;
			System.Data.DataSet ds = null;
			
			try {
				this.OpenDB();
				this.InitSqlCommand();
				
				this.Command.CommandText = 
                @" SELECT * 
                   FROM   JakjungAccount 
                   WHERE  Deleted = 0
                   AND    JakjungAccountId = @JakjungAccountId ";

				this.Command.Parameters.AddWithValue("@JakjungAccountId", id);
				ds = this.ExecuteDataSet();

				if (ds.Tables.Count > 0 && ds.Tables[0].Rows.Count > 0)
				{
					// The row is taken through the base class's table and row indexes, while the
					// guard above checks table 0.
					dr = ds.Tables[base.DOC_TABLE_NO].Rows[base.DOC_ROW_INDEX];
					this.Row2Doc(dr);
				}

				
			} catch (Exception ex) {
				throw ex;
			} finally {
				this.CloseDB();
			}
			
			return dr;
		}

        /// <summary>
        /// Returns one table of all offers charged to the given account. Four SELECTs with
        /// identical column lists are joined by UNION ALL: offering-kind offers, month-designation
        /// offers, designation offers with a payer name, and worship designation offers of division
        /// 'O'.
        /// </summary>
        public System.Data.DataSet FindByContribute(Int32 jakjungAccountId)
        {
            System.Data.DataSet ds;

            try
            {
                this.OpenDB();
                this.InitSqlCommand();

                // The account id is an Int32 joined into the text as digits, while the client name
                // goes in as a parameter. The constant columns only pad each branch to the same
                // ten-column shape that UNION ALL needs. In the third branch, the inner subquery
                // names the payer. Division 'G' takes the group name. Any other division joins
                // People and yields Name plus '-' plus PeopleId. The LEFT joins keep offers whose
                // kind or payer is missing, with a null Title or Name. The last branch's GROUP BY
                // merges rows that share division, title, amount and account into one.
                this.Command.CommandText =
                @" SELECT " + "'" + "" + "'" + @" as OfferType
              		  , Offeringkind.Offeringkind as Title
              		  , JakjungAccountOffer.Amount 
              		  , JakjungAccountOffer.JakjungAccountId 
                      , '' as ParallelJoin
                      , '' as Name
                      , '' as Position
                      , 0 as PeopleId 
                      , '' as Picture
                      ,1 as Deleted
                     FROM JakjungAccountOffer INNER JOIN JakjungAccount ON JakjungAccount.JakjungAccountId = JakjungAccountOffer.JakjungAccountId
                     		   INNER JOIN Offeringkind ON JakjungAccountOffer.OfferingKindID = Offeringkind.OfferingkindId
                     WHERE JakjungAccount.The_ClientName = @The_ClientName
                       AND Offeringkind.The_ClientName = @The_ClientName
                       AND JakjungAccount.Deleted = 0
                       And JakjungAccountOffer.jakjungAccountId = " + jakjungAccountId + @" 

                    union ALL

                     SELECT 'monthdesignationoffer' as OfferType,
                     		  monthdesignation.monthdesignation as Title
                     		  , MonthDesignationOffer.Amount 
                     		  , MonthDesignationOffer.JakjungAccountId 
                             , '' as ParallelJoin
                             , '' as Name
                             , '' as Position
                             ,0 as PeopleId 
                             ,'' as Picture
                             ,1 as Deleted
                     FROM MonthDesignationOffer
                     	INNER JOIN JakjungAccount ON JakjungAccount.JakjungAccountId = MonthDesignationOffer.JakjungAccountId
                     	INNER JOIN monthdesignation ON MonthDesignationOffer.monthdesignationId = monthdesignation.monthdesignationId
                     WHERE  JakjungAccount.The_ClientName = @The_ClientName
                       AND JakjungAccount.Deleted = 0
                       AND monthdesignation.The_ClientName = @The_ClientName
                       And MonthDesignationOffer.jakjungAccountId = " + jakjungAccountId + @" 


                    union ALL

                     SELECT 'Designationoffer' as OfferType,
                     		  designationkind.Title
                     		  , Designationoffer.Amount
                     		  , Designationoffer.JakjungAccountId 
                             , '' as ParallelJoin
                             , table_designationoffer.Name as Name
                             , '' as Position
                             ,0 as PeopleId 
                             ,'' as Picture
                             ,1 as Deleted

                     FROM Designationoffer(NOLOCK) 
                     LEFT OUTER JOIN refDesignationkind(NOLOCK) ON refDesignationkind.DesignationkindId = Designationoffer.DesignationkindId
                     LEFT OUTER JOIN designationkind(NOLOCK) ON  designationkind.DesignationkindId = refDesignationkind.DesignationkindId
                     LEFT OUTER JOIN
                     ( SELECT Designationoffer.DesignationofferId, GP.Name as Name 
                       FROM Designationoffer(NOLOCK) 
                         INNER JOIN GroupPeople GP ON(GP.GroupID = Designationoffer.DesignationpeopleId )
                       WHERE GP.The_ClientName = @The_ClientName
                       AND GP.Deleted = 0			
                       AND Designationoffer.Division  = 'G' 
                       AND Designationoffer.JakjungAccountId = " + jakjungAccountId + @" 
                       GROUP BY Designationoffer.DesignationofferId, GP.Name 

                       UNION ALL 


					  SELECT Designationoffer.DesignationofferId, P.Name + '-' + ISNULL(P.PeopleId,'') as Name
					  FROM Designationoffer(NOLOCK) 
						INNER JOIN People(NOLOCK) P ON(P.PeopleId = Designationoffer.DesignationpeopleId )
					  WHERE	  P.Deleted = 0
					  AND Designationoffer.Division <> 'G'
                       AND Designationoffer.JakjungAccountId = " + jakjungAccountId + @" 
                      ) table_designationoffer ON Designationoffer.DesignationofferId = table_designationoffer.DesignationofferId 
                     WHERE Designationoffer.JakjungAccountId = " + jakjungAccountId + @" 

                    union ALL

                     SELECT Designationoffer.division as OfferType,
                     		  designationkind.Title
                     		  , Designationoffer.Amount
                     		  , Designationoffer.JakjungAccountId 
                             , '' as ParallelJoin
                             , '' as Name
                             , '' as Position
                             ,0 as PeopleId 
                             ,'' as Picture
                             ,1 as Deleted
                     FROM Designationoffer(NOLOCK) 
                     LEFT OUTER JOIN refDesignationkind(NOLOCK) ON refDesignationkind.DesignationkindId = Designationoffer.DesignationkindId
                     LEFT OUTER JOIN designationkind(NOLOCK) ON  designationkind.DesignationkindId = refDesignationkind.DesignationkindId
                     WHERE designationkind.category = 'worship' AND Designationoffer.division = 'O' 
                        and Designationoffer.jakjungAccountId = " + jakjungAccountId + @"

                     GROUP BY Designationoffer.division, designationkind.Title, Designationoffer.Amount, Designationoffer.JakjungAccountId ";
                this.Command.Parameters.AddWithValue("@The_ClientName", zalvaNex.Common.Biz.ClientDBDoc.ClientName);



                ds = this.ExecuteDataSet();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                this.CloseDB();
            }

            return ds;
        }

        /// <summary>
        /// Copies the columns present in dr into the fields, so rows with only some of these
        /// columns update only those fields.
        /// </summary>
        public void Row2Doc(System.Data.DataRow dr)
        {
            // The first eight columns are skipped when missing or null, which keeps the field's
            // previous value.
            if (dr.Table.Columns.Contains("JakjungAccountId") && !dr.IsNull("JakjungAccountId")) {
                this.JakjungAccountId = System.Convert.ToInt32(dr["JakjungAccountId"]);
            }
            if (dr.Table.Columns.Contains("JakjungName") && !dr.IsNull("JakjungName")) {
                this.JakjungName = System.Convert.ToString(dr["JakjungName"]);
            }
            if (dr.Table.Columns.Contains("Account") && !dr.IsNull("Account")) {
                this.Account = System.Convert.ToString(dr["Account"]);
            }
            if (dr.Table.Columns.Contains("Startdt") && !dr.IsNull("Startdt")) {
                this.Startdt = System.Convert.ToDateTime(dr["Startdt"]);
            }
            if (dr.Table.Columns.Contains("Enddt") && !dr.IsNull("Enddt")) {
                this.Enddt = System.Convert.ToDateTime(dr["Enddt"]);
            }
            if (dr.Table.Columns.Contains("Comment") && !dr.IsNull("Comment")) {
                this.Comment = System.Convert.ToString(dr["Comment"]);
            }
            if (dr.Table.Columns.Contains("Createdt") && !dr.IsNull("Createdt")) {
                this.Createdt = System.Convert.ToDateTime(dr["Createdt"]);
            }
            if (dr.Table.Columns.Contains("Updatedt") && !dr.IsNull("Updatedt")) {
                this.Updatedt = System.Convert.ToDateTime(dr["Updatedt"]);
            }
            // The user columns are copied without a null check. A DBNull value's ToString() gives
            // an empty string, so a null user clears the field.
            if (dr.Table.Columns.Contains("CreateUser")) {
                this.CreateUser = dr["CreateUser"].ToString();
            }
            if (dr.Table.Columns.Contains("UpdateUser")) {
                this.UpdateUser = dr["UpdateUser"].ToString();
            }
            // Deleted is converted from its stored bit or number, so a stored 1 becomes true.
            if (dr.Table.Columns.Contains("Deleted")) {
                this.Deleted = System.Convert.ToBoolean(dr["Deleted"]);
            }
        }
	}
}
