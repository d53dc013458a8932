/*
 * Defines two shapes of the same classification data: serializer classes that mirror the
 * resource's recursive node elements, and typed classes that Icd10Service.Convert fills from them
 * by depth. The typed tree fixes five levels: chapters, three category levels and base codes. A
 * base code holds its description, its explicit child codes and two kinds of modifier, which
 * ParseCodes expands into full codes.
 */
using System.Collections.Generic;
using System.Xml.Serialization;

namespace EDM2Export.Dictionaries.Icd10
{
    #region Xml

    /// <summary>
    /// Root element. Convert treats its nodes as the top-level chapters.
    /// </summary>
    [XmlRoot("hcd")]
    public class Icd10XmlDocument
    {
        #region Properties

        [XmlArray("nodes")]
        [XmlArrayItem("node")]
        public List<Icd10XmlDocumentNode> Nodes { get; set; }

        #endregion // Properties
    }

    /// <summary>
    /// One recursive node type serves every level. Only its depth in the tree and its code
    /// attribute tell Convert what it represents, and an empty code means description text.
    /// </summary>
    public class Icd10XmlDocumentNode
    {
        #region Properties

        /// <summary>
        /// Raw code as written, which may carry asterisk or dagger markers that Convert turns into
        /// flags.
        /// </summary>
        [XmlAttribute("code")]
        public string Code { get; set; }

        [XmlElement("name")]
        public string Name { get; set; }

        [XmlArray("nodes")]
        [XmlArrayItem("node")]
        public List<Icd10XmlDocumentNode> Nodes { get; set; }

        #endregion // Properties
    }

    #endregion // Xml

    #region Oop

    public class Icd10List
    {
        #region Properties

        public Chapter[] Chapters { get; set; }

        #endregion // Properties
    }

    public class Chapter
    {
        #region Properties

        public string Code { get; set; }
        public string Name { get; set; }

        public CategoryI[] Categories { get; set; }

        #endregion // Properties
    }

    public class CategoryI
    {
        #region Properties

        public string Code { get; set; }
        public string Name { get; set; }

        public CategoryII[] Categories { get; set; }

        #endregion // Properties
    }

    public class CategoryII
    {
        #region Properties

        public string Code { get; set; }
        public string Name { get; set; }

        public CategoryIII[] Categories { get; set; }

        #endregion // Properties
    }

    public class CategoryIII
    {
        #region Properties

        public string Code { get; set; }
        public string Name { get; set; }

        public BaseCode[] BaseCodes { get; set; }

        #endregion // Properties
    }

    /// <summary>
    /// Leaf of the fixed hierarchy. Code has its markers removed, and Asterisk and Cross record
    /// which markers the raw code had.
    /// </summary>
    public class BaseCode
    {
        #region Properties

        public string Code { get; set; }
        public bool Asterisk { get; set; }
        public bool Cross { get; set; }
        public string Name { get; set; }
        public Description Description { get; set; }
        /// <summary>
        /// Complete codes such as "A01.1", kept under their own code. When any exist, ParseCodes
        /// does not apply NoDotModifiers.
        /// </summary>
        public ChildCode[] ChildrenCodes { get; set; }
        /// <summary>
        /// Suffixes that already start with a dot, such as ".1", appended to Code as they stand.
        /// </summary>
        public DotModifier[] DotModifiers { get; set; }
        /// <summary>
        /// Single digits such as "1", for which ParseCodes inserts the dot between Code and the
        /// digit.
        /// </summary>
        public NoDotModifier[] NoDotModifiers { get; set; }

        #endregion // Properties
    }

    public class ChildCode
    {
        #region Properties

        public string Code { get; set; }
        public bool Asterisk { get; set; }
        public bool Cross { get; set; }
        public string Name { get; set; }
        public Description Description { get; set; }

        #endregion // Properties
    }

    public class DotModifier
    {
        #region Properties

        public string Code { get; set; }
        public bool Asterisk { get; set; }
        public bool Cross { get; set; }
        public string Name { get; set; }
        public Description Description { get; set; }

        #endregion // Properties
    }

    public class NoDotModifier
    {
        #region Properties

        public string Code { get; set; }
        public bool Asterisk { get; set; }
        public bool Cross { get; set; }
        public string Name { get; set; }
        public Description Description { get; set; }

        #endregion // Properties
    }

    public class Description
    {
        #region Properties

        public DescriptionElement[] Elements { get; set; }

        #endregion // Properties
    }

    /// <summary>
    /// Text tree for a description. Children are indented one level deeper when printed into Info.
    /// </summary>
    public class DescriptionElement
    {
        #region Properties

        public string Text { get; set; }
        public DescriptionElement[] Children { get; set; }

        #endregion // Properties
    }

    #endregion // Oop
}
