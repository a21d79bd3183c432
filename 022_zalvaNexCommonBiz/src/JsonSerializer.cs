using System.Web.Script.Serialization;

namespace zalvaNex.Common.Biz
{
    /// <summary>
    /// Writes an object as JSON text (WebInterface sends its name/value string arrays this way).
    /// </summary>
    public static class JsonSerializer
    {
        public static string Object_ToJsonString(object obj)
        {
            return new JavaScriptSerializer().Serialize(obj);
        }
    }
}
