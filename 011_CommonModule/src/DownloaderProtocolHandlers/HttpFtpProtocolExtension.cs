namespace CommonModule.DownloaderProtocolHandlers
{
    /// <summary>
    /// The downloader's HTTP/FTP protocol extension. The program makes one at start (LorveZo
    /// Program.Main) and keeps it; no downloader in these parts asks it for anything.
    /// </summary>
    public class HttpFtpProtocolExtension
    {
    }
}
