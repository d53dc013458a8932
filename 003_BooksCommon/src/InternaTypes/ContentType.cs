/*
 * Kinds of book content; the first four have Description labels, while RECALL has none.
 */
using System;
using System.ComponentModel;

namespace Books.Common.InternaTypes
{
    [Serializable]
    public enum ContentType
    {
        [Description("Rycina")]
        PICTURE,
        [Description("Film")]
        MOVIE,
        [Description("Tabela")]
        TABLE,
        [Description("Rozdział")]
        CHAPTER,
        RECALL
    }
}
