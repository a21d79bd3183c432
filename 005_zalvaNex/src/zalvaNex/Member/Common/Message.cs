namespace zalvaNex.Member.Common
{
    /// <summary>Texts of the member record window's address and layout messages.</summary>
    public static class Message
    {
        public static string BtnZipView = "우편번호";
        public static string lblZipCode = "우편번호";
        public static string ToolTipZipCode = "동 이름을 입력하고 Enter를 누르세요.";
        public static string AddrZipNotFind = "우편번호를 입력하세요.";
        public static string WindowLayoutRestore = "레이아웃이 초기화되었습니다.";
    }
}
