/*
 * Serves autocomplete requests from an MVC controller by handing the work to an AutoCompleteAction
 * that is created on first use. That action receives this result, DataSource, AutoCompleteModel
 * and TotalRecordCount when it is created. Set those values before anything reads
 * AutoCompleteAction, including ExecuteResult.
 */
using Syncfusion.Mobile.Tools.Mvc;
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Mvc;


namespace Syncfusion.Mobile.Shared.MVC
{
    public class AutoCompleteActionResultBase<T> : ActionResult where T : class
    {
        private MobAutoCompleteTextBoxModel _model;
        private AutoCompleteAction<T> _action;
        internal Dictionary<string, object> clientObject;
        private MobAutoCompleteTextBox autocompleteobject;


        /// <summary>
        /// Created on first read, so the getter never returns null. The internal setter can still
        /// replace it.
        /// </summary>
        public MobAutoCompleteTextBoxModel AutoCompleteModel
        {
            get
            {
                if (_model == null)
                {
                    _model = new MobAutoCompleteTextBoxModel();

                }
                return _model;
            }
            internal set
            {
                _model = value;
            }
        }
        internal System.Collections.IEnumerable DataSource { get; set; }
        internal Action<AutoCompleteDataBindingFactory<AutoCompleteItem>> Data { get; set; }
        internal Dictionary<string, object> RequestArgs { get; set; }        

        public MobAutoCompleteTextBox AutoCompleteObject
        {
            get { return this.autocompleteobject; }
            set { this.autocompleteobject = value; }
        }

        internal long TotalRecordCount { get; set; }
               

        /// <summary>
        /// Built on the first read from the current DataSource, AutoCompleteModel (which creates a
        /// default model if none was set) and TotalRecordCount.
        /// </summary>
        public AutoCompleteAction<T> AutoCompleteAction
        {
            get
            {
                if (_action == null)
                {
                    _action = new AutoCompleteAction<T>(this, DataSource, AutoCompleteModel, TotalRecordCount);
                }
                return _action;
            }
            internal set
            {
                _action = value;

            }

        }

        /// <summary>
        /// MVC calls this to write the response; the Data builder callback goes to the action
        /// unchanged.
        /// </summary>
        public override void ExecuteResult(ControllerContext context)
       {
           AutoCompleteAction.ExecuteAutoCompleteResult(context,Data);
        }


        /// <summary>
        /// Lets derived results run the action with JSON data they have already read from the
        /// request.
        /// </summary>
        protected void ExecuteAction(ref ControllerContext context, IDictionary<string,object> jsonData)
        {
            AutoCompleteAction.ExecuteAction(context, jsonData);
        }
        
    }
}
