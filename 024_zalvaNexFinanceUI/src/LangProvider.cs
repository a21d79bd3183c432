using zalvaNex.Common.Biz;

namespace zalvaNex.Finance.UI
{
    /// <summary>
    /// The finance screens' labels by key (SlipInput's amount list): the finance label of LangDoc,
    /// which is the key itself unless the church set its own.
    /// </summary>
    public class LangProvider
    {
        private static readonly LangProvider instance = new LangProvider();

        public static LangProvider Instance
        {
            get { return instance; }
        }

        public string this[string key]
        {
            get { return LangDoc.GetLabelFinance(key); }
        }
    }
}
