// Stand-in for the maker's web API /ChurchForWeb/api/Mgr/* (called by WebInterface): the client and
// user register kept in the tables vendor_client and vendor_client_user (db/15_vendor.sql).
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Web;
using System.Web.Script.Serialization;

namespace Vendor
{
    /// <summary>
    /// Handle answers countbyclientname and countbyuserid with a row count, and answers collectdata
    /// through Fields and Collect. Fields drops an odd last item and keeps the last value of a
    /// repeated name. Collect keeps all pairs as JSON in the data column. IC0010 refuses with the
    /// sum of both counts, updates of an unknown name change no rows yet still answer 0, and an
    /// unknown query_id answers -1.
    /// </summary>
    public static class WebApi
    {
        public static void Handle(HttpContext ctx, string action)
        {
            string body = new StreamReader(ctx.Request.InputStream, Encoding.UTF8).ReadToEnd();
            // The body is the base64 of the UTF-8 text.
            string text = Encoding.UTF8.GetString(Convert.FromBase64String(body.Trim()));
            string answer;
            switch (action.ToLowerInvariant())
            {
                case "countbyclientname":
                    answer = Count("select count(*) from vendor_client where client_name = ?", text);
                    break;
                case "countbyuserid":
                    answer = Count("select count(*) from vendor_client_user where user_id = ?", text);
                    break;
                case "collectdata":
                    answer = Collect(Fields(text));
                    break;
                default:
                    ctx.Response.StatusCode = 404;
                    return;
            }
            ctx.Response.ContentType = "text/plain";
            ctx.Response.Write(answer);
        }

        static string Count(string sql, string value)
        {
            return Convert.ToString(Db.ExecuteScalar(sql, new string[] { "p1" }, new object[] { value }));
        }

        // The text is base64url of the UTF-16 JSON array name, value, name, value, ...
        static Dictionary<string, string> Fields(string text)
        {
            string b64 = text.Replace('-', '+').Replace('_', '/');
            b64 = b64.PadRight(b64.Length + (4 - b64.Length % 4) % 4, '=');
            string json = Encoding.Unicode.GetString(Convert.FromBase64String(b64));
            object[] list = (object[])new JavaScriptSerializer().DeserializeObject(json);
            Dictionary<string, string> f = new Dictionary<string, string>();
            for (int i = 0; i + 1 < list.Length; i += 2)
                f[Convert.ToString(list[i])] = Convert.ToString(list[i + 1]);
            return f;
        }

        static string Get(Dictionary<string, string> f, string name)
        {
            string v;
            return f.TryGetValue(name, out v) ? v : "";
        }

        // Answers "0" when done; a positive count when the client or user already exists.
        static string Collect(Dictionary<string, string> f)
        {
            string json = new JavaScriptSerializer().Serialize(f);
            string client = Get(f, "client_name"), user = Get(f, "user_id");
            switch (Get(f, "query_id"))
            {
                case "IC0010": // new client with its first user
                    int n = Convert.ToInt32(Count("select count(*) from vendor_client where client_name = ?", client))
                          + Convert.ToInt32(Count("select count(*) from vendor_client_user where user_id = ?", user));
                    if (n > 0) return n.ToString();
                    Db.ExecuteNonQuery("insert into vendor_client (client_name, data, createdt) values (?, ?, now())",
                        new string[] { "p1", "p2" }, new object[] { client, json });
                    Db.ExecuteNonQuery("insert into vendor_client_user (user_id, client_name, data, createdt) values (?, ?, ?, now())",
                        new string[] { "p1", "p2", "p3" }, new object[] { user, client, json });
                    return "0";
                case "IC0011": // client changed
                    Db.ExecuteNonQuery("update vendor_client set data = ?, updatedt = now() where client_name = ?",
                        new string[] { "p1", "p2" }, new object[] { json, client });
                    return "0";
                case "IC0012": // new user
                    string c = Count("select count(*) from vendor_client_user where user_id = ?", user);
                    if (Convert.ToInt32(c) > 0) return c;
                    Db.ExecuteNonQuery("insert into vendor_client_user (user_id, client_name, data, createdt) values (?, ?, ?, now())",
                        new string[] { "p1", "p2", "p3" }, new object[] { user, client, json });
                    return "0";
                case "IC0013": // user changed
                    Db.ExecuteNonQuery("update vendor_client_user set data = ?, updatedt = now() where user_id = ?",
                        new string[] { "p1", "p2" }, new object[] { json, user });
                    return "0";
                default:
                    return "-1";
            }
        }
    }
}
