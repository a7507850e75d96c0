namespace Tao.Sdk
{
    /// <summary>
    /// One file for tResourceDownloader: where it comes from and where it goes.
    /// </summary>
    public class DownloadFile
    {
        public string url;
        public string md5;
        public int version;
        public string folder;
        public long size;
        public bool unzip;
        public string filename;

        public DownloadFile(string url, string md5, int version, string folder, long size, bool unzip, string filename)
        {
            this.url = url;
            this.md5 = md5;
            this.version = version;
            this.folder = folder;
            this.size = size;
            this.unzip = unzip;
            this.filename = filename;
        }
    }
}
