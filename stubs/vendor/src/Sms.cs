// Stand-in for the maker's SMS pages (called by 008 MessageInterface): the sender's SMS account, its
// cash and the send queue are those of db/40_messages.sql; the page logic is in db/15_vendor.sql (vendor_sms_*).
using System;
using System.Collections.Specialized;
using System.Web;

namespace Vendor
{
    public static class Sms
    {
        const string Error = "系统错误";

        static string Reason(string code)
        {
            switch (code)
            {
                case "auth": return "用户认证失败";
                case "cash": return "余额不足";
                case "msg": return "短信内容为空";
                case "batch": return "没有待发送的短信";
                case "recipients": return "没有收件人";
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
                case "sendsms_key.aspx":
                case "sendlms_key.aspx":
                    {
                        bool reserve = string.Equals(f["reserve"], "True", StringComparison.OrdinalIgnoreCase);
                        DateTime at = DateTime.Now;
                        if (reserve)
                            at = new DateTime(Convert.ToInt32(f["pubyear"]), Convert.ToInt32(f["pubmonth"]), Convert.ToInt32(f["pubday"]),
                                Convert.ToInt32(f["pubhour"]), Convert.ToInt32(f["pubminute"]), 0);
                        string r = Convert.ToString(Call("vendor_sms_key",
                            new[] { "p_kind", "p_clientname", "p_userid", "p_pswmd5", "p_msg", "p_count", "p_returnphone", "p_reserve", "p_reservetime" },
                            page.ToLowerInvariant().StartsWith("sendlms") ? "LMS" : "SMS", f["clientname"] ?? "", f["userid"] ?? "", f["pswmd5"] ?? "",
                            f["msg"] ?? "", Convert.ToInt32(f["my_serialnum"] ?? "0"), f["phonenumber"] ?? "", reserve, at));
                        answer = r == "" ? "" : Error + Reason(r);
                        break;
                    }
                case "sendsms.aspx":
                case "sendlms.aspx":
                    {
                        string r = Convert.ToString(Call("vendor_sms_send", new[] { "p_clientname", "p_userid", "p_pswmd5", "p_recipients" },
                            f["clientname"] ?? "", f["userid"] ?? "", f["pswmd5"] ?? "", f["msg"] ?? ""));
                        answer = r == "" ? "succ-01" : Error + Reason(r);
                        break;
                    }
                case "sendsms_check.aspx":
                case "sendlms_check.aspx":
                    {
                        object cash = Call("vendor_sms_cash", new[] { "p_clientname", "p_userid", "p_pswmd5" }, f["client"] ?? "", f["sid"] ?? "", f["passwd"] ?? "");
                        if (cash == null) answer = "NG2\n" + Reason("auth");
                        else if (Convert.ToDouble(cash) < 1) answer = "NG2\n" + Reason("cash");
                        else answer = "OK";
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
