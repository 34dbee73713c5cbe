// Stand-in for the outside ZipStorer library (no package registry serves it): only the members
// PortalReader calls, handing on to System.IO.Compression.ZipArchive.
using System.Collections.Generic;
using System.IO;

namespace System.IO.Compression
{
    public class ZipStorer
    {
        public class ZipFileEntry
        {
            public string FilenameInZip;
            public long FileSize;
        }

        private ZipArchive archive;

        public static ZipStorer Open(string filename, FileAccess access)
        {
            var stream = new FileStream(filename, FileMode.Open, access == FileAccess.Read ? FileAccess.Read : FileAccess.ReadWrite);
            try
            {
                return new ZipStorer { archive = new ZipArchive(stream, access == FileAccess.Read ? ZipArchiveMode.Read : ZipArchiveMode.Update) };
            }
            catch
            {
                stream.Dispose();
                throw;
            }
        }

        public List<ZipFileEntry> ReadCentralDir()
        {
            var result = new List<ZipFileEntry>();
            foreach (var e in archive.Entries)
                result.Add(new ZipFileEntry { FilenameInZip = e.FullName, FileSize = e.Length });
            return result;
        }

        public bool ExtractFile(ZipFileEntry entry, Stream stream)
        {
            var e = archive.GetEntry(entry.FilenameInZip);
            if (e == null) return false;
            using (var s = e.Open())
                s.CopyTo(stream);
            return true;
        }

        public void Close()
        {
            archive.Dispose();
        }
    }
}
