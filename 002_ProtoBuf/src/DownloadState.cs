public enum DownloadState
{
    None,
    Checking,
    CheckToUpdate,
    CheckOver,
    CheckFailure,
    Updating,
    UpdateSuccess,
    UpdateFailure
}
