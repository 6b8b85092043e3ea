/*
 * One product node with text, image, link and id; Children uses the same type, so trees of any
 * depth fit.
 */
using System.Collections.Generic;
using System.Web;

namespace MobileMvcSampleBrowser.Models
{
    public class Products
    {
        public string Text{ get; set; }   
        public string ImageUrl { get; set; }   
        public int id { get; set; }
        public string NavigateUrl { get; set; }
        public List<Products> Children { get; set; }       
    }
}
