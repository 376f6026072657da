using System;
using System.Collections;
using System.Globalization;
using System.Xml;

namespace A
{
	/// <summary>
	/// One XML element with its name, attributes and child elements, read in one pass from an
	/// XmlReader. ELE.A(reader) gives the document node, whose Root is the top element. Numbers
	/// and times (as tick counts) are parsed with the invariant culture; a missing or unreadable
	/// attribute gives the default.
	/// </summary>
	internal class ELE
	{
		/// <summary>
		/// Element name.
		/// </summary>
		internal string ra;

		internal Hashtable Attributes = new Hashtable();

		internal ArrayList Children = new ArrayList();

		internal static ELE A(XmlReader reader)
		{
			ELE document = new ELE();
			document.ra = string.Empty;
			ArrayList open = new ArrayList();
			open.Add(document);
			while (reader.Read())
			{
				if (reader.NodeType == XmlNodeType.Element)
				{
					ELE element = new ELE();
					element.ra = reader.Name;
					bool empty = reader.IsEmptyElement;
					if (reader.MoveToFirstAttribute())
					{
						do
						{
							element.Attributes[reader.Name] = reader.Value;
						}
						while (reader.MoveToNextAttribute());
						reader.MoveToElement();
					}
					((ELE)open[open.Count - 1]).Children.Add(element);
					if (!empty)
					{
						open.Add(element);
					}
				}
				else if (reader.NodeType == XmlNodeType.EndElement)
				{
					open.RemoveAt(open.Count - 1);
				}
			}
			return document;
		}

		internal ELE Root
		{
			get
			{
				return this.Children.Count > 0 ? (ELE)this.Children[0] : null;
			}
		}

		internal bool HasChildren
		{
			get
			{
				return this.Children.Count > 0;
			}
		}

		internal string I(string name, string defaultValue)
		{
			string text = this.Attributes[name] as string;
			return text != null ? text : defaultValue;
		}

		internal int A(string name, int defaultValue)
		{
			int number;
			return int.TryParse(this.I(name, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out number) ? number : defaultValue;
		}

		internal float C(string name, float defaultValue)
		{
			float number;
			return float.TryParse(this.I(name, null), NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? number : defaultValue;
		}

		internal DateTime D(string name, DateTime defaultValue)
		{
			long ticks;
			return long.TryParse(this.I(name, null), NumberStyles.Integer, CultureInfo.InvariantCulture, out ticks) ? new DateTime(ticks) : defaultValue;
		}
	}
}
