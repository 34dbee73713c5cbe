/*
 * Exercises the portal download, the spreadsheet export, the update check and the checksum
 * extension against a throwaway HTTP server on the loopback address and temporary folders. Serve
 * hands each test a URL and a task: the test calls the code under test with that URL, then reads
 * the task's result to see the request that arrived. Each server answers one request and then
 * stops, so every call that needs a reply gets its own Serve.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using NPOI.XSSF.UserModel;
using PCComm.Common;
using PCComm.Common.Extensions;
using PCComm.Portal;
using PCComm.Service;
using Xunit;

namespace PCComm.Tests
{
    public class PortalTests
    {
        /// <summary>
        /// Each call makes a new folder named with a 32-hex-digit GUID, so tests never share files;
        /// the folders are left in place.
        /// </summary>
        static string TempDir()
        {
            var d = Path.Combine(Path.GetTempPath(), "pcomm-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            return d;
        }

        // Serves one request on 127.0.0.1 and returns (url, task giving the request path, headers and body).
        static (string url, Task<(string path, WebHeaderCollection headers, string body)> req) Serve(byte[] reply, string contentType)
        {
            // Binding to port 0 lets the OS pick a free port; the listener is stopped at once so
            // HttpListener can take that port number.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            var http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/");
            http.Start();
            var t = Task.Run(() =>
            {
                // GetContext blocks this pool thread until the code under test sends its request;
                // reading req.Result in the test waits on this task.
                var ctx = http.GetContext();
                var body = new StreamReader(ctx.Request.InputStream).ReadToEnd();
                var h = new WebHeaderCollection();
                // Headers are copied into a fresh collection the test can read after the listener
                // has stopped.
                foreach (string k in ctx.Request.Headers) h[k] = ctx.Request.Headers[k];
                ctx.Response.ContentType = contentType;
                ctx.Response.ContentLength64 = reply.Length;
                ctx.Response.OutputStream.Write(reply, 0, reply.Length);
                ctx.Response.Close();
                http.Stop();
                return (ctx.Request.Url.AbsolutePath, h, body);
            });
            return ("http://127.0.0.1:" + port + "/", t);
        }

        [Fact]
        public void PortalReader_ReadsZipReplyIntoReadings()
        {
            var ms = new MemoryStream();
            // leaveOpen is true so disposing the archive writes the zip's central directory while
            // ms stays readable for ToArray.
            using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
            using (var w = new StreamWriter(zip.CreateEntry("HUB12345.txt").Open()))
                w.Write("HUB12345 readings\n2C 44 B4 09\n0102AABB");
            var (url, req) = Serve(ms.ToArray(), "application/zip");

            var res = PortalReader.GetReadings(DateTime.Today.AddDays(-1), new List<string> { "HUB12345" }, TempDir(), url + "api/readings", "tok");

            var r = req.Result;
            Assert.Equal("/api/readings", r.path);
            Assert.Equal("tok", r.headers["X-Authorization"]);
            Assert.Contains("\"Phrases\":[\"HUB12345\"]", r.body);
            var f = Assert.Single(res);
            Assert.Equal("HUB12345 readings", f.MessageSubject);
            // Spaces inside a hex line are dropped: "2C 44 B4 09" and "0102AABB" each become four
            // bytes, and the first line becomes the subject, not a reading.
            Assert.Equal(new[] { "2C44B409", "0102AABB" }, f.Readings.Select(b => BitConverter.ToString(b).Replace("-", "")));
            // ReadingsCount is 3 for this three-line entry, one more than the two decoded
            // readings.
            Assert.Equal(3, f.ReadingsFiles.Single().ReadingsCount);

            // A zip written on Windows (CRLF lines).
            ms = new MemoryStream();
            // Same entry with CRLF endings: the trailing \r must not reach the hex decoding, so
            // the readings come out identical.
            using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
            using (var w = new StreamWriter(zip.CreateEntry("HUB12345.txt").Open()))
                w.Write("HUB12345 readings\r\n2C 44 B4 09\r\n0102AABB");
            (url, req) = Serve(ms.ToArray(), "application/zip");
            res = PortalReader.GetReadings(DateTime.Today.AddDays(-1), new List<string> { "HUB12345" }, TempDir(), url + "api/readings", "tok");
            Assert.Equal(new[] { "2C44B409", "0102AABB" }, Assert.Single(res).Readings.Select(b => BitConverter.ToString(b).Replace("-", "")));
        }

        [Fact]
        public void PortalReader_ReplyThatIsNoZipIsAnError()
        {
            var (url, _) = Serve(Encoding.UTF8.GetBytes("{\"error\":\"unknown hub\"}"), "application/json");

            // A reply that cannot be opened as a zip must surface as InvalidDataException from
            // GetReadings rather than as an empty result.
            Assert.Throws<InvalidDataException>(() => PortalReader.GetReadings(DateTime.Today.AddDays(-1), new List<string> { "HUB12345" }, TempDir(), url + "api/readings", "tok"));
        }

        [Fact]
        public void XLS_FillsHydrolinkTemplateAndSaves()
        {
            var t = new System.Data.DataTable();
            // Nine text columns; the fill converts numeric text, so "7" and "12345678" read back
            // as numbers while the date stays text.
            for (int i = 0; i < 9; i++) t.Columns.Add("c" + i);
            t.Rows.Add("7", "1", "2024-01-31", "123", "kWh", "A", "B", "LT", "12345678");
            var file = Path.Combine(TempDir(), "out.xlsx");

            using (var s = typeof(XLS).Assembly.GetManifestResourceStream("PCComm.Resources.Szablon_HydrolinkOnline_Podzielniki.xlsx"))
                XLS.FillDraftAndSaveSheet(s, t, file);

            using (var f = File.OpenRead(file))
            {
                // Data starts at row index 2 of the first sheet, and columns are not copied one to
                // one: the eighth table column ("LT") lands in cell 11.
                var row = new XSSFWorkbook(f).GetSheetAt(0).GetRow(2);
                Assert.Equal(7, row.GetCell(0).NumericCellValue);
                Assert.Equal("2024-01-31", row.GetCell(1).StringCellValue);
                Assert.Equal(12345678, row.GetCell(8).NumericCellValue);
                Assert.Equal("LT", row.GetCell(11).StringCellValue);
            }
        }

        [Fact]
        public void UpdateService_DownloadsVersionFile()
        {
            var dir = TempDir();
            var (url, req) = Serve(Encoding.ASCII.GetBytes("\"0.0.1\"\r\n"), "text/plain");

            new UpdateService(dir, url, "Hydroclima2", false, s => s, new Version(2, 0)).Update();

            Assert.Equal("/Hydroclima2.ver", req.Result.path);
            // The version file is saved under the same name, its first line kept verbatim, quotes
            // included.
            Assert.Equal("\"0.0.1\"", File.ReadAllLines(Path.Combine(dir, "Hydroclima2.ver"))[0]);
        }

        [Fact]
        public void Crc16X25_CheckValue()
        {
            // "123456789" is the usual CRC check string; the CRC-16/X-25 check value 0x906E is
            // expected low byte first.
            Assert.Equal(new byte[] { 0x6E, 0x90 }, Encoding.ASCII.GetBytes("123456789").CRC_IBM_SDLC());
        }
    }
}
