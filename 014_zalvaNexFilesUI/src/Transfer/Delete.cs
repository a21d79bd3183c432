using zalvaNex.Files.Transfer.FileTransferClient;

namespace zalvaNex.Files.Transfer
{
    /// <summary>Removes a stored file from the file server.</summary>
    public class Delete
    {
        public void DeleteFile(string serverFilePath)
        {
            new FileTransferServiceClient().DeleteFile(serverFilePath);
        }
    }
}
