/*
 * Searches member records by a chosen field and value and lists the searchable fields, each call
 * opening the connection, running one statement and closing it. Search builds its SQL text from
 * fixed fragments plus the field name and the escaped value, then binds the deleted flag and
 * client name as parameters.
 */
using System;
using System.Data;
using System.Data.OleDb;
using zalvaNex.Common.Biz;

namespace zalvaNex.Member.Biz
{
    public class SearchDoc : Base
    {
        public SearchDoc()
        {
        }

        /// <summary>
        /// Returns the list of fields the search can use, from a fixed query with no parameters.
        /// </summary>
        public DataSet SearchFields()
        {
            DataSet DS;
            try
            {
                OpenDB();
                InitSqlCommand();

                Command.CommandText =
                    Sql.Member_Search_Select_Member_By_ST_SearchStr_ST_CH_SEARCH_Field;

                DS = ExecuteDataSet();
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return DS;
        }

        /// <summary>
        /// Searches members that are not deleted by passing false to the three-argument overload.
        /// </summary>
        public DataSet Search(string searchField, string searchValue)
        {
            DataSet DS;
            try
            {
                DS = Search(searchField, searchValue, false);
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {

            }

            return DS;
        }

        public DataSet Search(string searchField, string searchValue, bool deleted = false)
        {
            DataSet DS;
            try
            {
                string sSql = "";
                // Single quotes are doubled so the value fits inside a quoted SQL literal, e.g.
                // O'Neil becomes O''Neil; a null value stays null and adds nothing when
                // concatenated.
                string sValue = searchValue == null ? null : searchValue.Replace("'", "''");
                // The match is case-sensitive, so "all" falls through to the general branch; a
                // null searchField throws here. searchField is placed directly in the SQL text as
                // the field name.
                if (searchField.Equals("All"))
                {
                    // The "All" branch is the only one that does not embed the client name in the
                    // text.
                    sSql = Sql.Member_Search_Select_Member_By_ST_SearchStr_Where
                        + searchField
                        + Sql.Member_Search_SearchValue_Begin
                        + sValue
                        + Sql.Member_Search_SearchValue_End;
                }
                else if (searchField.Equals("MemberNo"))
                {
                    sSql = Sql.Member_Search_Select_Member_By_ST_SearchStr
                        + ClientDBDoc.ClientName
                        + Sql.Member_Search_Select_Member_By_ST_SearchStr_And_1equal2_Where
                        + searchField
                        + Sql.Member_Search_SearchValue_Begin
                        + sValue
                        + Sql.Member_Search_SearchValue_End;
                }
                else if (searchField.Equals("Name"))
                {
                    // Name searches use the Like fragment; MemberNo and other fields use their own
                    // select fragments.
                    sSql = Sql.Member_Search_Select_Member_By_ST_SearchStr_Like
                        + ClientDBDoc.ClientName
                        + Sql.Member_Search_Select_Member_By_ST_SearchStr_And_1equal2_Where
                        + searchField
                        + Sql.Member_Search_SearchValue_Begin
                        + sValue
                        + Sql.Member_Search_SearchValue_End;
                }
                else
                {
                    sSql = Sql.Member_Search_Select_Member_By_ST_SearchStr_Field
                        + ClientDBDoc.ClientName
                        + Sql.Member_Search_Select_Member_By_ST_SearchStr_And_1equal2_Where
                        + searchField
                        + Sql.Member_Search_SearchValue_Begin
                        + sValue
                        + Sql.Member_Search_SearchValue_End;
                }

                OpenDB();
                InitSqlCommand();
                Command.CommandText = sSql;
                // Positional OleDb binding means Deleted must be added before ClientName to match
                // the placeholder order in the built text.
                Command.Parameters.AddWithValue(Sql.Member.Deleted, deleted);
                Command.Parameters.AddWithValue(Sql.Member.ClientName, ClientDBDoc.ClientName);
                DS = ExecuteDataSet();
            }
            catch (System.Exception ex)
            {
                throw ex;
            }
            finally
            {
                CloseDB();
            }

            return DS;
        }
    }
}
