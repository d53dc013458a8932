/*
 * Small helpers over Ionic.Zip archives: find an entry by exact file name, then extract it into
 * memory as a rewound stream or as a byte array.
 */
using System;
using System.Linq;
using Ionic.Zip;
using System.IO;

namespace GabinetDAO.DataManagers.ImportExport.Extensions
{
    public static class ZipExtensions
    {
        /// <summary>
        /// Scanning never stops early, so with repeated names the last match is returned, and null
        /// when none match.
        /// </summary>
        public static ZipEntry getEntry(this ZipFile za, string path)
        {
            ZipEntry entry = null;
            foreach (ZipEntry entryz in za.Entries)
            {
                if (entryz.FileName.Equals(path))
                {
                    entry = entryz;
                }
            }
            return entry;
        }

        /// <summary>
        /// The caller owns the returned MemoryStream, rewound to its start.
        /// </summary>
        public static Stream getStream(this ZipEntry ze)
        {
            MemoryStream ms = new MemoryStream();
            ze.Extract(ms);
            ms.Seek(0, SeekOrigin.Begin);
            return ms;
        }

        public static byte[] getBytes(this ZipEntry ze)
        {
            byte[] ba = null;
            using (MemoryStream ms = new MemoryStream())
            {
                ze.Extract(ms);
                ms.Seek(0, SeekOrigin.Begin);
                ba = ms.ToArray();
                ms.Close();
            }
            return ba;
        }
    }
}
