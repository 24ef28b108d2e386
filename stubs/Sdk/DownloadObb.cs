// Stand-in for the Android expansion-file (OBB) downloader: there is no expansion file to fetch here.
public static class DownloadObb
{
    // False: no expansion download is under way, so the caller goes on to its update scene.
    public static bool CheckDownload()
    {
        return false;
    }
}
