/*
 * Lets a control accept an item template written either as a web-form action or as a Razor
 * delegate. Either form is turned into one builder delegate that, given a data item and an
 * HtmlTag, registers a writer callback through element.AddTemplate. Whichever template property
 * was set last decides the builder. The non-generic MvcTemplate adds a content template that
 * ignores the data item.
 */
using System;
using Syncfusion.Mobile.Shared.MVC.Html;
using System.Web.Mvc;
using System.Web.WebPages;

namespace Syncfusion.Mobile.Shared.MVC
{
    public class MvcTemplate<T> where T : class
    {
        public Action<T> WebFormDataTemplate
        {
            set
            {
                webFormDataTemplate = value;
                if (value != null)
                {
                    // The lambda reads the property when it runs, not when it is built, and does
                    // not use the writer it is given. Setting null keeps the previous builder.
                    this.builder = (T data, HtmlTag element) =>
                    {
                        element.AddTemplate(tw =>

                            WebFormDataTemplate(data)

                          );
                    };
                }
            }
            get
            {
                return webFormDataTemplate;
            }
        }

        public Func<T, object> RazorViewDataTemplate
        {
            get
            {
                return razorViewDataTemplate;
            }
            set
            {
                razorViewDataTemplate = value;

                // Unlike the web-form setter, this one replaces the builder even when value is
                // null.
                this.builder = (T data, HtmlTag element) =>
                {
                    element.AddTemplate(tw =>
                    {
                        var result = RazorViewDataTemplate(data);

                        HelperResult _result = result as HelperResult;

                        // A HelperResult writes straight to the writer; any other non-null result
                        // is written through ToString, and null writes nothing.
                        if (_result != null)
                        {
                            _result.WriteTo(tw);
                        }
                        else
                        {
                            if (result != null)
                            {
                                tw.Write(result.ToString());
                            }
                        }

                    });
                };
            }
        }

        internal Action<T, HtmlTag> builder;
        private Action<T> webFormDataTemplate = null;
        private Func<T, object> razorViewDataTemplate = null;
    }

    /// <summary>
    /// Provides an interface to create templates in controls, native and hybrid in web form and razor syntax
    /// </summary>
    public class MvcTemplate : MvcTemplate<object>
    {

        public Action WebFormContentTemplate
        {
            get
            {
                return _template;
            }
            set
            {
                _template = value;

                if (value != null)
                {
                    // The data argument is ignored. Setting null leaves WebFormDataTemplate and
                    // the builder as they were.
                    WebFormDataTemplate = param => _template();
                }
            }
        }

        private Action _template;
    }
}
