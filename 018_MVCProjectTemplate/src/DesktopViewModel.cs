/*
 * Builds the desktop product lists by reading Product elements from SyncProductsMVC3.xml beside
 * the running assembly and sorting them into UserInterface, Reporting and BusinessIntelligence by
 * their edition attribute. The constructor does all the loading, then replaces Reporting with the
 * union of Reporting and BusinessIntelligence. In a designer it fills each list with six
 * placeholder items instead. HasProductSelected reports whether any checked product exists in the
 * three lists.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Windows;
using System.ComponentModel;
using System.IO;
using System.Reflection;
using System.Xml.Linq;
using System.Linq;

namespace MVCProjectTemplate
{
    /// <summary>
    /// View Model for the desktop product lists
    /// </summary>
    public class DesktopViewModel
    {
        #region Fields
        /// <summary>
        /// Backing stores for the three lists; the constructor's merge step assigns a new Reporting
        /// collection rather than filling the existing one.
        /// </summary>
        private ObservableCollection<Product> userInterface;
        private ObservableCollection<Product> reporting;
        private ObservableCollection<Product> businessIntelligence;

        #endregion
        /// <summary>
        /// Gets and sets User Interface collection
        /// </summary>
        public ObservableCollection<Product> UserInterface
        {
            get
            {
                return userInterface;
            }
            set
            {
                userInterface = value;
            }
        }

        /// <summary>
        ///  Gets and sets Reporting collection
        /// </summary>
        public ObservableCollection<Product> Reporting
        {
            get
            {
                return reporting;
            }
            set
            {
                reporting = value;
            }
        }

        /// <summary>
        ///  Gets and sets Business Intelligence collection
        /// </summary>
        public ObservableCollection<Product> BusinessIntelligence
        {
            get
            {
                return businessIntelligence;
            }
            set
            {
                businessIntelligence = value;
            }
        }

        /// <summary>
        /// Initializes the source of for the User Interface control
        /// </summary>
        public DesktopViewModel()
        {
            #region Initialization 
  
            BusinessIntelligence = new ObservableCollection<Product>();
            Reporting = new ObservableCollection<Product>();
            UserInterface = new ObservableCollection<Product>();


            // A fresh DependencyObject is enough to ask whether the code runs inside a visual
            // designer, where the XML file may not be reachable.
            if (!DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
				// EscapedCodeBase is turned into a Uri so LocalPath yields a plain file path with
				// escapes such as %20 decoded, and the XML file name is appended to the assembly's
				// folder.
				string AssemlyPath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().EscapedCodeBase).LocalPath) + "\\SyncProductsMVC3.xml";

                // XDocument.Load throws if the file is missing or malformed, so construction fails
                // outright in that case.
                XDocument fixture = XDocument.Load(AssemlyPath);
				
                // Descendants finds Product elements at any nesting depth, not only direct
                // children of the root.
                foreach (var Product in fixture.Descendants("Product"))
                {
                    // Missing name or source attributes become empty strings, so Name is never
                    // null in the checks below.
                    MVCProjectTemplate.Product ProductNew = new MVCProjectTemplate.Product
                    {
                        Name = Product.Attribute("name") != null ? Product.Attribute("name").Value.ToString() : string.Empty,
                        Source = Product.Attribute("source") != null ? Product.Attribute("source").Value.ToString() : string.Empty
                    };
                    // Products named exactly "Common" are skipped; a product with no name
                    // attribute still passes.
                    if (Product.Attribute("name") == null || !(Product.Attribute("name").Value.ToString().Equals("Common")))
                    {

                        // Hyphenated names such as "Mobile-Grid" are left out of every desktop
                        // list.
                        if (!ProductNew.Name.Contains("-"))
                        {
                            // Edition matching is exact and case-sensitive, so "user interface"
                            // would fall through to BusinessIntelligence.
                            if (Product.Attribute("edition") != null && Product.Attribute("edition").Value.ToString().Equals("User Interface"))
                            {
                               
                                    UserInterface.Add(ProductNew);
                               
                            }

                            else if (Product.Attribute("edition") != null && Product.Attribute("edition").Value.ToString().Equals("Reporting"))
                            {
                                
                                    Reporting.Add(ProductNew);
                                    
                            }

                            else
                            {
                               
                                    // Any other edition, or no edition attribute at all, lands
                                    // here.
                                    BusinessIntelligence.Add(ProductNew);
                               

                            }
                        }
                    }
                }

                // The new Reporting holds the Reporting items first, then the BusinessIntelligence
                // items, with Union dropping any element equal to one already yielded;
                // BusinessIntelligence keeps its own items, so those products then sit in both
                // lists.
                Reporting = new ObservableCollection<Product>(Reporting.Union(BusinessIntelligence).ToList());
            }
            else
            {
                // Design-time data: i runs 0 to 5, giving "UI Item 0" through "UI Item 5" and the
                // same for the other two lists, with no merge step.
                for (int i = 0; i < 6; i++)
                {
                    UserInterface.Add(new Product { Name = "UI Item " + i.ToString(), });
                    Reporting.Add(new Product { Name = "RI Item " + i.ToString(), });
                    BusinessIntelligence.Add(new Product { Name = "BI Item " + i.ToString(), });
                }
            }
            #endregion
        }

        /// <summary>
        /// Checks whether any product is selected from the list or not
        /// </summary>
        public bool HasProductSelected
        {
            get
            {
                // Only products whose IsChecked equals true count; the three queries are rebuilt
                // and enumerated on every read, so the result always reflects current check
                // states.
                IEnumerable<Product> UISelectedItems = from product in UserInterface.Cast<Product>() where product.IsChecked == true select product;
                IEnumerable<Product> RISelectedItems = from product in Reporting.Cast<Product>() where product.IsChecked == true select product;
                IEnumerable<Product> BISelectedItems = from product in BusinessIntelligence.Cast<Product>() where product.IsChecked == true select product;

                if (UISelectedItems.Count() > 0 || RISelectedItems.Count() > 0 || BISelectedItems.Count() > 0)
                    return true;

                return false;
            }

        }
              
    }
}
