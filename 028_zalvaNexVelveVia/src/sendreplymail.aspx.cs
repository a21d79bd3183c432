/*
 * Handles a reply-mail request. It reads the same parameters as the plain mail page, passes them
 * to SendMail.MailReplyMoyang with the sender given as both first arguments, and writes the
 * returned string back.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Net.Mail;

namespace zalvaNex.VelveVia
{
    public partial class sendreplymail : System.Web.UI.Page
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1;
        public string test = "";
        protected void Page_Load(object sender, EventArgs e)
        {
            string title = Request.Params["title"];
            string from = Request.Params["from"];
            string to = Request.Params["to"];
            string stc = Request.Params["content"];
            string attachname = Request.Params["attachname"];
            // Convert.ToInt32 gives 0 for an absent parameter but throws on non-numeric text.
            int visitid = Convert.ToInt32(Request.Params["visitid"]);
            int memberid = Convert.ToInt32(Request.Params["memberid"]);

            // The content value goes only into test and never reaches the mailer.
            this.test = stc;

            SendMail mail = new SendMail();
            string result = mail.MailReplyMoyang(from, from, to, title, attachname, visitid, memberid);

            Response.Write(result);
        }
    }
}
