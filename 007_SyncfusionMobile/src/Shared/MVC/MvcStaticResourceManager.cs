/*
 * Collects client script during a request and writes it into the page. Controls register
 * MvcScriptDescriptor objects and custom script strings with one MvcStaticResourceManager kept in
 * HttpContext.Items. MvcResourceRenderer, obtained through the ScriptManager extensions, later
 * reads that manager from the same Items key, writes the descriptor scripts and then the custom
 * scripts inside script tags, and clears both collections. Each descriptor builds a jQuery Mobile
 * plugin call whose option object comes from Expression values, escaped by JavaScriptQuoteString
 * or serialized by JavaScriptSerializer. ScriptWriterHelper holds the format strings that wrap the
 * results.
 */
namespace Syncfusion.Mobile.Shared.MVC
{
    using System;
	using System.Linq;
	using System.Text;
	using System.Web;
	using System.Web.Mvc;
	using System.Collections;
	using System.Collections.Generic;
    [Serializable]
    public class MvcStaticResourceManager
    {
        /// <summary>
        /// Custom scripts are keyed by an id the caller chooses, and the first script added under
        /// an id is kept.
        /// </summary>
        Dictionary<string, string> customScriptCollection = new Dictionary<string, string>();
        /// <summary>
        /// Descriptors are keyed by control id, and a later descriptor for the same id replaces the
        /// earlier one.
        /// </summary>
        Dictionary<string, MvcScriptDescriptor> ScriptDescriptor = new Dictionary<string, MvcScriptDescriptor>();
        public MvcStaticResourceManager()
        {
        }

        /// <summary>
        /// Render calls this after building its output, so a second render in the same request does
        /// not emit the same scripts again.
        /// </summary>
        internal void ClearCollections()
        {            
            customScriptCollection.Clear();            
            ScriptDescriptor.Clear();
        }

        /// <summary>
        /// Adds the custom script.
        /// </summary>
        /// <param name="script">The input script.</param>
        public void AddCustomScript(string scriptId, string script)
        {
            // A duplicate id is ignored, so a script registered by several controls under one id
            // is written only once.
            if (!customScriptCollection.ContainsKey(scriptId))
            {
                customScriptCollection.Add(scriptId, script);
            }
        }

        /// <summary>
        /// Adds the script descriptor.
        /// </summary>
        /// <param name="scriptDescriptor">The incoming descriptor.</param>
        public void AddScriptDescriptor(string controlId, MvcScriptDescriptor scriptDescriptor)
        {
            // Remove followed by Add means the newest descriptor registered for a control wins.
            if(ScriptDescriptor.ContainsKey(controlId))
                ScriptDescriptor.Remove(controlId);
            ScriptDescriptor.Add(controlId,scriptDescriptor);
        }

        /// <summary>
        /// Gets the scripts.
        /// </summary>
        private string GetScripts()
        {
            // With no descriptors nothing is returned, not even an empty script element.
            if (ScriptDescriptor.Count != 0)
            {
                StringBuilder descriptors = new StringBuilder();

                foreach (KeyValuePair<string, MvcScriptDescriptor> controldescriptor in ScriptDescriptor)
                {
                    // Each descriptor gets its own ready wrapper, and the first format slot is
                    // always empty; for a descriptor script S the line is
                    // $(document).ready(function(){S});
                    descriptors.AppendLine(string.Format(ScriptWriterHelper.jQueryDocumentreadyfunctionTag, String.Empty, controldescriptor.Value.GetScript()));
                }
                
                // All ready wrappers go into a single script element.
                return string.Format(ScriptWriterHelper.scriptTagBuilder, descriptors.ToString());
            }
            return String.Empty;
        }

        internal string GetCustomScripts()
        {
            if (customScriptCollection.Count != 0)
            {
                StringBuilder builder = new StringBuilder();
                // Scripts are written one per line, in the dictionary's enumeration order, inside
                // a single script element; an empty collection gives an empty string.
                foreach (KeyValuePair<string,string> script in customScriptCollection)
                {
                    builder.AppendLine(script.Value);
                }
                return string.Format(ScriptWriterHelper.scriptTagBuilder, builder.ToString());
            }
            return String.Empty;
        }

        internal string GetCode(bool isAjax, bool isMinify, bool isCombine)
        {
            StringBuilder controlScript = new StringBuilder();
            StringBuilder builderBelow = new StringBuilder();

            if (!string.IsNullOrEmpty(builderBelow.ToString()))
            {
                controlScript.AppendLine(builderBelow.ToString().AppendScriptTag());
            }            

            // Returns the descriptor scripts built by GetScripts when at least one descriptor is
            // registered, otherwise an empty string.
            if (!string.IsNullOrEmpty(controlScript.ToString()) || ScriptDescriptor.ToList().Count > 0)
            {
                return controlScript.AppendLine(GetScripts()).ToString();
            }
         
            return String.Empty;
        }


        /// <summary>
        /// Both lookups go through the view context, so controls and the renderer in one request
        /// reach the same manager.
        /// </summary>
        public static MvcStaticResourceManager GetStaticResourceManager(HtmlHelper htmlHelper)
        {
            return StaticResourceManager(htmlHelper.ViewContext);
        }
        public static MvcStaticResourceManager StaticResourceManager(ViewContext context)
        {
            // Returns the manager already stored under this request's Items key, or stores a new
            // one and returns it. HttpContext.Items lives only for the current request, so every
            // request starts with an empty manager.
            object manager = context.HttpContext.Items["MobSyncfusionMvcStaticResourceManager"];
            if (manager != null && manager is MvcStaticResourceManager)
            {
                return manager as MvcStaticResourceManager;
            }

            context.HttpContext.Items["MobSyncfusionMvcStaticResourceManager"] = new MvcStaticResourceManager();
            context.TempData["MobSyncfusionMvcStaticResourceManager1"] = new MvcStaticResourceManager();
            return (MvcStaticResourceManager)context.HttpContext.Items["MobSyncfusionMvcStaticResourceManager"];
        }
    }

    /// <summary>
    /// Provides extensions methods that manage client resources.
    /// </summary>
    public static class MvcStaticResourceManagerHelper
    {
        /// <summary>
        /// The renderer keeps the view's HtmlHelper because Render reads the request and writes its
        /// output through it.
        /// </summary>
        public static MvcResourceRenderer ScriptManager(this ComponentFactory factory)
        {
            MvcResourceRenderer resRenderer = new MvcResourceRenderer();                
            resRenderer.htmlHelper = factory.htmlHelper;
            return resRenderer;            
        }

        public static MvcResourceRenderer ScriptManager(this AjaxComponentFactory factory)
        {
            MvcResourceRenderer resRenderer = new MvcResourceRenderer();
            resRenderer.ajaxHelper = factory.ajaxHelper;
            // An HtmlHelper is built from the AjaxHelper's view context, view data container and
            // routes, because Render works only through htmlHelper.
            resRenderer.htmlHelper = new HtmlHelper(factory.ajaxHelper.ViewContext, factory.ajaxHelper.ViewDataContainer, factory.ajaxHelper.RouteCollection);
            return resRenderer;
        }
        
    }

      /// <summary>
      /// Writes everything the request's manager has collected; htmlHelper must be set before
      /// Render, as the ScriptManager extensions do.
      /// </summary>
      public class MvcResourceRenderer
      {
          /// <summary>
          /// Defaults are no minification and combining on; the constructor assigns the same values
          /// again.
          /// </summary>
          bool _minifyResource = false;
          internal bool minifyResource
          {
              get
              {
                  return this._minifyResource;
              }
              set
              {
                  this._minifyResource = value;
              }
          }
          HtmlHelper _htmlHelper = null;
          internal HtmlHelper htmlHelper
          {
              get
              {
                  return this._htmlHelper;
              }
              set
              {
                  this._htmlHelper = value;
              }
          }
          bool _combineResource = true;
          internal bool combineResource
          {
              get
              {
                  return this._combineResource;
              }
              set
              {
                  this._combineResource = value;
              }
          }
         private AjaxHelper _ajaxHelper;
         internal AjaxHelper ajaxHelper
         {
             get
             {
                 return this._ajaxHelper;
             }
             set
             {
                 this._ajaxHelper = value;
             }
         }

          
         public MvcResourceRenderer()
         {
             minifyResource = false;
             combineResource = true;
         }
         public void Render()
         {
             // The manager is read under the same Items key that StaticResourceManager uses. It is
             // created here when no control registered anything earlier in the request, and the
             // output is then empty.
             MvcStaticResourceManager staticManager = (MvcStaticResourceManager)htmlHelper.ViewContext.HttpContext.Items["MobSyncfusionMvcStaticResourceManager"];
             if (staticManager == null)
             {
                 htmlHelper.ViewContext.HttpContext.Items["MobSyncfusionMvcStaticResourceManager"] = new MvcStaticResourceManager();
                 staticManager = (MvcStaticResourceManager)htmlHelper.ViewContext.HttpContext.Items["MobSyncfusionMvcStaticResourceManager"];
             }
             string ScriptAndCSSBuffer = String.Empty;

             // Both branches build the same sequence, and only the first GetCode argument differs,
             // by whether the request is an AJAX request.
             if (!htmlHelper.ViewContext.HttpContext.Request.IsAjaxRequest())
             {
                 // Descriptor scripts come before custom scripts in the written text.
                 ScriptAndCSSBuffer = ScriptAndCSSBuffer + staticManager.GetCode(false, minifyResource, combineResource) + staticManager.GetCustomScripts();
             }
             else
             {
                 ScriptAndCSSBuffer = ScriptAndCSSBuffer + staticManager.GetCode(true, minifyResource, combineResource) + staticManager.GetCustomScripts();
             }
            
             ScriptAndCSSBuffer = ScriptAndCSSBuffer.ToString();
             // Clearing happens before the text is written, and the built string is kept in a
             // local, so the output is unaffected while the manager is emptied for any later
             // Render.
             staticManager.ClearCollections();
             StringHelper.WriteTo(htmlHelper, ScriptAndCSSBuffer.ToString());
         }

         /// <summary>
         /// Rendering happens as a side effect of ToString, so writing the renderer into a view
         /// outputs the scripts; the returned value itself is null.
         /// </summary>
         public override string ToString()
         {
             Render();
             return null;
         }

      }



    public static class MvcControlResourceExt
    {       

        /// <summary>
        /// Appends the script for jQuery validation.
        /// </summary>
        /// <param name="script">The string script.</param>
        public static string AppendjQueryValidatorScript(this string script)
        {
            // Wraps the script in a guard that runs it on document ready only when jQuery is
            // defined.
            return string.Format(ScriptWriterHelper.jQueryValidator, script);
        }
        /// <summary>
        /// Appends the script tag.
        /// </summary>
        /// <param name="script">The string script.</param>
        public static string AppendScriptTag(this string script)
        {
            // Places the script between opening and closing script tags, with newlines around it.
            return string.Format(ScriptWriterHelper.scriptTagBuilder, script);
        }
    }


    /// <summary>
    /// Represents the Mvc Script Descriptor
    /// </summary>
    public abstract class MvcScriptDescriptor
    {
        /// <summary>
        /// Represents the Expression
        /// </summary>
        public abstract class Expression
        {
            /// <summary>
            /// AppendPropertiesScript writes only Script-typed values and AppendReferencesScript
            /// only ComponentReference-typed ones; all three subclasses here report Script.
            /// </summary>
            public abstract ExpressionType Type
            {
                get;
            }
            #region Abstract Methods

            /// <summary>
            /// Appends the value.
            /// </summary>
            /// <param name="serializer">The serializer.</param>
            /// <param name="builder">The builder.</param>
            public abstract void AppendValue(System.Web.Script.Serialization.JavaScriptSerializer serializer,
                System.Text.StringBuilder builder);
            #endregion
        }

        /// <summary>
        /// Represents the Element Reference
        /// </summary>
        public sealed class ElementReference : Expression
        {
            private string elementID;
            private string findElementString;
            /// <summary>
            /// Initializes a new instance of the <see cref="ElementReference"/> class.
            /// </summary>
            /// <param name="elementID">The element ID.</param>
            public ElementReference(string elementID, string findEleString)
            {
                this.elementID = elementID;
                this.findElementString = findEleString;
            }

            /// <summary>
            /// Gets the type.
            /// </summary>
            public override ExpressionType Type
            {
                get
                {
                    return ExpressionType.Script;
                }
            }

            /// <summary>
            /// Appends the value.
            /// </summary>
            /// <param name="serializer">The serializer.</param>
            /// <param name="builder">The builder.</param>
            public override void AppendValue(System.Web.Script.Serialization.JavaScriptSerializer serializer,
                System.Text.StringBuilder builder)
            {
                builder.AppendFormat(findElementString, JavaScriptQuoteString(this.elementID));
            }
        }

        /// <summary>
        /// Represents the Object Reference
        /// </summary>
        public sealed class ObjectReference : Expression
        {
            private object value;
            /// <summary>
            /// When false, the value is appended through StringBuilder.Append as raw text instead
            /// of as JSON.
            /// </summary>
            private bool serialize;

            /// <summary>
            /// Initializes a new instance of the <see cref="ObjectReference"/> class.
            /// </summary>
            /// <param name="value">The value.</param>
            public ObjectReference(object value)
            {
                this.value = value;
                this.serialize = true;
            }

            /// <summary>
            /// Initializes a new instance of the <see cref="ObjectReference"/> class.
            /// </summary>
            /// <param name="value">The value.</param>
            /// <param name="serialize">if set to <c>true</c> [serialize].</param>
            public ObjectReference(object value, bool serialize)
            {
                this.value = value;
                this.serialize = serialize;
            }

            /// <summary>
            /// Gets the type.
            /// </summary>
            public override ExpressionType Type
            {
                get
                {
                    return ExpressionType.Script;
                }
            }

            /// <summary>
            /// Appends the value.
            /// </summary>
            /// <param name="serializer">The serializer.</param>
            /// <param name="builder">The builder.</param>
            public override void AppendValue(System.Web.Script.Serialization.JavaScriptSerializer serializer,
                System.Text.StringBuilder builder)
            {
                if (this.serialize)
                {
                    // Serialize writes JSON, so a string becomes a quoted, escaped literal and an
                    // object becomes an object literal.
                    serializer.Serialize(this.value, builder);
                }
                else
                {
                    builder.Append(this.value);
                }
            }
        }

        /// <summary>
        /// Represents the Script Expression
        /// </summary>
        public sealed class ScriptExpression : Expression
        {
            private string script;

            /// <summary>
            /// Initializes a new instance of the <see cref="ScriptExpression"/> class.
            /// </summary>
            /// <param name="script">The script.</param>
            public ScriptExpression(string script)
            {
                this.script = script;
            }

            /// <summary>
            /// Gets the type.
            /// </summary>
            public override ExpressionType Type
            {
                get
                {
                    return ExpressionType.Script;
                }
            }

            /// <summary>
            /// Appends the value.
            /// </summary>
            /// <param name="serializer">The serializer.</param>
            /// <param name="builder">The builder.</param>
            public override void AppendValue(System.Web.Script.Serialization.JavaScriptSerializer serializer,
                System.Text.StringBuilder builder)
            {
                // The script text is appended unchanged, so it must already be valid JavaScript.
                builder.Append(this.script);
            }
        }
        #region Initilization

        private string controlId;

        /// <summary>
        /// Initializes a new instance of the <see cref="MvcScriptDescriptor"/> class.
        /// </summary>
        public MvcScriptDescriptor()
        {
            // Both collections are sorted lists, so keys appear in the generated script in sorted
            // order, not in insertion order. Properties compare ordinally, while Events use the
            // default string comparer.
            Events = new SortedList<string, string>();
            Properties = new SortedList<string, Expression>(StringComparer.Ordinal);
            Serializer = new System.Web.Script.Serialization.JavaScriptSerializer();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="MvcScriptDescriptor"/> class.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="elementID">The element ID.</param>
        internal MvcScriptDescriptor(string type, string elementID)
            : this()
        {
            ControlId = elementID;
            Type = type;
        }

        #endregion

        #region Public members

        /// <summary>
        /// Gets or sets the control id.
        /// </summary>
        /// <value>The control id.</value>
        public string ControlId
        {
            get
            {
                return this.controlId;
            }
            set
            {
                this.controlId = value;
            }
        }

        /// <summary>
        /// Gets the events.
        /// </summary>
        public SortedList<string, string> Events { get; set; }

        /// <summary>
        /// Gets the properties.
        /// </summary>
        public SortedList<string, Expression> Properties { get; set; }

        /// <summary>
        /// Gets the serializer.
        /// </summary>
        public System.Web.Script.Serialization.JavaScriptSerializer Serializer { get; private set; }

        #endregion

        #region Internal members

        /// <summary>
        /// Gets the type.
        /// </summary>
        /// <value>The type.</value>
        public string Type { get; set; }

        #endregion

        #region Public methods

        /// <summary>
        /// Adds the event.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="handler">The handler.</param>
        public void AddEvent(string name, string handler)
        {
            // Both arguments must be non-empty. The handler is raw script text, and a second call
            // with the same name replaces the earlier handler.
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("name");
            }
            if (string.IsNullOrEmpty(handler))
            {
                throw new ArgumentException("handler");
            }

            this.Events[name] = handler;
        }

        /// <summary>
        /// Adds the property.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        public void AddProperty(string name, object value)
        {
            // A value added without a serialize flag is JSON-serialized when the script is built.
            this.AddProperty(name, new ObjectReference(value));
        }

        /// <summary>
        /// Adds the property.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        /// <param name="serialize">if set to <c>true</c> [serialize].</param>
        public void AddProperty(string name, object value, bool serialize)
        {
            this.AddProperty(name, new ObjectReference(value, serialize));
        }

        /// <summary>
        /// Adds the property.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="value">The value.</param>
        public void AddProperty(string name, Expression value)
        {
            if (string.IsNullOrEmpty(name))
            {
                throw new ArgumentException("name");
            }

            // The indexer replaces any earlier value under the same name; a null or empty name
            // throws ArgumentException first.
            this.Properties[name] = value;
        }

        /// <summary>
        /// Adds the script property.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="script">The script.</param>
        public void AddScriptProperty(string name, string script)
        {
            // Only the script is checked here; the name is checked by the Expression overload of
            // AddProperty.
            if (string.IsNullOrEmpty(script))
            {
                throw new ArgumentException("script");
            }

            this.AddProperty(name, new ScriptExpression(script));
        }

        /// <summary>
        /// Gets the scripts.
        /// </summary>
        public abstract string GetScript();

        #endregion

        #region Protected static methods

        /// <summary>
        /// Appends the char as unicode.
        /// </summary>
        /// <param name="builder">The builder.</param>
        /// <param name="c">The c.</param>
        protected static void AppendCharAsUnicode(System.Text.StringBuilder builder, char c)
        {
            builder.Append("\\u");
            builder.AppendFormat(System.Globalization.CultureInfo.InvariantCulture, "{0:x4}", (int)c);
        }

        /// <summary>
        /// Javascripts the quote string.
        /// </summary>
        /// <param name="value">The value.</param>
        protected static string JavaScriptQuoteString(string value)
        {
            // Escapes a string for use inside a JavaScript string literal without adding the
            // quotes, which callers supply. Null or empty input gives an empty string, and input
            // with no special character is returned as the same instance.
            StringBuilder b = null;
            if (string.IsNullOrEmpty(value))
            {
                return string.Empty;
            }

            // startIndex and count describe the current run of ordinary characters. That run is
            // copied with one Append when a special character or the end of the input is reached.
            int startIndex = 0;
            int count = 0;
            for (int i = 0; i < value.Length; i++)
            {
                char c = value[i];
                if ((((c == '\r') || (c == '\t')) || ((c == '"') || (c == '\''))) ||
                    ((((c == '<') || (c == '>')) || ((c == '\\') || (c == '\n'))) || (((c == '\b') || (c == '\f')) || (c < ' '))))
                {
                    if (b == null)
                    {
                        // The builder is created only at the first special character, sized a
                        // little above the input length.
                        b = new StringBuilder(value.Length + 5);
                    }
                    if (count > 0)
                    {
                        b.Append(value, startIndex, count);
                    }
                    startIndex = i + 1;
                    count = 0;
                }
                switch (c)
                {
                    case '\\':
                        b.Append(@"\\");
                        continue;
                    case '\b':
                        b.Append(@"\b");
                        continue;
                    case '\f':
                        b.Append(@"\f");
                        continue;
                    case '\n':
                        b.Append(@"\n");
                        continue;
                    case '\r':
                        b.Append(@"\r");
                        continue;
                    case '\t':
                        b.Append(@"\t");
                        continue;
                    case '"':
                        b.Append("\\\"");
                        continue;
                    case '\'':
                    case '<':
                    case '>':
                        AppendCharAsUnicode(b, c);
                        continue;
                    default:
                        if (c < ' ')
                        {
                            AppendCharAsUnicode(b, c);
                            continue;
                        }
                        count++;
                        continue;
                }
            }
            if (b == null)
            {
                return value;
            }
            if (count > 0)
            {
                b.Append(value, startIndex, count);
            }
            return b.ToString();
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Appends the events script.
        /// </summary>
        /// <param name="builder">The builder.</param>
        protected void AppendEventsScript(System.Text.StringBuilder builder)
        {
            // Writes the events as an object literal with escaped, quoted keys and unquoted
            // handler scripts as values, e.g. {"click":onClick}; with no events it writes null.
            if ((this.Events != null) && (this.Events.Count > 0))
            {
                builder.Append('{');

                // appendComma stays true until the first entry is written, and a comma then
                // precedes each later entry.
                bool appendComma = true;
                foreach (KeyValuePair<string, string> manualProperty in this.Events)
                {
                    if (appendComma)
                    {
                       appendComma = false;
                    }
                    else
                    {
                        builder.Append(',');
                    }

                    builder.Append('"');
                    builder.Append(MvcScriptDescriptor.JavaScriptQuoteString(manualProperty.Key));
                    builder.Append('"');

                    builder.Append(':');
                    builder.Append(manualProperty.Value);
                }
                builder.Append("}");
            }
            else
            {
                builder.Append("null");
            }
        }

        /// <summary>
        /// Appends the properties script.
        /// </summary>
        /// <param name="builder">The builder.</param>
        protected void AppendPropertiesScript(System.Text.StringBuilder builder)
        {
            // The opening brace is written only at the first Script-typed property, so when none
            // qualify, even in a non-empty list, the method writes null instead of {}.
            bool appendComma = true;
            if ((this.Properties != null) && (this.Properties.Count > 0))
            {
                foreach (KeyValuePair<string, Expression> property in this.Properties)
                {
                    if (property.Value.Type != ExpressionType.Script)
                    {
                        continue;
                    }

                    if (appendComma)
                    {
                        builder.Append("{");
                        appendComma = false;
                    }
                    else
                    {
                        builder.Append(",");
                    }

                    builder.Append('"');
                    builder.Append(MvcScriptDescriptor.JavaScriptQuoteString(property.Key));
                    builder.Append('"');

                    builder.Append(':');
                    // Example: width 100 and text "Go", both serialized, give
                    // {"text":"Go","width":100}, in ordinal key order.
                    property.Value.AppendValue(this.Serializer, builder);
                }
            }

            if (appendComma)
            {
                builder.Append("null");
            }
            else
            {
                builder.Append("}");
            }
        }

        /// <summary>
        /// Appends the references script.
        /// </summary>
        /// <param name="builder">The builder.</param>
        protected void AppendReferencesScript(System.Text.StringBuilder builder)
        {
            // Same shape as AppendPropertiesScript, but it keeps only ComponentReference-typed
            // expressions and writes null when there are none.
            bool appendComma = true;
            if ((this.Properties != null) && (this.Properties.Count > 0))
            {
                foreach (KeyValuePair<string, Expression> property in this.Properties)
                {
                    if (property.Value.Type != ExpressionType.ComponentReference)
                    {
                        continue;
                    }

                    if (appendComma)
                    {
                        builder.Append("{");
                        appendComma = false;
                    }
                    else
                    {
                        builder.Append(",");
                    }

                    builder.Append('"');
                    builder.Append(MvcScriptDescriptor.JavaScriptQuoteString(property.Key));
                    builder.Append('"');

                    builder.Append(':');
                    property.Value.AppendValue(this.Serializer, builder);
                }
            }

            if (appendComma)
            {
                builder.Append("null");
            }
            else
            {
                builder.Append("}");
            }
        }

        #endregion
    }

    /// <summary>
    /// Represents the Jquery Script Descriptor
    /// </summary>
    public class MvcJQueryScriptDescriptor : MvcScriptDescriptor
    {

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="MvcJQueryScriptDescriptor"/> class.
        /// </summary>
        /// <param name="type">The type.</param>
        /// <param name="controlId">The control ID.</param>
        public MvcJQueryScriptDescriptor(string type, string controlId)
            : base(type, controlId)
        {
        }

        #endregion

        /// <summary>
        /// Gets the scripts.
        /// </summary>
        public override string GetScript()
        {
            // Builds a call to the jQuery plugin named by Type on the element with id ControlId.
            // The element is searched inside jQuery Mobile page and dialog containers, and the
            // last match is taken. For example, type button, id b1 and property text "Go" give
            // $(":jqmData(role='page'),
            // :jqmData(role='dialog')").find("#b1").last().button({"text":"Go"});
            StringBuilder builder = new StringBuilder();
            builder.Append("$(\":jqmData(role='page'), :jqmData(role='dialog')\").find(\"#");
            // ControlId is inserted as is, without passing through JavaScriptQuoteString.
            builder.Append(this.ControlId);
            builder.AppendFormat("\").last().{0}(",this.Type);
            // With no properties the plugin call gets no argument; with properties but none
            // Script-typed, the argument is null.
            if (Properties.Count > 0)
                this.AppendPropertiesScript(builder);
            builder.Append(");");
            return builder.ToString();
        }
    }

    /// <summary>
    /// Format strings for wrapping generated script. A doubled brace prints as a single literal
    /// brace in string.Format output, and {0} and {1} mark the inserted parts.
    /// </summary>
    public class ScriptWriterHelper
    {
        public static readonly string controlScriptRegisterTag = "window.mvcResourceManger.registerScripts({{scripts:{0}}});";
        public static readonly string controlCSSRegisterTag = "window.mvcResourceManger.registerCSS({0},{1});";
        /// <summary>
        /// The inserted script sits on its own lines between the jQuery check and the ready
        /// callback's closing braces.
        /// </summary>
        public static readonly string jQueryValidator = "if(typeof jQuery!='undefined'){{ $(function(){{" + Environment.NewLine + "{0}" + Environment.NewLine + "}})}}" + Environment.NewLine;
        public static readonly string initScriptfunctionTag = "Sys.Application.add_init(function(){{{0}{1}}});";
        public static readonly string loadScriptfunctionTag = "Sys.Application.add_load(function(){{{0}{1}}});";
        /// <summary>
        /// AppendScriptTag, GetScripts and GetCustomScripts use this to wrap script text in one
        /// script element.
        /// </summary>
        public static readonly string scriptTagBuilder = Environment.NewLine + "<script type=\"text/javascript\">" + Environment.NewLine + "{0}" + Environment.NewLine + Environment.NewLine + "</script>" + Environment.NewLine;
        public static readonly string scriptwithSourceTag = Environment.NewLine + "<script type=\"text/javascript\" src=\"{0}\"></script>" + Environment.NewLine;
        public static readonly string scriptNewTagBuilder = Environment.NewLine + "<script type=\"text/x-jquery-tmpl\">" + Environment.NewLine + "{0}" + Environment.NewLine + "</script>" + Environment.NewLine;
        private static readonly string _embeddedResourceHandler = "~/MobMvcResourceHandler.axd";
        /// <summary>
        /// Resolves the app-relative handler path against the application root, e.g. an application
        /// at /shop gives /shop/MobMvcResourceHandler.axd.
        /// </summary>
        public static string embeddedResourceHandler
        {
            get
            {
                return VirtualPathUtility.ToAbsolute(_embeddedResourceHandler);
            }
        }
        
        /// <summary>
        /// Both slots are joined inside the ready callback, and GetScripts passes an empty first
        /// slot.
        /// </summary>
        public static readonly string jQueryDocumentreadyfunctionTag = "$(document).ready(function(){{{0}{1}}});";
    }
}
