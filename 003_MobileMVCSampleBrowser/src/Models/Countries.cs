/*
 * Three-level location tree for sample data: each country holds cities and each city holds
 * streets. Every Children list starts null, since nothing here initializes it.
 */
using System.Collections.Generic;
using System.Web;

namespace MobileMvcSampleBrowser.Models
{
    public class Countries
    {
        public string Text { get; set; }
        public string ImageUrl { get; set; }      
        public int id { get; set; }
        public List<Cities> Children { get; set; }
    }
    public class Cities
    {
        public int id { get; set; }
        public string Text { get; set; }
        public List<Streets> Children { get; set; }
    }
    public class Streets
    {
        public int id { get; set; }
        public string Text { get; set; }
    }

}
