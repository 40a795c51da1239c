/*
 * Tests the page's zip and unzip buttons end to end over HTTP by posting a freshly named folder
 * and reading back what the site wrote there. Post copies the hidden state fields from a fresh GET
 * so the page accepts the postback. Each test then posts a rooted path outside the site's File
 * folder, which must neither report success nor create that folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Text.RegularExpressions;
using Xunit;

// Drives Default.aspx, served by tests/run, as a browser does: GET the page, then POST the form with the pressed button.
public class PageTests
{
    /// <summary>
    /// The path goes four parent steps up from the test binaries' folder to src/ and ends in a
    /// slash, so later file names are appended directly.
    /// </summary>
    static readonly string Site = Path.GetFullPath("../../../../src/", AppContext.BaseDirectory);
    /// <summary>
    /// These are the expected bytes; every archived or extracted copy of the image is compared with
    /// them.
    /// </summary>
    static readonly byte[] Jpg = File.ReadAllBytes(Site + "File/258bdb0ba6f2ef23b1351d37.jpg");
    /// <summary>
    /// The empty relative URI used in Post resolves to this page, so the GET and the POST hit the
    /// same address.
    /// </summary>
    static readonly HttpClient Http = new HttpClient { BaseAddress = new Uri("http://127.0.0.1:8080/Default.aspx") };

    static string Post(string button, Dictionary<string, string> fields)
    {
        string page = Http.GetStringAsync("").Result;
        foreach (string hidden in new[] { "__VIEWSTATE", "__EVENTVALIDATION" })
            fields[hidden] = Regex.Match(page, "id=\"" + hidden + "\" value=\"([^\"]*)\"").Groups[1].Value;
        // The button is posted by name with an empty value, which is what marks it as the one that
        // was pressed.
        fields[button] = "";
        return Http.PostAsync("", new FormUrlEncodedContent(fields)).Result.Content.ReadAsStringAsync().Result;
    }

    // A new folder as the user names it, relative to the site's File folder, where the page keeps it.
    static string NewFolder() => Path.Combine(Guid.NewGuid().ToString("N"), "new", "folder");

    [Fact]
    public void ZipWritesTheJpgIntoANewFolderAtTheChosenLevel()
    {
        var sizes = new List<long>();
        foreach (string level in new[] { "0", "9" })
        {
            string name = NewFolder(), folder = Site + "File/" + name;
            string html = Post("btnZip", new() { ["txtPaht"] = name, ["droplevel"] = level });
            Assert.Contains("alert('压缩成功')", html);
            string zip = Assert.Single(Directory.GetFiles(folder));
            // The archive must sit directly in the new folder and be named with exactly fourteen
            // digits and .zip.
            Assert.Matches(@"/\d{14}\.zip$", zip);
            using (ZipArchive archive = ZipFile.OpenRead(zip))
            {
                ZipArchiveEntry entry = Assert.Single(archive.Entries);
                Assert.Equal("258bdb0ba6f2ef23b1351d37.jpg", entry.FullName);
                var bytes = new MemoryStream();
                entry.Open().CopyTo(bytes);
                Assert.Equal(Jpg, bytes.ToArray());
            }
            sizes.Add(new FileInfo(zip).Length);
        }
        // Level 0 applies no compression and level 9 the most, so the same image must give a
        // strictly larger archive at level 0.
        Assert.True(sizes[0] > sizes[1], "level 0 should give the larger zip");

        // This path lies in the temp folder, outside the site, so the page must refuse it.
        string outside = Path.Combine(Path.GetTempPath(), NewFolder());
        Assert.DoesNotContain("alert('压缩成功')", Post("btnZip", new() { ["txtPaht"] = outside, ["droplevel"] = "0" }));
        Assert.False(Directory.Exists(outside));
    }

    [Fact]
    public void UnZipExtractsTheSiteZipIntoANewFolder()
    {
        string name = NewFolder(), folder = Site + "File/" + name;
        string html = Post("btnUnZip", new() { ["txtUnZip"] = name });
        Assert.Contains("alert('解压成功')", html);
        // The image from the site's zip must come out byte for byte at the top of the new folder.
        Assert.Equal(Jpg, File.ReadAllBytes(Path.Combine(folder, "258bdb0ba6f2ef23b1351d37.jpg")));

        string outside = Path.Combine(Path.GetTempPath(), NewFolder());
        Assert.DoesNotContain("alert('解压成功')", Post("btnUnZip", new() { ["txtUnZip"] = outside }));
        Assert.False(Directory.Exists(outside));
    }
}
