using System;
using System.Linq;
using System.Runtime.InteropServices;
using PluginBase;

namespace Books.Common
{
    //Result of search - structure used from library getcontent
    [StructLayout(LayoutKind.Sequential)] 
    public unsafe struct BookSearchResult
    {

        public sbyte* UrlPtr; //url
        public sbyte* TitlePtr; //title
        public double Score; //score
    }

    // Data returned from librar getcontent and gettables

    [StructLayout(LayoutKind.Sequential)] 
	public   unsafe struct ChapterInfo
	{
        public Int32 ID;
        public sbyte*  DescriptionPtr;
        public sbyte* ChapterNamePtr;
    
	}

    // Data returned from librar getmultimedia

    [StructLayout(LayoutKind.Sequential)] 
    public unsafe struct MultimediaInfo
    {
        public Int32 Type;
        public sbyte* LinkPtr;
        public sbyte* DescriptionPtr;
    }

    /// <summary>
    /// Integer values are fixed because they are exchanged with native code as numbers.
    /// </summary>
    enum RebiuldCallbackAnswer
    {
        UA_CANCEL = -1,
        UA_NO = 0,
        UA_YES = 1
        
    };

    // Rebiuld process enum
    enum RebuildReason
    {
        UR_UNKNOWN = -1,
        UR_IDLE = 0,
        UR_CHAPTER = 1,
        UR_TABLES = 2,
        UR_IMAGES = 3,
        UR_FILMS = 4,
        /// <summary>
        /// The gap above the reason codes keeps the end and error markers apart from reason values.
        /// </summary>
        UR_END = 1000,
        UR_ERROR = 65535
        

    };
}
