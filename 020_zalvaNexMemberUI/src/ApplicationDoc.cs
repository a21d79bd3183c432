namespace zalvaNex.Member.UI
{
    /// <summary>Messages the member screens show.</summary>
    public static class ApplicationDoc
    {
        public static string NoSelectToEdit = "수정할 항목을 선택하세요.";
    }
}
