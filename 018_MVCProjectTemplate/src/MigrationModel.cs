/*
 * Reads Versions.xml from the folder holding the running assembly and collects version strings
 * from its Version elements. It exposes them as an observable collection that a view can bind to.
 * In design mode both readers skip the file, so the designer sees an empty list and an empty next
 * version.
 */
using System;
using System.IO;
using System.Xml.Linq;
using System.Windows.Markup;
using System.Windows;
using System.Reflection;
using System.ComponentModel;
using System.Collections.ObjectModel;

namespace MVCProjectTemplate
{
    public class MigrationModel
    {
        private ObservableCollection<string> versions;

        public ObservableCollection<string> Versions
        {
            get { return versions; }
            set { versions = value; }

        }
        public MigrationModel()
        {
            // The list is filled once, at construction; later file changes are not seen unless
            // Versions is reassigned.
            Versions = GetVersionList();
        }

        /// <summary>
        /// For each Version element, PreviousVersion is preferred over NextVersion. An element with
        /// neither, or with an empty value, adds nothing; for example, PreviousVersion="a"
        /// NextVersion="b" adds only "a".
        /// </summary>
        internal ObservableCollection<string> GetVersionList() 
        {
            ObservableCollection<string> vlist = new ObservableCollection<string>();
            // Checking design mode stops the designer from trying to load the file from its own
            // host location.
            if (!DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
                // The escaped code base URI is turned into a local path before the file name is appended.
                XDocument xmldoc = XDocument.Load(Path.Combine(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().EscapedCodeBase).LocalPath), "Versions.xml"));
                String nextVersion;
                foreach (XElement page in xmldoc.Descendants(XName.Get("Version")))
                {
                    nextVersion = (page.Attribute(XName.Get("PreviousVersion")) != null) ? page.Attribute(XName.Get("PreviousVersion")).Value.ToString() :
                        ((page.Attribute(XName.Get("NextVersion")) != null) ? page.Attribute(XName.Get("NextVersion")).Value.ToString() : string.Empty);
                    if (!string.IsNullOrEmpty(nextVersion))
                    {
                        vlist.Add(nextVersion);
                    }
                }
            }
            return vlist;

        }

        /// <summary>
        /// Each loop pass overwrites nextVersion, so the result is the NextVersion of the last
        /// Version element, or empty if that element lacks one.
        /// </summary>
        internal string GetNextVersion()
        {
            string nextVersion = string.Empty;
            if (!DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
                XDocument xmldoc = XDocument.Load(Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().EscapedCodeBase).LocalPath) + "\\Versions.xml");

                foreach (XElement page in xmldoc.Descendants(XName.Get("Version")))
                {
                    nextVersion = (page.Attribute(XName.Get("NextVersion")) != null) ? page.Attribute(XName.Get("NextVersion")).Value.ToString() : string.Empty;
                }
            }
            return nextVersion;

        }
    }
}
