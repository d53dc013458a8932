/*
 * Computes the standard CRC-32 checksum with the reflected polynomial 0xEDB88320, using a
 * 256-entry lookup table built once per process. CRC32 keeps a running value that any mix of
 * update calls extends, so data can be fed in pieces. CRCFileStream wraps a FileStream and feeds
 * every buffer it returns from Read into its own CRC32, so the checksum covers exactly the bytes
 * read so far.
 */
using System.IO;

namespace CommonModule
{
    public class CRC32
    {
        /// <summary>
        /// Built in the static initializer and shared read-only by all instances.
        /// </summary>
        static uint[] crc_table = make_CrcTable();

        public static long GetCrc(string path)
        {
            CRC32 crc = new CRC32();

            crc.update(File.ReadAllBytes(path));

            return crc.getValue();
        }

        /// <summary>
        /// Entry n is the CRC remainder of byte n after eight shift-and-xor steps: shift right, and
        /// xor in the polynomial whenever the bit shifted out was 1.
        /// </summary>
        static uint[] make_CrcTable()
        {
            uint[] crcTable = new uint[256];
            
            for (uint n = 0; n < 256; n ++)
            {
                uint c = n;
                int k = 8;
                
                while ((--k) >= 0)
                {
                    if ((c & 1) != 0)
                    {
                        c = 0xedb88320 ^ (c >> 1);
                    }
                    else
                    {
                        c = c >> 1;
                    }
                }

                crcTable[n] = c;
            }

            return crcTable;
        }

        /// <summary>
        /// Holds the finished, post-inverted checksum. Each update inverts it, processes the bytes,
        /// and inverts back, so calls chain correctly. Zero means no data yet.
        /// </summary>
        private uint crc;

        /// <summary>
        /// Masking to 32 bits and widening to long keeps the result non-negative.
        /// </summary>
        public long getValue()
        {
            return crc & 0xffffffff;
        }

        public void reset()
        {
            crc = 0;
        }

        /// <summary>
        /// Only the low 8 bits of bval take part, because of the &amp; 0xff mask.
        /// </summary>
        public void update(int bval)
        {
            uint c = ~crc;

            c = crc_table[(c ^ bval) & 0xff] ^ (c >> 8);

            crc = ~c;
        }

        /// <summary>
        /// Reads buf from off for len bytes, one table lookup per byte. With len 0 the value is
        /// left unchanged.
        /// </summary>
        public void update(byte[] buf, int off, int len)
        {
            uint c = ~crc;

            while ((--len) >= 0)
            {
                c = crc_table[(c ^ buf[off++]) & 0xff] ^ (c >> 8);
            }

            crc = ~c;
        }

        public void update(byte[] buf)
        {
            update(buf, 0, buf.Length);
        }
    }

    public class CRCFileStream : FileStream
    {
        private CRC32 _crcSum;

        public CRCFileStream(string filePath, FileMode fileMode, FileAccess fileAccess, FileShare fileShare) :
            base(filePath, fileMode, fileAccess, fileShare)
        {
            _crcSum = new CRC32();
        }

        public CRCFileStream(string filePath, FileMode fileMode) :
            base(filePath, fileMode)
        {
            _crcSum = new CRC32();
        }

        /// <summary>
        /// Only the count that was actually read is checksummed. At end of stream that count is 0,
        /// so nothing is added.
        /// </summary>
        public override int Read(byte[] array, int offset, int count)
        {
            count = base.Read(array, offset, count);
            _crcSum.update(array, offset, count);
            return count;
        }

        public long GetCRCValue()
        {
            return _crcSum.getValue();
        }

        public void ResetCRC()
        {
            _crcSum.reset();
        }
    }
}
