namespace Syncfusion.Mobile.Shared.MVC.Html
{
    using System;
    using System.Collections.Generic;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Web;
    using System.Web.UI;

    /// <summary>
    /// Builds one HTML element: its attributes, classes, inline styles and content, in the order
    /// they are given. Attribute values and Text are HTML-encoded; Html, Prepend and templates are
    /// written as given. Setting an attribute again replaces its value in its first place;
    /// Attributes("class", ...) and Attributes("style", ...) replace the classes or styles added so
    /// far. Void elements such as input, img and br are written as "&lt;input ... /&gt;".
    /// </summary>
    public class HtmlTag
    {
        private static readonly HashSet<string> VoidElements = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
        {
            "area", "base", "br", "col", "embed", "hr", "img", "input", "link", "meta", "param", "source", "track", "wbr"
        };

        private readonly string tag;

        /// <summary>
        /// Attribute names in the order they were first set; "class" and "style" take their values
        /// from classes and styles.
        /// </summary>
        private readonly List<KeyValuePair<string, string>> attributes = new List<KeyValuePair<string, string>>();

        private readonly List<string> classes = new List<string>();

        private readonly List<KeyValuePair<string, string>> styles = new List<KeyValuePair<string, string>>();

        /// <summary>
        /// Child tags, markup strings and templates (Action&lt;TextWriter&gt;), in document order.
        /// </summary>
        private readonly List<object> content = new List<object>();

        public HtmlTag(string tag)
        {
            this.tag = tag;
        }

        public HtmlTag(string tag, Action<HtmlTag> configure)
            : this(tag)
        {
            configure(this);
        }

        /// <summary>
        /// Appends a child and returns this tag.
        /// </summary>
        public HtmlTag Add(HtmlTag child)
        {
            content.Add(child);
            return this;
        }

        /// <summary>
        /// Appends a new child element and returns the child.
        /// </summary>
        public HtmlTag Add(string tagName)
        {
            HtmlTag child = new HtmlTag(tagName);
            content.Add(child);
            return child;
        }

        public HtmlTag Add(string tagName, Action<HtmlTag> configure)
        {
            HtmlTag child = Add(tagName);
            configure(child);
            return child;
        }

        /// <summary>
        /// Inserts a child before all other content.
        /// </summary>
        public HtmlTag InsertFirst(HtmlTag child)
        {
            content.Insert(0, child);
            return this;
        }

        /// <summary>
        /// Inserts markup, unencoded, before all other content.
        /// </summary>
        public HtmlTag Prepend(string html)
        {
            content.Insert(0, html);
            return this;
        }

        /// <summary>
        /// Replaces all content with the given markup, unencoded.
        /// </summary>
        public HtmlTag Html(string html)
        {
            content.Clear();
            content.Add(html);
            return this;
        }

        /// <summary>
        /// Replaces all content with the given text, HTML-encoded.
        /// </summary>
        public HtmlTag Text(string text)
        {
            return Html(HttpUtility.HtmlEncode(text));
        }

        /// <summary>
        /// Appends a template that writes its own output when the tag is rendered.
        /// </summary>
        public HtmlTag AddTemplate(Action<TextWriter> template)
        {
            content.Add(template);
            return this;
        }

        /// <summary>
        /// Adds each space-separated class once, after the classes already there.
        /// </summary>
        public HtmlTag AddClass(string cssClass)
        {
            if (!string.IsNullOrEmpty(cssClass))
            {
                Place("class");
                foreach (string name in cssClass.Split((char[])null, StringSplitOptions.RemoveEmptyEntries))
                {
                    if (!classes.Contains(name))
                    {
                        classes.Add(name);
                    }
                }
            }
            return this;
        }

        public HtmlTag AddClasses(params string[] cssClasses)
        {
            foreach (string cssClass in cssClasses)
            {
                AddClass(cssClass);
            }
            return this;
        }

        public HtmlTag Id(string id)
        {
            return Attributes("id", id);
        }

        /// <summary>
        /// Sets one inline style; setting a style again replaces its value.
        /// </summary>
        public HtmlTag Style(string name, string value)
        {
            Place("style");
            Set(styles, name.Trim(), value == null ? string.Empty : value.Trim(), true);
            return this;
        }

        /// <summary>
        /// Sets an attribute, replacing an earlier value. A null value gives an empty attribute.
        /// </summary>
        public HtmlTag Attributes(string name, string value)
        {
            return Attributes(name, value, true);
        }

        /// <summary>
        /// Sets an attribute; with replaceExisting false an attribute already set keeps its value.
        /// </summary>
        public HtmlTag Attributes(string name, string value, bool replaceExisting)
        {
            if (name == "class")
            {
                if (replaceExisting || classes.Count == 0)
                {
                    classes.Clear();
                    AddClass(value);
                }
            }
            else if (name == "style")
            {
                if (replaceExisting || styles.Count == 0)
                {
                    styles.Clear();
                    foreach (string style in (value ?? string.Empty).Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        int colon = style.IndexOf(':');
                        if (colon > 0)
                        {
                            Style(style.Substring(0, colon), style.Substring(colon + 1));
                        }
                    }
                }
            }
            else
            {
                Set(attributes, name, value ?? string.Empty, replaceExisting);
            }
            return this;
        }

        public HtmlTag Attributes(IDictionary<string, object> htmlAttributes)
        {
            return Attributes<string, object>(htmlAttributes);
        }

        /// <summary>
        /// Sets each pair as an attribute, values as invariant-culture strings. Null adds nothing.
        /// </summary>
        public HtmlTag Attributes<TKey, TValue>(IDictionary<TKey, TValue> htmlAttributes)
        {
            if (htmlAttributes != null)
            {
                foreach (KeyValuePair<TKey, TValue> pair in htmlAttributes)
                {
                    Attributes(Convert.ToString(pair.Key, CultureInfo.InvariantCulture), Convert.ToString(pair.Value, CultureInfo.InvariantCulture));
                }
            }
            return this;
        }

        public string GetInnerHtml()
        {
            using (StringWriter writer = new StringWriter(CultureInfo.InvariantCulture))
            {
                WriteContent(writer);
                return writer.ToString();
            }
        }

        public void Render(HtmlTextWriter writer)
        {
            Write(writer);
        }

        public override string ToString()
        {
            using (StringWriter writer = new StringWriter(CultureInfo.InvariantCulture))
            {
                Write(writer);
                return writer.ToString();
            }
        }

        private void Write(TextWriter writer)
        {
            writer.Write("<" + tag);
            foreach (KeyValuePair<string, string> attribute in attributes)
            {
                string value = attribute.Key == "class" ? string.Join(" ", classes)
                    : attribute.Key == "style" ? string.Join("; ", styles.Select(s => s.Key + ":" + s.Value))
                    : attribute.Value;
                if (value.Length != 0 || (attribute.Key != "class" && attribute.Key != "style"))
                {
                    writer.Write(" " + attribute.Key + "=\"" + HttpUtility.HtmlAttributeEncode(value) + "\"");
                }
            }
            if (VoidElements.Contains(tag))
            {
                writer.Write(" />");
                return;
            }
            writer.Write(">");
            WriteContent(writer);
            writer.Write("</" + tag + ">");
        }

        private void WriteContent(TextWriter writer)
        {
            foreach (object item in content)
            {
                HtmlTag child = item as HtmlTag;
                Action<TextWriter> template = item as Action<TextWriter>;
                if (child != null)
                {
                    child.Write(writer);
                }
                else if (template != null)
                {
                    template(writer);
                }
                else
                {
                    writer.Write((string)item);
                }
            }
        }

        /// <summary>
        /// Gives "class" or "style" its place among the attributes when first used.
        /// </summary>
        private void Place(string name)
        {
            Set(attributes, name, string.Empty, false);
        }

        private static void Set(List<KeyValuePair<string, string>> list, string name, string value, bool replaceExisting)
        {
            int index = list.FindIndex(pair => pair.Key == name);
            if (index < 0)
            {
                list.Add(new KeyValuePair<string, string>(name, value));
            }
            else if (replaceExisting)
            {
                list[index] = new KeyValuePair<string, string>(name, value);
            }
        }
    }
}
