// Stand-in for Aspose.Words (not available here: paid licence). The document model is the .docx itself,
// held in memory and edited with DocumentFormat.OpenXml; .doc/.wps inputs and saves to other formats go
// through LibreOffice (see Office.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Text.RegularExpressions;
using Aspose.Words.Drawing;
using Aspose.Words.Loading;
using Aspose.Words.Properties;
using Aspose.Words.Replacing;
using Aspose.Words.Saving;
using Aspose.Words.Settings;

namespace Aspose.Words
{
    public enum SaveFormat
    {
        Unknown = 0,
        Doc = 10,
        Docx = 20,
        Pdf = 40,
        Xlsx = 45,
        Epub = 50,
        Html = 51,
        Svg = 60,
        Jpeg = 104,
        Png = 105,
        Bmp = 106
    }

    public enum ImportFormatMode
    {
        UseDestinationStyles,
        KeepSourceFormatting,
        KeepDifferentStyles
    }

    /// <summary>
    /// Only Shape is defined here, whereas Aspose.Words declares a member for every kind of node.
    /// </summary>
    public enum NodeType
    {
        Shape = 18
    }

    public enum HeaderFooterType
    {
        HeaderEven,
        HeaderPrimary,
        FooterEven,
        FooterPrimary,
        HeaderFirst,
        FooterFirst
    }

    public enum HeightRule
    {
        AtLeast,
        Exactly,
        Auto
    }

    public enum ParagraphAlignment
    {
        Left,
        Center,
        Right,
        Justify,
        Distributed
    }

    public enum WarningType
    {
        FontSubstitution,
        MinorFormattingLoss,
        MajorFormattingLoss,
        UnexpectedContent
    }

    public class WarningInfo
    {
        internal WarningInfo(WarningType warningType, string description)
        {
            WarningType = warningType;
            Description = description;
        }

        public WarningType WarningType { get; }
        public string Description { get; }
    }

    public interface IWarningCallback
    {
        void Warning(WarningInfo info);
    }

    public abstract class Node
    {
    }

    public class NodeCollection : IEnumerable<Node>
    {
        private readonly List<Node> nodes;

        internal NodeCollection(List<Node> nodes)
        {
            this.nodes = nodes;
        }

        public int Count => nodes.Count;

        public Node this[int index] => nodes[index];

        public IEnumerator<Node> GetEnumerator()
        {
            return nodes.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return nodes.GetEnumerator();
        }
    }
}
