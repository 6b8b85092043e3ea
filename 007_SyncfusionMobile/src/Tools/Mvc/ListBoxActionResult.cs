/*
 * Returns list box results from MVC controller actions. ListBoxActionResultBase holds the model,
 * data source, binding callback and record count, then hands them to a ListBoxAction<T> that it
 * builds on first use. Both ExecuteResult and ExecutingAction go through that one action object.
 * WebServiceParams and ListBoxParams are plain property bags for request values.
 */
using System;
using System.Collections;
using System.Web;
using System.Web.Mvc;
using System.Collections.Generic;

namespace Syncfusion.Mobile.Tools.Mvc
{
    public class WebServiceParams
    {
        public string ClientObject { get; set; }
        public string ListBoxRequestParams { get; set; }
    }

    public class ListBoxParams
    {
        public int CollectionCount { get; set; }
        public int CollectionSize { get; set; }
        public int RequestType { get; set; }
        public String ItemsCollection { get; set; }
        public String CurrentItem { get; set; }
    }

    public class ListBoxActionResultBase<T> : ActionResult where T : class
    {
        private MobListBoxModel _model;
        private ListBoxAction<T> _action;
        internal Dictionary<string, Object> clientObject;
        private MobListBox listobject;
        private IEnumerable dataSource;
        private Action<DataBindingFactory<ListBoxItem>> data;
        private Dictionary<string, Object> requestArgs;


        /// <summary>
        /// The getter creates a default MobListBoxModel on first read, so it never returns null
        /// unless the internal setter assigns null.
        /// </summary>
        public MobListBoxModel ListBoxModel
        {
            get
            {
                if (_model == null)
                {
                    _model = new MobListBoxModel();
                }
                return _model;
            }

            internal set { _model = value; }
        }

        internal IEnumerable DataSource
        {
            get { return dataSource; }
            set { dataSource = value; }
        }

        internal Action<DataBindingFactory<ListBoxItem>> Data
        {
            get { return data; }
            set { data = value; }
        }

        internal Dictionary<string, Object> RequestArgs
        {
            get { return requestArgs; }
            set { requestArgs = value; }
        }

        public MobListBox ListObject
        {
            get
            {
                return listobject;
            }
            set
            {
                listobject = value;
            }
        }

        internal long TotalRecordCount { get; set; }
        /// <summary>
        /// The action is built on the first read, from DataSource, ListBoxModel and
        /// TotalRecordCount as they stand at that moment. Set those first: later assignments are
        /// not passed to the existing action unless it is replaced through the internal setter.
        /// </summary>
        public ListBoxAction<T> ListBoxAction
        {
            get
            {
                if (_action == null)
                {
                    _action = new ListBoxAction<T>(this, DataSource, ListBoxModel, TotalRecordCount);
                }
                return _action;
            }
            internal set { _action = value; }
        }

        /// <summary>
        /// The Data binding callback is passed along with the context, so row binding happens
        /// inside the action.
        /// </summary>
        public override void ExecuteResult(ControllerContext context)
        {
            this.ListBoxAction.ExecuteListBoxResult(context, Data);
        }
        /// <summary>
        /// Derived classes call this to send posted JSON data to the same lazily built action that
        /// ExecuteResult uses.
        /// </summary>
        protected void ExecutingAction(ref ControllerContext context, IDictionary<string, object> jsonData, bool isJsonMode)
        {
            this.ListBoxAction.ExecuteListBoxAction(context, jsonData, isJsonMode);
        }
    }

    public class ListBoxAction 
    {
    }
}
