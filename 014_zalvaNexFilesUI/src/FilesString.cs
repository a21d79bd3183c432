/*
 * MoveCopy compares its Action with Move to choose between moving and copying, and shows the
 * Action text as its title and button.
 */
namespace zalvaNex.Files.UI
{
    /// <summary>Texts of the file storage screens.</summary>
    public static class FilesString
    {
        public const string RowFolderLocked = "文件夹不能执行此操作，请选择文件";
        public const string CommitSure = "确定要删除选取的文件吗?";
        public const string Move = "移动";
        public const string Submit = "复制";
    }
}
