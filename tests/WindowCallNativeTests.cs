/*
 * Checks the replies ExcuNativeInterface makes up on WindowsEditor: some come at once, some after
 * a timer and some never. Answer records the time from its creation to the callback and signals
 * the waiting test. The photo test serves a download through a local HTTP proxy and checks that
 * the file lands where the command says.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using UnityEngine;
using Xunit;

public class WindowCallNativeTests
{
    class Answer
    {
        public ManualResetEventSlim Done = new ManualResetEventSlim();
        public Dictionary<string, string> Reply;
        public TimeSpan After;
        /// <summary>
        /// The watch starts when the Answer is made, just before its command is sent, so After
        /// measures the delay of the reply.
        /// </summary>
        Stopwatch watch = Stopwatch.StartNew();

        public void On(Dictionary<string, string> reply)
        {
            After = watch.Elapsed;
            Reply = reply;
            Done.Set();
        }
    }

    [Fact]
    public void LoginAnswersAfterTheTimer()
    {
        Application.platform = RuntimePlatform.WindowsEditor;
        Answer answer = new Answer();
        ExcuNativeInterface.ExcuNative(SdkLoginCmd.login(), answer.On);
        Assert.True(answer.Done.Wait(TimeSpan.FromSeconds(10)));
        // The reply is expected no sooner than 2.9 seconds, so it comes from a delayed timer and
        // not from the call itself.
        Assert.InRange(answer.After.TotalSeconds, 2.9, 6);
        Assert.Equal("0", answer.Reply["res"]);
        Assert.Equal("11", answer.Reply["result"]);
        Assert.False(string.IsNullOrEmpty(answer.Reply["username"]));
    }

    [Fact]
    public void BindAnswersAtOnceRechargeAfterTimerUnknownNever()
    {
        Application.platform = RuntimePlatform.WindowsEditor;
        Answer bind = new Answer();
        Answer recharge = new Answer();
        Answer unknown = new Answer();
        ExcuNativeInterface.ExcuNative(OSOperateCmd.BindPhoneNumber(), bind.On);
        // This is checked right after ExcuNative returns, so the bind reply is made during the
        // call.
        Assert.True(bind.Done.IsSet);
        Assert.Equal("0", bind.Reply["res"]);

        ExcuNativeInterface.ExcuNative(SdkLoginCmd.recharge(), recharge.On);
        ExcuNativeInterface.ExcuNative(OSOperateCmd.ReStartApp(), unknown.On);
        Assert.False(recharge.Done.IsSet);
        Assert.True(recharge.Done.Wait(TimeSpan.FromSeconds(10)));
        Assert.Equal("1", recharge.Reply["res"]);
        // ReStartApp has not answered by the time the recharge reply arrived.
        Assert.False(unknown.Done.IsSet);
    }

    [Fact]
    public void PickPhotoDownloadsThroughTheProxyIntoTheCommandsFile()
    {
        Application.platform = RuntimePlatform.WindowsEditor;
        Application.persistentDataPath = Path.Combine(Path.GetTempPath(), "photos-" + Guid.NewGuid());
        byte[] image = Encoding.ASCII.GetBytes("JPEG bytes from the local server");
        // Port 0 lets the system pick a free port, which is read back from LocalEndpoint to build
        // the proxy address.
        TcpListener proxy = new TcpListener(IPAddress.Loopback, 0);
        proxy.Start();
        string requested = null;
        Thread server = new Thread(() =>
        {
            using (TcpClient client = proxy.AcceptTcpClient())
            using (NetworkStream stream = client.GetStream())
            {
                StreamReader reader = new StreamReader(stream, Encoding.ASCII);
                requested = reader.ReadLine();
                // The headers are skipped up to the blank line that ends them, and then the fixed
                // response is written.
                while (reader.ReadLine() != "")
                {
                }
                byte[] head = Encoding.ASCII.GetBytes("HTTP/1.1 200 OK\r\nContent-Length: " + image.Length + "\r\nConnection: close\r\n\r\n");
                stream.Write(head, 0, head.Length);
                stream.Write(image, 0, image.Length);
            }
        });
        server.Start();
        IWebProxy before = HttpClient.DefaultProxy;
        // With the default proxy pointed here, HttpClient sends the request to this listener with
        // the full URL in its request line, which the assert on requested relies on.
        HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + ((IPEndPoint)proxy.LocalEndpoint).Port);
        try
        {
            string cmd = PhotoOperateCmd.getPickPhotoRandomSizeCmd(1, 4, 3);
            Answer answer = new Answer();
            ExcuNativeInterface.ExcuNative(cmd, answer.On);
            Assert.True(answer.Done.Wait(TimeSpan.FromSeconds(20)));
            server.Join();

            var sent = Activity.ToDictionary(cmd);
            Assert.StartsWith("GET http://images.example/photos/", requested);
            Assert.Equal(image, File.ReadAllBytes(Path.Combine(sent["filefloder"], sent["filename"])));
            Assert.Equal(sent, answer.Reply);
        }
        finally
        {
            // The default proxy is process-wide, so it is restored even when the test fails.
            HttpClient.DefaultProxy = before;
            proxy.Stop();
        }
    }
}
