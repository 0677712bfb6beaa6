/*
 * One element of an OFX body: its tag name, the text of a leaf, and the elements inside an
 * aggregate. Parse reads both OFX forms: the XML form, where every element is closed, and the
 * SGML form of OFX 1.x, where a leaf (<TRNAMT>-12.50) has no closing tag. A tag followed by text
 * is a leaf; a tag followed by another tag opens an aggregate, which its closing tag ends together
 * with anything still open inside it.
 */
using System.Collections.Generic;

namespace FinAdmin.OFXCore
{
    internal class OFXNode
    {
        public string Name { get; set; } = "";

        public string Value { get; set; } = "";

        public List<OFXNode> Children { get; } = new List<OFXNode>();

        /// <summary>
        /// The first element with this name inside this one, searched depth first, or null.
        /// </summary>
        public OFXNode Find(string name)
        {
            foreach (OFXNode child in Children)
            {
                if (child.Name == name)
                {
                    return child;
                }
                OFXNode found = child.Find(name);
                if (found != null)
                {
                    return found;
                }
            }
            return null;
        }

        /// <summary>
        /// The text of the first element with this name inside this one, or "" when there is none.
        /// </summary>
        public string ValueOf(string name)
        {
            OFXNode found = Find(name);
            return found == null ? "" : found.Value;
        }

        /// <summary>
        /// Reads the elements of an OFX body into a root element with no name. Processing
        /// instructions and declarations (<?...?>, <!...>) are skipped.
        /// </summary>
        public static OFXNode Parse(string body)
        {
            OFXNode root = new OFXNode();
            List<OFXNode> open = new List<OFXNode> { root };
            int start = body.IndexOf('<');
            while (start >= 0)
            {
                int end = body.IndexOf('>', start);
                if (end < 0)
                {
                    break;
                }
                string tag = body.Substring(start + 1, end - start - 1).Trim();
                int next = body.IndexOf('<', end);
                string text = (next < 0 ? body.Substring(end + 1) : body.Substring(end + 1, next - end - 1)).Trim();

                if (tag.StartsWith("/"))
                {
                    // Closes the innermost open aggregate of that name and all open inside it. The
                    // closing tag of a leaf matches no open aggregate and is passed over.
                    string name = tag.Substring(1).Trim().ToUpperInvariant();
                    int at = open.FindLastIndex(n => n.Name == name);
                    if (at > 0)
                    {
                        open.RemoveRange(at, open.Count - at);
                    }
                }
                else if (!tag.StartsWith("?") && !tag.StartsWith("!"))
                {
                    bool empty = tag.EndsWith("/");
                    OFXNode node = new OFXNode { Name = tag.TrimEnd('/').Trim().ToUpperInvariant(), Value = Decode(text) };
                    open[open.Count - 1].Children.Add(node);
                    if (text.Length == 0 && !empty)
                    {
                        open.Add(node);
                    }
                }
                start = next;
            }
            return root;
        }

        private static string Decode(string text)
        {
            return text.Replace("&lt;", "<").Replace("&gt;", ">").Replace("&quot;", "\"").Replace("&apos;", "'").Replace("&amp;", "&");
        }
    }
}
