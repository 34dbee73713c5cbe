/*
 * Fetches meter readings from a web portal as zip archives, caches each archive on disk, and
 * parses it into lists of byte arrays. The two public Get methods build a cache file name from the
 * date and identifiers. They reuse a cached file only if it was written within the last hour and
 * is not for today; otherwise they POST a JSON request and save the zip reply.
 * ProcessZipAttachment then splits every zip entry into lines, and HexToByte turns each reading
 * line into bytes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Runtime.Serialization.Json;
using System.Text;

namespace PCComm.Portal
{
    public static class PortalReader
    {
        /// <summary>
        /// The lansen flag picks the file name suffix only, while the request body is always a
        /// LansenReadingsRequest. The subject line is always skipped.
        /// </summary>
        public static List<ZipFileReadings> GetLansenFrcReadings(DateTime date, List<string> hubIds, string directory, string apiAddress, string xAuthorization, bool lansen)
        {
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            var now = DateTime.Now;
            var dT = date.ToString("yyyy-MM-dd");
            var hbids = string.Join("_", hubIds);

            // For hub IDs "A" and "B" with lansen true, the name is the yyyy-MM-dd date followed
            // by "_A_B_lansen.zip".
            var fN = dT + "_" + hbids + (lansen ? "_lansen" : "_frc") + ".zip";

            // The search pattern holds no wildcards, so this finds at most the exact file, and
            // only if it was last written within the past hour.
            var f = Directory.GetFiles(directory, fN)
                .FirstOrDefault(s => File.GetLastWriteTime(s) >= now.AddHours(-1));

            // A cached file is refetched when the requested date is the current local day, even if
            // it is fresh.
            if (f == null || now.Date == date.Date) // Invalidate data for today
            {
                f = Path.Combine(directory, fN);

                var request = CreateRequest(apiAddress);
                var req = new LansenReadingsRequest(dT, hubIds);
                var body = Serialize(req);

                var response = ReadFromPortal(request, body, xAuthorization);

                ByteArrayToFile(response, f);
            }

            // Passing true makes the zip file path the subject of every entry, so all lines are
            // parsed as hex readings.
            return ProcessZipAttachment(f, true);
        }

        /// <summary>
        /// Same cache-or-fetch flow as the Lansen/FRC variant, but the cache name uses the phrases,
        /// and each entry's first line is kept as its subject.
        /// </summary>
        public static List<ZipFileReadings> GetReadings(DateTime date, List<string> phrases, string directory, string apiAddress, string xAuthorization)
        {
            if (!Directory.Exists(directory))
            {
                Directory.CreateDirectory(directory);
            }

            var now = DateTime.Now;
            var dT = date.ToString("yyyy-MM-dd");
            var prs = string.Join("_", phrases);

            var fN = dT + "_" + prs + ".zip";

            var f = Directory.GetFiles(directory, fN)
                .FirstOrDefault(s => File.GetLastWriteTime(s) >= now.AddHours(-1));

            if (f == null || now.Date == date.Date) // Invalidate data for today
            {
                f = Path.Combine(directory, fN);

                var request = CreateRequest(apiAddress);
                var req = new ReadingsRequest(dT, phrases);

                var body = Serialize(req);

                var response = ReadFromPortal(request, body, xAuthorization);

                ByteArrayToFile(response, f);
            }

            return ProcessZipAttachment(f);
        }

        private static HttpWebRequest CreateRequest(string apiAddress)
        {
            var request = (HttpWebRequest)WebRequest.Create(apiAddress);
            // Timeout is in milliseconds, so this is 60 seconds.
            request.Timeout = 60000;
            return request;
        }

        /// <summary>
        /// Sends the JSON body as a POST with the authorization header. It returns the body bytes
        /// only for a 200 reply with content type application/zip; any other reply gives an empty
        /// array.
        /// </summary>
        private static byte[] ReadFromPortal(HttpWebRequest request, string body, string xAuthorization)
        {
            var readBytes = new byte[0];
            var bodyAsBytes = Encoding.UTF8.GetBytes(body);

            request.ContentType = "application/json";
            request.ContentLength = bodyAsBytes.Length;
            request.Method = "POST";
            request.Headers.Add("X-Authorization", xAuthorization);
            request.Headers.Add("X-Application-Id", "YOUR_APPLICATION_ID");


            var postDataStream = request.GetRequestStream();
            postDataStream.Write(bodyAsBytes, 0, bodyAsBytes.Length);
            postDataStream.Close();

            var response = (HttpWebResponse)request.GetResponse();

            // The content type must match exactly, so a value with extra parameters such as a
            // charset gives an empty result.
            if (response.StatusCode == HttpStatusCode.OK && response.ContentType == "application/zip")
            {
                var responseStream = response.GetResponseStream();
                using (BinaryReader ireader = new BinaryReader(responseStream))
                {
                    var ms = new MemoryStream();
                    ireader.BaseStream.CopyTo(ms);
                    readBytes = ms.ToArray();
                }
            }

            return readBytes;
        }

        /// <summary>
        /// DataContractJsonSerializer writes UTF-8 JSON into the stream, which is then read back as
        /// a string.
        /// </summary>
        private static string Serialize<T>(T msg)
        {
            var memoryStream = new MemoryStream();

            var jsonSerializer = new DataContractJsonSerializer(typeof(T));
            jsonSerializer.WriteObject(memoryStream, msg);
            // Rewinds the stream after writing; without it ReadToEnd would start at the end and
            // return an empty string.
            memoryStream.Position = 0;

            var sr = new StreamReader(memoryStream);
            var json = sr.ReadToEnd();

            return json;
        }

        private static void ByteArrayToFile(byte[] bytes, string fileName)
        {
            using (var fs = new FileStream(fileName, FileMode.Create, FileAccess.Write))
            {
                fs.Write(bytes, 0, bytes.Length);
            }
        }

        /// <summary>
        /// Each zip entry gives one ZipFileReadings with a single ReadingsFile naming that entry
        /// and its line count. Any failure closes the archive and is rethrown as
        /// InvalidDataException with the original as the inner exception.
        /// </summary>
        internal static List<ZipFileReadings> ProcessZipAttachment(string fileName, bool skipSubject = false)
        {
            var results = new List<ZipFileReadings>();
            ZipStorer zip = null;
            try
            {
                zip = ZipStorer.Open(fileName, FileAccess.Read);
                var dir = zip.ReadCentralDir();
                foreach (var entry in dir)
                {
                    var readings = new List<byte[]>();
                    var readingsFiles = new List<ReadingsFile>();
                    var msgSubject = "";

                    using (var memStream = new MemoryStream((int)entry.FileSize))
                    {
                        zip.ExtractFile(entry, memStream);
                        var content = memStream.ToArray();
                        var txt = Encoding.UTF8.GetString(content);

                        var lines = txt.Split('\n');
                        // When skipSubject is false, the first line of the entry is taken as the
                        // subject and every later line as a reading.
                        bool lineIsSubject = skipSubject;
                        readingsFiles.Add(new ReadingsFile(entry.FilenameInZip, lines.Count()));

                        if (skipSubject)
                        {
                            msgSubject = fileName;
                        }

                        // A trailing newline gives a final empty line, which HexToByte turns into
                        // a zero-length array.
                        foreach (var line in lines)
                        {
                            if (!lineIsSubject)
                            {
                                msgSubject = line;
                                lineIsSubject = true;
                            }
                            else
                            {
                                readings.Add(HexToByte(line));
                            }
                        }
                    }

                    results.Add(new ZipFileReadings
                    {
                        MessageSubject = msgSubject,
                        Readings = readings,
                        ReadingsFiles = readingsFiles
                    });
                }
                zip.Close();
            }
            catch (Exception ex)
            {
                zip?.Close();
                throw new InvalidDataException(ex.Message, ex);
            }
            return results;
        }

        /// <summary>
        /// Every two hex digits become one byte. For example, "0A FF\r" is cleaned to "0AFF" and
        /// gives { 0x0A, 0xFF }.
        /// </summary>
        public static byte[] HexToByte(string msg)
        {
            // Removes the spaces between byte pairs and the carriage return left over from
            // splitting CRLF text on '\n'.
            msg = msg.Replace(" ", "").Replace("\r", "");
            byte[] comBuffer = new byte[msg.Length / 2];
            for (int i = 0; i < msg.Length; i += 2)
                comBuffer[i / 2] = Convert.ToByte(msg.Substring(i, 2), 16);
            return comBuffer;
        }
    }
}
