/*
 * Declares an internal Report class deriving from Base that adds no members.
 */
using System.Data.OleDb;
using System.Data.SqlClient;
using zalvaNex.Common.Biz;

namespace zalvaNex.Finance.Biz
{
    class Report : zalvaNex.Common.Biz.Base
    {
        

        #region member function

        

        #endregion
    }
}
