namespace ZalvaNex
{
    /// <summary>
    /// Texts the main window's message and finance items show; each is the text its name reads.
    /// </summary>
    public static class cnst
    {
        public const string 문자전송 = "문자전송";
        public const string 담당자만 = "담당자만 사용할 수 있습니다.";
        public const string 의사항목권한 = "권한이 없습니다: ";
        public const string 재정장표전표코드 = " (재정 전표)";
    }
}
