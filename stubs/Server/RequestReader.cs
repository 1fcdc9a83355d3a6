// Part of the stand-in for the airline's website (stubs/Server): reads the XML requests the
// client posts. Some of the client's element names come from hidden strings, so a request is not
// always well-formed XML; then it is read by the shape the client's indented writer gives it.
using System;
using System.Collections.Generic;
using System.Net;
using System.Xml;

namespace WebsiteStandIn
{
	/// <summary>
	/// One element of a request: its name, its text (for a leaf) and its child elements.
	/// </summary>
	public class Node
	{
		public string Name = string.Empty;
		public string Text = string.Empty;
		public List<Node> Children = new List<Node>();

		public Node Child(int index)
		{
			return index < Children.Count ? Children[index] : null;
		}

		/// <summary>
		/// The elements without child elements below this one, in document order.
		/// </summary>
		public List<Node> Leaves()
		{
			List<Node> list = new List<Node>();
			foreach (Node child in Children)
			{
				if (child.Children.Count == 0) list.Add(child);
				else list.AddRange(child.Leaves());
			}
			return list;
		}

		/// <summary>
		/// The text of the leaf with this name, or else of the leaf at this position.
		/// </summary>
		public string Leaf(string name, int position)
		{
			List<Node> leaves = Leaves();
			foreach (Node leaf in leaves)
				if (leaf.Name == name) return leaf.Text;
			return position < leaves.Count ? leaves[position].Text : string.Empty;
		}
	}

	public static class RequestReader
	{
		/// <summary>
		/// Reads a request body; null when it can't be read either way.
		/// </summary>
		public static Node Read(string body)
		{
			try
			{
				XmlDocument doc = new XmlDocument();
				doc.XmlResolver = null;
				doc.LoadXml(body);
				return FromElement(doc.DocumentElement);
			}
			catch (XmlException)
			{
				return ReadByShape(body);
			}
		}

		static Node FromElement(XmlElement element)
		{
			Node node = new Node();
			node.Name = element.Name;
			foreach (XmlNode child in element.ChildNodes)
				if (child is XmlElement) node.Children.Add(FromElement((XmlElement)child));
			if (node.Children.Count == 0) node.Text = element.InnerText;
			return node;
		}

		/// <summary>
		/// Reads what the client's indented XmlTextWriter writes when a name is not a valid XML
		/// name: each start tag begins a line, a container's start tag ends it, a leaf is
		/// &lt;name&gt;text&lt;/name&gt; (its text holds no '&lt;', since the writer escapes it) and an
		/// empty leaf is &lt;name /&gt;. A name may itself hold '&gt;' or '&lt;', so the end of a start
		/// tag is the '&gt;' that one of these shapes fits.
		/// </summary>
		static Node ReadByShape(string s)
		{
			Node document = new Node();
			Stack<Node> open = new Stack<Node>();
			open.Push(document);
			int p = 0;
			while (true)
			{
				int lt = s.IndexOf('<', p);
				if (lt < 0) break;
				if (string.CompareOrdinal(s, lt, "<?", 0, 2) == 0) { p = After(s, lt, "?>"); continue; }
				if (string.CompareOrdinal(s, lt, "<!--", 0, 4) == 0) { p = After(s, lt, "-->"); continue; }
				Node top = open.Peek();
				string endTag = "</" + top.Name + ">";
				if (open.Count > 1 && string.CompareOrdinal(s, lt, endTag, 0, endTag.Length) == 0)
				{
					open.Pop();
					p = lt + endTag.Length;
					continue;
				}
				int next = StartTag(s, lt, top, open);
				if (next < 0) return null;
				p = next;
			}
			if (open.Count != 1 || document.Children.Count != 1) return null;
			return document.Children[0];
		}

		/// <summary>
		/// Reads the start tag at lt into top; returns where reading goes on, or -1.
		/// </summary>
		static int StartTag(string s, int lt, Node top, Stack<Node> open)
		{
			int lineEnd = s.IndexOf('\n', lt);
			if (lineEnd < 0) lineEnd = s.Length;
			for (int gt = s.IndexOf('>', lt + 1); gt >= 0 && gt < lineEnd; gt = s.IndexOf('>', gt + 1))
			{
				Node node = new Node();
				node.Name = s.Substring(lt + 1, gt - lt - 1);
				// <name>text</name>
				int close = s.IndexOf('<', gt + 1);
				string endTag = "</" + node.Name + ">";
				if (close >= 0 && string.CompareOrdinal(s, close, endTag, 0, endTag.Length) == 0 && AtLineEnd(s, close + endTag.Length))
				{
					node.Text = WebUtility.HtmlDecode(s.Substring(gt + 1, close - gt - 1));
					top.Children.Add(node);
					return close + endTag.Length;
				}
				if (!AtLineEnd(s, gt + 1)) continue;
				top.Children.Add(node);
				// <name />
				if (node.Name.EndsWith(" /"))
					node.Name = node.Name.Substring(0, node.Name.Length - 2);
				else
					open.Push(node);
				return gt + 1;
			}
			return -1;
		}

		static bool AtLineEnd(string s, int i)
		{
			return i >= s.Length || s[i] == '\r' || s[i] == '\n';
		}

		static int After(string s, int from, string end)
		{
			int i = s.IndexOf(end, from, StringComparison.Ordinal);
			return i < 0 ? s.Length : i + end.Length;
		}
	}
}
