// Stand-in for the maker's SMS pages that the built program calls through 008 MessageInterface (the cash
// of QRMessageSend, the reserve cancel of MessageResult): the sender's SMS account, its cash and the send
// queue are those of db/40_messages.sql; the page logic is in db/15_vendor.sql (vendor_sms_*). The send
// pages serve only MessageSend.2/.3, which are left out of the build.
using System;
using System.Collections.Specialized;
using System.Web;

namespace Vendor
{
    public static class Sms
    {
        static string Reason(string code)
        {
            switch (code)
            {
                case "auth": return "用户认证失败";
                case "due": return "预约时间已过，无法撤消";
                default: return code;
            }
        }

        static object Call(string fn, string[] names, params object[] values)
        {
            return Db.ExecuteScalar(fn, names, values);
        }

        public static void Handle(HttpContext ctx, string page)
        {
            NameValueCollection f = ctx.Request.Form;
            NameValueCollection q = ctx.Request.QueryString;
            string answer;
            switch (page.ToLowerInvariant())
            {
                case "cash.asp":
                    {
                        object cash = Call("vendor_sms_cash", new[] { "p_clientname", "p_userid", "p_pswmd5" }, f["clientname"] ?? "", f["userid"] ?? "", f["pswmd5"] ?? "");
                        answer = Convert.ToString(cash == null ? 0 : cash, System.Globalization.CultureInfo.InvariantCulture);
                        break;
                    }
                case "cancelreserve.aspx":
                    {
                        int id;
                        int.TryParse(q["messageid"], out id);
                        string r = Convert.ToString(Call("vendor_sms_cancelreserve", new[] { "p_clientname", "p_userid", "p_pswmd5", "p_messageid" },
                            q["clientname"] ?? "", q["username"] ?? "", q["passwd"] ?? "", id));
                        answer = r == "" ? "OK" : r == "notfound" ? "notfound" : "##" + Reason(r);
                        break;
                    }
                default:
                    ctx.Response.StatusCode = 404;
                    return;
            }
            ctx.Response.ContentType = "text/plain; charset=utf-8";
            ctx.Response.Write(answer);
        }
    }
}
