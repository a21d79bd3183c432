using System;
using System.Data;
using zalvaNex.Common.Biz;

namespace zalvaNex.Manager
{
    // The loading the notice board calls (not in the sources).
    public partial class Notice
    {
        /// <summary>
        /// Lists the church's notices and shows the one with this ID (0: the first one).
        /// </summary>
        public void LoadData(int clientNoticeId)
        {
            dsNotice = lastDoc.FindByClientName(ClientDBDoc.ClientName);
            gcNotice.DataSource = dsNotice.Tables[0];
            DataTable dt = dsNotice.Tables[0];
            for (int i = 0; i < dt.Rows.Count; i++)
            {
                if (clientNoticeId != 0 && Convert.ToInt32(dt.Rows[i]["ClientNoticeID"]) != clientNoticeId) continue;
                gvNotice.FocusedRowHandle = gvNotice.GetRowHandle(i);
                lastDoc.Row2Doc(dt.Rows[i]);
                Doc2Form(lastDoc);
                break;
            }
        }
    }
}
