using System;

namespace zalvaNex.Member.Biz
{
    /// <summary>
    /// Writes integer values into SQL text in place of its "?" marks, in order.
    /// </summary>
    public static class SqlFormatter
    {
        public static string GetDataCommand(string sql, params int[] values)
        {
            string result = sql;
            foreach (int value in values)
            {
                int at = result.IndexOf('?');
                if (at < 0) break;
                result = result.Substring(0, at) + value.ToString() + result.Substring(at + 1);
            }
            return result;
        }
    }
}
