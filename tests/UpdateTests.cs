/*
 * Tests BitmapInfo.Update against a local HttpListener that serves one fixed JSON manifest at the
 * UPDATE_URL address, then reruns BitmapInfo's static initializer with an unreachable port and
 * expects Update to be null.
 */
using System;
using System.Net;
using System.Text;
using System.Threading.Tasks;
using Anime_Scraping_BY_syveRia;
using Xunit;

public class UpdateTests
{
    public UpdateTests()
    {
        var listener = new HttpListener();
        listener.Prefixes.Add("http://127.0.0.1:8765/");
        listener.Start();
        // GetContext runs once, so only the first request gets the manifest.
        Task.Run(() => listener.GetContext().Response.Close(Encoding.UTF8.GetBytes("{\"version\":1.5,\"downloadLink\":\"http://a/setup.exe\",\"ChangeLog\":\"fixes\",\"Message\":\"hi\"}"), true));
        Environment.SetEnvironmentVariable("UPDATE_URL", "http://127.0.0.1:8765/version.json");
    }

    [Fact]
    public void ReadsManifestFromUpdateServer()
    {
        var update = BitmapInfo.Update;
        Assert.Equal(1.5m, update.version);
        Assert.Equal("http://a/setup.exe", update.downloadLink);
        Assert.Equal("fixes", update.ChangeLog);
        Assert.Equal("hi", update.Message);
        Assert.True(update.isClose);
        Environment.SetEnvironmentVariable("UPDATE_URL", "http://127.0.0.1:1/version.json");
        // Reruns the static initializer while UPDATE_URL points at the unreachable port.
        typeof(BitmapInfo).TypeInitializer.Invoke(null, null);
        Assert.Null(BitmapInfo.Update);
    }
}
