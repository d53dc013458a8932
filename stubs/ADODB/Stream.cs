// Stand-in for the Stream object of the COM library ADODB (which no registry serves), with only the
// members that 001_ArchiveData's CacheManager calls: the stream that a CDO message's GetStream gives
// holds the message's bytes, SaveToFile writes them to a file and Close releases them.
using System;
using System.IO;

namespace ADODB
{
    public enum SaveOptionsEnum
    {
        adSaveCreateOverWrite = 2
    }

    public class Stream
    {
        private byte[] _data;

        // Made by the stand-in of CDO's GetStream with the message it holds.
        public Stream(byte[] data)
        {
            _data = data;
        }

        public void SaveToFile(string FileName, SaveOptionsEnum Options)
        {
            if (_data == null)
                throw new InvalidOperationException("The stream is closed.");
            File.WriteAllBytes(FileName, _data);
        }

        public void Close()
        {
            _data = null;
        }
    }
}
