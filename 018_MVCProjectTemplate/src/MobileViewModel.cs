/*
 * Builds the mobile product list from the same SyncProductsMVC3.xml beside the running assembly,
 * keeping only products whose name contains "Mobile-" and storing the part after the first hyphen
 * as the display name. In a designer it adds six placeholder items instead of reading the file.
 * HasProductSelected reports whether any item in the list is checked.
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
    /// View Model for the mobile product list
    /// </summary>
    public class MobileViewModel
    {
        #region Fields
        private ObservableCollection<Product> userInterface;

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
        /// Initializes the source of for the User Interface control
        /// </summary>
        public MobileViewModel()
        {
            #region Initialization 

            UserInterface = new ObservableCollection<Product>();

            // In a visual designer the file is not read; the else branch supplies sample items.
            if (!DesignerProperties.GetIsInDesignMode(new DependencyObject()))
            {
				
				string AssemlyPath = Path.GetDirectoryName(new Uri(Assembly.GetExecutingAssembly().EscapedCodeBase).LocalPath) + "\\SyncProductsMVC3.xml";

               // Load throws if the file is absent or malformed, which makes the constructor fail.
               XDocument fixture = XDocument.Load(AssemlyPath);

                foreach (var Product in fixture.Descendants("Product"))
                {
                    // Name stays empty when the attribute is missing, so such products fail the
                    // "Mobile-" test and are skipped.
                    string name = "";
                    if(Product.Attribute("name")!=null)
                    {
                        name = Product.Attribute("name").Value.ToString();	
                    }
                     
                    // The match is case-sensitive and may occur anywhere in the name, so
                    // "XMobile-Grid" also qualifies.
                    if (name.Contains("Mobile-"))
                    {
                        // Only the segment after the first hyphen is kept: "Mobile-Chart" gives
                        // "Chart", "Mobile-Chart-Pro" gives "Chart", and "Mobile-" alone gives an
                        // empty name.
                        string[] str = name.Split('-');
                        string Name = "";
                        // Always true here, since the name is known to contain a hyphen.
                        if (str.Count() > 1)
                            Name = str[1];
                        MVCProjectTemplate.Product ProductNew = new MVCProjectTemplate.Product
                        {
                          
                            Name = Name,
                            Source = Product.Attribute("source")!= null ? Product.Attribute("source").Value.ToString() : string.Empty
                        };

                            // The edition attribute is ignored; every matching product goes into
                            // this single list.
                            UserInterface.Add(ProductNew);
                  }
             }

            }
            else
            {
                for (int i = 0; i < 6; i++)
                {
						// Placeholder names run from "UI Item 0" to "UI Item 5".
						UserInterface.Add(new Product { Name = "UI Item " + i.ToString(), });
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
                // Counts only products whose IsChecked equals true, re-evaluated on every read.
                IEnumerable<Product> UISelectedItems = from product in UserInterface.Cast<Product>() where product.IsChecked == true select product;
                if (UISelectedItems.Count() > 0)
                    return true;
                return false;
            }

        }
              
    }
}
