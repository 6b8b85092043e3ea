/*
 * Two-level item tree: DBModel wraps a list of BindItemData, and each item holds text, an image
 * URL, image attributes typed as object so any value fits, and a list of SubBindData children with
 * the same fields but no children. Lists start null.
 */
using System;
using System.Collections.Generic;
using System.Web;
namespace MobileMvcSampleBrowser.Models
{
    public class DBModel
    {
        private List<BindItemData> _BindDataList;
        public List<BindItemData> BindDataList
        {
            get { return _BindDataList; }
            set { _BindDataList = value; }
        }
    }
    public class BindItemData
    {
        public string Text { get; set; }
        public string ImageUrl { get; set; }
        public Object ImageAttributes { get; set; }
        public List<SubBindData> Children { get; set; }
    }

    public class SubBindData
    {
        public string Text { get; set; }
        public Object ImageAttributes { get; set; }
        public string ImageUrl { get; set; }
    }
}
