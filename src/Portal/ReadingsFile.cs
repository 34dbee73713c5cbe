/*
 * Records the name of a zip entry and the number of lines split from it, as set by
 * ProcessZipAttachment.
 */
namespace PCComm.Portal
{
    public class ReadingsFile
    {
        public ReadingsFile(string fileName, long readingsCount)
        {
            FileName = fileName;
            ReadingsCount = readingsCount;

        }
        public string FileName { get; set; }

        public long ReadingsCount { get; set; }
    }
}
