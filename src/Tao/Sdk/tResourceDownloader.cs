using System;
using System.ComponentModel;
using System.IO;
using System.Net.Http;

namespace Tao.Sdk
{
    /// <summary>
    /// Downloads files over HTTP on a background thread, through the machine's proxy setting.
    /// </summary>
    public class tResourceDownloader
    {
        /// <summary>
        /// Saves each file into its folder and file name, creating the folder, then calls done once
        /// with the files. A failed download is logged and the others go on.
        /// </summary>
        public static void DowloadFiles(DownloadFile[] files, Action<object> done)
        {
            BackgroundWorker worker = new BackgroundWorker();
            worker.DoWork += (sender, e) =>
            {
                using (HttpClient client = new HttpClient())
                {
                    foreach (DownloadFile file in files)
                    {
                        try
                        {
                            byte[] bytes = client.GetByteArrayAsync(file.url).GetAwaiter().GetResult();
                            Directory.CreateDirectory(file.folder);
                            File.WriteAllBytes(Path.Combine(file.folder, file.filename), bytes);
                        }
                        catch (Exception ex)
                        {
                            Debugger.LogError("download " + file.url + ": " + ex.Message);
                        }
                    }
                }
            };
            worker.RunWorkerCompleted += (sender, e) => done(files);
            worker.RunWorkerAsync();
        }
    }
}
