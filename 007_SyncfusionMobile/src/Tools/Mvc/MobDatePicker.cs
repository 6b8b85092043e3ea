/*
 * Builds the HTML markup for a mobile date picker from a MobDatePickerModel and a control name,
 * which becomes the base of every element id. RenderControl is the entry point, and both Render
 * overloads go through it. In Normal render mode it builds a wrapper div holding a hidden text
 * input (with an optional button) and a hidden calendar div, then copies the model settings onto
 * the wrapper as data- attributes for client script. In any other render mode the whole control is
 * one read-only input carrying a similar attribute set. Caller-supplied HTML attributes are
 * applied last, to whichever root element was built.
 */
using System;
using System.Collections.Generic;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using Syncfusion.Mobile.Shared.MVC;
using Syncfusion.Mobile.Shared.MVC.Html;
using System.Web.UI;
using System.Globalization;

namespace Syncfusion.Mobile.Tools.Mvc {
    public class MobDatePicker {

        /// <summary>
        /// Used to render the text box and to read ModelState attempted values, so it must be
        /// non-null before RenderInputTag or GetModelStateValue runs.
        /// </summary>
        private HtmlHelper htmlHelper;
        /// <summary>
        /// Extra attributes for the root element; may be null, in which case setHtmlAttributes adds
        /// nothing.
        /// </summary>
        private IDictionary<string, object> htmlAttributes;
        private string id;
        private MobDatePickerModel model;
        private bool rFlag = false;

        /// <summary>
        /// Model is stored without a check, but every render path reads Model, so it must be set
        /// before rendering. An empty or null name throws before any field is assigned.
        /// </summary>
        public MobDatePicker(string name, MobDatePickerModel model, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
            {
            if (!string.IsNullOrEmpty(name))
                {
                // The name becomes the element-id base: a name of "dob" yields "dob_Wrapper",
                // "dob_calendar" and an input with id "dob".
                ID = name;
                }
            else
                {
                throw new ArgumentNullException("DatePicker name cannot be null or empty");
                }
            Model = model;
            this.htmlAttributes = htmlAttributes;
            this.htmlHelper = htmlHelper;
            }

        public string ID {
            get { return id; } set { id = value; }
            }

        public MobDatePickerModel Model {
            get { return model; } set { model = value; }
            }

        /// <summary>
        /// Writes the built tag tree straight to the supplied writer instead of producing a string.
        /// </summary>
        internal void Render(HtmlTextWriter writer)
            {
            RenderControl().Render(writer);
            }

        /// <summary>
        /// Returns the markup as a string, for callers that need text rather than a writer.
        /// </summary>
        internal string Render()
            {
            rFlag = true;
            return RenderControl().ToString();
            }

        /// <summary>
        /// Returns the root tag without writing it, so callers can still change it before output.
        /// </summary>
        public HtmlTag RenderControl()
            {
            HtmlTag outerWrapper = new HtmlTag("div");
            // Only Normal mode builds the full wrapper-and-calendar structure; every other
            // RenderMode value falls to the native input branch.
            if (Model.RenderMode == RenderMode.Normal)
                {
                outerWrapper.Attributes("data-role", "sf-m-datepicker");
                outerWrapper.AddClasses("sf-datepicker-control");
                // The theme classes are the AutoFormat enum name in lowercase, so a value named
                // Default would give "sf-m-default" and "sf-m-datepicker-default".
                outerWrapper.Id(ID + "_Wrapper").AddClasses("sf-m-datepicker", "sf-m-" + Model.AutoFormat.ToString().ToLower(), "sf-m-datepicker-" + Model.AutoFormat.ToString().ToLower());
                outerWrapper.Add("div", (Action<HtmlTag>)
                    (innerWrapper =>
                        {
                        // The input wrapper is emitted with an inline display:none, so the input
                        // is hidden in the raw markup.
                        innerWrapper.AddClasses("sf-input-wrapper", "sf-corner-all").Style("display", "none");
                        // The input and the optional button are rendered to strings, joined, and
                        // set as the wrapper's inner HTML, with the button placed after the input.
                        if (Model.ShowButton)
                            innerWrapper.Html(RenderInputTag().ToString() + RenderButtonTag().ToString());
                        else
                            innerWrapper.Html(RenderInputTag().ToString());

                        }
                    ));

                outerWrapper.Add("div", (Action<HtmlTag>)
                     (outerwapper =>
                     {
                         // The calendar container gets its own id, ID plus "_calendar", and
                         // repeats the theme classes of the outer wrapper.
                         outerwapper.Id(ID + "_calendar").AddClasses("sf-m-datepicker", "sf-m-calendar",
                             "sf-m-" + Model.AutoFormat.ToString().ToLower(), "sf-m-datepicker-" + Model.AutoFormat.ToString().ToLower());
                         outerwapper.Add("div", (Action<HtmlTag>)(controlWrapper =>
                                 {
                                 // Like the input wrapper, the calendar body starts hidden through
                                 // an inline style.
                                 controlWrapper.AddClasses("sf-control-wrapper", "unselectable").Style("display", "none");
                                 controlWrapper.Add(RenderDatePickerControl());


                                 }
                                ));

                     })
                    );

                // The data- attributes, including data-mode and localization, go only on the
                // Normal-mode wrapper; the native branch uses setClientAttributes instead.
                outerWrapper = setAttributes(outerWrapper);


                }
            else
                {
                // Replaces the wrapper built above with a single input element, so none of the
                // calendar markup is emitted in this mode.
                outerWrapper = RenderNativeInputTag();
                }

            // Runs after the model-derived attributes are set on the chosen root, so caller
            // attributes are added to that same element.
            setHtmlAttributes(htmlAttributes, outerWrapper);
            return outerWrapper;
            }

        /// <summary>
        /// Attribute set for the native input. Unlike setAttributes, it adds data-android-theme,
        /// writes no data-mode (the caller already set it to "client"), and emits no localization
        /// data.
        /// </summary>
        internal HtmlTag setClientAttributes(HtmlTag dpWrapper)
            {
            // Render mode and the boolean settings are lowercased, so the client reads values such
            // as "normal" or "true"/"false".
            dpWrapper.Attributes("data-rendermode", Model.RenderMode.ToString().ToLower());


            if (!string.IsNullOrEmpty(Model.ShowButton.ToString()))
                dpWrapper.Attributes("data-showbtn", Model.ShowButton.ToString().ToLower());

            if (!string.IsNullOrEmpty(Model.ShowHeader.ToString()))
                dpWrapper.Attributes("data-showheader", Model.ShowHeader.ToString().ToLower());

            if (!string.IsNullOrEmpty(Model.AutoFormat.ToString().ToLower()))
                dpWrapper.Attributes("data-autoformat", Model.AutoFormat.ToString().ToLower());

            if (!string.IsNullOrEmpty(Model.CalStartDay.ToString()))
                dpWrapper.Attributes("data-calstartday", Model.CalStartDay.ToString());

            // Reads Model.Android.Theme, so the Android settings object must be non-null for the
            // native path.
            if (!string.IsNullOrEmpty(Model.Android.Theme.ToString()))
                dpWrapper.Attributes("data-android-theme", Model.Android.Theme.ToString().ToLower());

            if (!string.IsNullOrEmpty(Model.StepMonths.ToString()))
                dpWrapper.Attributes("data-stepmonths", Model.StepMonths.ToString().ToLower());

            if (!string.IsNullOrEmpty(Model.ShowOtherMonths.ToString()))
                dpWrapper.Attributes("data-showothermonths", Model.ShowOtherMonths.ToString().ToLower());

            if (!string.IsNullOrEmpty(Model.DisplayDefaultDate.ToString()))
                dpWrapper.Attributes("data-displaydefaultdate", Model.DisplayDefaultDate.ToString().ToLower());

            if (!string.IsNullOrEmpty(Model.DisplayDefaultDate.ToString()))
                dpWrapper.Attributes("data-displaydefaultdate", Model.DisplayDefaultDate.ToString().ToLower());

            // Dates use the invariant "d" pattern, which is MM/dd/yyyy, so the client gets the
            // same format whatever the server culture is.
            if (!string.IsNullOrEmpty(Model.DefaultDate.ToString()))
                dpWrapper.Attributes("data-defaultdate", Model.DefaultDate.ToString("d", DateTimeFormatInfo.InvariantInfo));

            if (!string.IsNullOrEmpty(Model.MinDate.ToString()))
                dpWrapper.Attributes("data-mindate", Model.MinDate.ToString("d", DateTimeFormatInfo.InvariantInfo));

            // DateFormat is passed through as-is, with no lowercasing, because its casing is
            // significant in a format string.
            if (!string.IsNullOrEmpty(Model.DateFormat.ToString()))
                dpWrapper.Attributes("data-dateformat", Model.DateFormat.ToString());

            if (!string.IsNullOrEmpty(Model.MaxDate.ToString()))
                dpWrapper.Attributes("data-maxdate", Model.MaxDate.ToString("d", DateTimeFormatInfo.InvariantInfo));

            // CreateSpecificCulture throws for a null or unknown culture name, so Localize must
            // hold a valid culture name even on this path.
            System.Globalization.CultureInfo culture = CultureInfo.CreateSpecificCulture(Model.Localize);

            // Client event handlers are passed by name as strings, and each attribute is written
            // only when a name was supplied.
            if (!string.IsNullOrEmpty(Model.OnDatePickerLoad))
                dpWrapper.Attributes("data-ondatepickerload", Model.OnDatePickerLoad);

            if (!string.IsNullOrEmpty(Model.OnDateSelected))
                dpWrapper.Attributes("data-ondateselected", Model.OnDateSelected);

            if (!string.IsNullOrEmpty(Model.OnMonthChanged))
                dpWrapper.Attributes("data-onmonthchanged", Model.OnMonthChanged);

            return dpWrapper;

            }

        /// <summary>
        /// Attribute set for the Normal-mode wrapper. It is the client set plus data-mode and, when
        /// localization is customised, culture-derived names and formats serialized as JSON.
        /// </summary>
        internal HtmlTag setAttributes(HtmlTag dpWrapper)
            {
            dpWrapper.Attributes("data-rendermode", Model.RenderMode.ToString().ToLower());


            if (!string.IsNullOrEmpty(Model.ShowButton.ToString()))
                dpWrapper.Attributes("data-showbtn", Model.ShowButton.ToString().ToLower());

            // Mode is also read by RenderDatePickerControl, which uses it to choose which of the
            // two calendar views starts visible.
            if (!string.IsNullOrEmpty(Model.Mode.ToString()))
                dpWrapper.Attributes("data-mode", Model.Mode.ToString().ToLower());

            if (!string.IsNullOrEmpty(Model.ShowHeader.ToString()))
                dpWrapper.Attributes("data-showheader", Model.ShowHeader.ToString().ToLower());

            if (!string.IsNullOrEmpty(Model.AutoFormat.ToString().ToLower()))
                dpWrapper.Attributes("data-autoformat", Model.AutoFormat.ToString().ToLower());

            if (!string.IsNullOrEmpty(Model.CalStartDay.ToString()))
                dpWrapper.Attributes("data-calstartday", Model.CalStartDay.ToString());

            if (!string.IsNullOrEmpty(Model.StepMonths.ToString()))
                dpWrapper.Attributes("data-stepmonths", Model.StepMonths.ToString().ToLower());

            if (!string.IsNullOrEmpty(Model.ShowOtherMonths.ToString()))
                dpWrapper.Attributes("data-showothermonths", Model.ShowOtherMonths.ToString().ToLower());

            if (!string.IsNullOrEmpty(Model.DisplayDefaultDate.ToString()))
                dpWrapper.Attributes("data-displaydefaultdate", Model.DisplayDefaultDate.ToString().ToLower());

            if (!string.IsNullOrEmpty(Model.DisplayDefaultDate.ToString()))
                dpWrapper.Attributes("data-displaydefaultdate", Model.DisplayDefaultDate.ToString().ToLower());

            if (!string.IsNullOrEmpty(Model.DefaultDate.ToString()))
                dpWrapper.Attributes("data-defaultdate", Model.DefaultDate.ToString("d", DateTimeFormatInfo.InvariantInfo));

            if (!string.IsNullOrEmpty(Model.MinDate.ToString()))
                dpWrapper.Attributes("data-mindate", Model.MinDate.ToString("d", DateTimeFormatInfo.InvariantInfo));

            if (!string.IsNullOrEmpty(Model.DateFormat.ToString()))
                dpWrapper.Attributes("data-dateformat", Model.DateFormat.ToString());

            if (!string.IsNullOrEmpty(Model.MaxDate.ToString()))
                dpWrapper.Attributes("data-maxdate", Model.MaxDate.ToString("d", DateTimeFormatInfo.InvariantInfo));

            // The culture is resolved before the localization check, so an invalid Localize value
            // throws even when Localization is default.
            System.Globalization.CultureInfo culture = CultureInfo.CreateSpecificCulture(Model.Localize);

            // When localization is not default, the model's Localization arrays are overwritten
            // with the culture's values, so the model itself is changed by rendering.
            if (!Model.Localization.IsDefault)
                {
                System.Globalization.DateTimeFormatInfo dateTime;

                dateTime = culture.DateTimeFormat;
                // DayNames has seven entries starting with Sunday, and for Gregorian calendars
                // MonthNames has thirteen entries, the last one empty.
                Model.Localization.dayNames = dateTime.DayNames;
                Model.Localization.dayNamesShort = dateTime.AbbreviatedDayNames;
                Model.Localization.monthNames = dateTime.MonthNames;
                // The culture's short date pattern replaces any date format stored in Localization
                // before it is serialized.
                Model.Localization.dateformat = dateTime.ShortDatePattern;
                Model.Localization.monthNamesShort = dateTime.AbbreviatedMonthNames;
                // The serialized object contains the values just copied from the culture plus
                // whatever else Localization holds, including the SetDate and Cancel labels.
                dpWrapper.Attributes("data-localization", Model.Localization.SerializeToJSON());
                dpWrapper.Attributes("data-localize", Model.Localize);
                // The localization path is optional and is emitted only when non-empty.
                if (!string.IsNullOrEmpty(Model.LocalizationPath))
                    dpWrapper.Attributes("data-localizationpath", Model.LocalizationPath);
                }

            if (!string.IsNullOrEmpty(Model.OnDatePickerLoad))
                dpWrapper.Attributes("data-ondatepickerload", Model.OnDatePickerLoad);

            if (!string.IsNullOrEmpty(Model.OnDateSelected))
                dpWrapper.Attributes("data-ondateselected", Model.OnDateSelected);

            if (!string.IsNullOrEmpty(Model.OnMonthChanged))
                dpWrapper.Attributes("data-onmonthchanged", Model.OnMonthChanged);

            return dpWrapper;

            }

        /// <summary>
        /// Builds the calendar body with three children in order: a simple view with set/cancel
        /// buttons, a header, and an Android-style spinner view. Mode.Simple shows the simple view
        /// and hides the spinner through the hide-box class; any other mode does the reverse and
        /// marks the spinner active.
        /// </summary>
        internal HtmlTag RenderDatePickerControl()
            {
            HtmlTag dpTag = new HtmlTag("div");

            dpTag.AddClasses("sf-calender-control");

            //Properties div
            dpTag.Add("div", (Action<HtmlTag>)(prop =>
                {
                if (Model.Mode == Mode.Simple)
                    prop.AddClasses("sf-simple-calender");

                else
                    prop.AddClasses("sf-simple-calender", "hide-box");

                prop.Add("div", (Action<HtmlTag>)(set =>
                    {
                    set.AddClass("sf-date-wrapper");
                    set.Add("div", (Action<HtmlTag>)(setdate =>
                    {
                        // Button labels are inserted as HTML from Localization, so a label with
                        // markup is rendered as markup rather than as text.
                        setdate.AddClasses("sf-date-set", "sf-state-default").Add("span", (Action<HtmlTag>)(s => s.Html(Model.Localization.SetDate)));
                    }));
           
                    set.Add("div", (Action<HtmlTag>)(cancel =>
                    {
                        cancel.AddClasses("sf-date-cancel", "sf-state-default").Add("span", (Action<HtmlTag>)(s => s.Html(Model.Localization.Cancel)));
                    }));
                    }));
                }));


            //Header Div
            dpTag.Add("div", (Action<HtmlTag>)(prop =>
            {
                prop.AddClasses("sf-header-wrapper", "sf-state-normal");
                // The header icon follows the same lowercase-AutoFormat class pattern as the
                // wrapper theme.
                prop.Add("div", (Action<HtmlTag>)(icon => icon.AddClasses("sf-header-icon", "sf-icon-" + Model.AutoFormat.ToString().ToLower())));
                prop.Add("div", (Action<HtmlTag>)(hText =>
                {
                    // The header text element is left empty in this markup.
                    hText.AddClasses("sf-header-text", "sf-header-normal");
                }));


            }));

            dpTag.Add("div", (Action<HtmlTag>)(prop =>
            {
                if (Model.Mode == Mode.Simple)
                    prop.AddClasses("sf-android-calender", "hide-box");

                else
                    prop.AddClasses("sf-android-calender", "sf-active");

                // The spinner content is built into this container by RenderContent, which adds to
                // the given tag rather than returning a new one.
                RenderContent(prop);
            }));

            return dpTag;
            }

        /// <summary>
        /// Builds the spinner layout as rows: plus buttons for day, month and year, then three text
        /// inputs in that order, then minus buttons in that order, then set/cancel buttons. Each
        /// column lines up by position across the rows, so reordering one row alone would misalign
        /// them.
        /// </summary>
        internal void RenderContent(HtmlTag wrapper)
            {
            wrapper.Add("div", (Action<HtmlTag>)(content =>
                {
                content.AddClass("sf-android-wrapper");
                content.Add("div", (Action<HtmlTag>)(tContainer =>
                {
                    tContainer.AddClass("sf-t-container");
                    tContainer.Add("div", (Action<HtmlTag>)(next =>
                    {
                        next.AddClass("sf-next-wrapper");
                        next.Add("div", (Action<HtmlTag>)(nextDay =>
                        {
                            nextDay.AddClass("sf-day-next");
                            // Each increment button nests a span whose icon class carries the
                            // theme, matching the header icon scheme.
                            nextDay.Add("div", (Action<HtmlTag>)(icon => icon.AddClasses("sf-icon-plus", "sf-state-default").Add("span", (Action<HtmlTag>)(s => s.AddClasses("sf-next-icon", "sf-icon-" + Model.AutoFormat.ToString().ToLower())))));
                        }));
                        next.Add("div", (Action<HtmlTag>)(nextMonth =>
                        {
                            nextMonth.AddClass("sf-month-next");
                            nextMonth.Add("div", (Action<HtmlTag>)(icon => icon.AddClasses("sf-icon-plus", "sf-state-default").Add("span", (Action<HtmlTag>)(s => s.AddClasses("sf-next-icon", "sf-icon-" + Model.AutoFormat.ToString().ToLower())))));
                        }));
                        next.Add("div", (Action<HtmlTag>)(nextYear =>
                        {
                            nextYear.AddClass("sf-year-next");
                            nextYear.Add("div", (Action<HtmlTag>)(icon => icon.AddClasses("sf-icon-plus", "sf-state-default").Add("span", (Action<HtmlTag>)(s => s.AddClasses("sf-next-icon", "sf-icon-" + Model.AutoFormat.ToString().ToLower())))));
                        }));

                    }));

                    tContainer.Add("div", (Action<HtmlTag>)(input =>
                    {
                        input.AddClass("sf-input-container");
                        input.Add("div", (Action<HtmlTag>)(Day =>
                           {
                               // The day, month and year inputs get only a class and a type, with
                               // no id or name, so a form post does not send them as named fields.
                               Day.Add("input", (Action<HtmlTag>)(dayInput => dayInput.AddClass("sf-day-input").Attributes("type", "text")));

                           }));
                        input.Add("div", (Action<HtmlTag>)(Month =>
                        {
                            Month.Add("input", (Action<HtmlTag>)(monthInput => monthInput.AddClass("sf-month-input").Attributes("type", "text")));

                        }));
                        input.Add("div", (Action<HtmlTag>)(Year =>
                        {
                            Year.Add("input", (Action<HtmlTag>)(yearInput => yearInput.AddClass("sf-year-input").Attributes("type", "text")));

                        }));

                    }));

                    tContainer.Add("div", (Action<HtmlTag>)(prev =>
                    {
                        prev.AddClass("sf-prev-wrapper");
                        prev.Add("div", (Action<HtmlTag>)(prevDay =>
                        {
                            prevDay.AddClass("sf-day-prev");
                            prevDay.Add("div", (Action<HtmlTag>)(icon => icon.AddClasses("sf-icon-minus", "sf-state-default").Add("span", (Action<HtmlTag>)(s => s.AddClasses("sf-prev-icon", "sf-icon-" + Model.AutoFormat.ToString().ToLower())))));

                        }));
                        prev.Add("div", (Action<HtmlTag>)(prevMonth =>
                        {
                            prevMonth.AddClass("sf-month-prev");
                            prevMonth.Add("div", (Action<HtmlTag>)(icon => icon.AddClasses("sf-icon-minus", "sf-state-default").Add("span", (Action<HtmlTag>)(s => s.AddClasses("sf-prev-icon", "sf-icon-" + Model.AutoFormat.ToString().ToLower())))));
                        }));
                        // This third decrement button is the year column, as its sf-year-prev
                        // class shows, despite the reused variable name.
                        prev.Add("div", (Action<HtmlTag>)(prevMonth =>
                        {
                            prevMonth.AddClass("sf-year-prev");
                            prevMonth.Add("div", (Action<HtmlTag>)(icon => icon.AddClasses("sf-icon-minus", "sf-state-default").Add("span", (Action<HtmlTag>)(s => s.AddClasses("sf-prev-icon", "sf-icon-" + Model.AutoFormat.ToString().ToLower())))));
                        }));
                    }));

                    // The spinner has its own set/cancel pair, separate from the one in the simple
                    // view, so whichever view is visible has working buttons.
                    tContainer.Add("div", (Action<HtmlTag>)(prop =>
                    {
                        prop.AddClass("sf-setdate-wrapper");
                        prop.Add("div", (Action<HtmlTag>)(setdate =>
                        {
                            setdate.AddClasses("sf-date-set", "sf-state-default").Add("span", (Action<HtmlTag>)(s => s.Html(Model.Localization.SetDate)));
                        }));
                        prop.Add("div", (Action<HtmlTag>)(cancel =>
                        {
                            cancel.AddClasses("sf-date-cancel", "sf-state-default").Add("span", (Action<HtmlTag>)(s => s.Html(Model.Localization.Cancel)));
                        }));
                    }));
                }));
                }));

            }

        /// <summary>
        /// Creates the visible text input through the MVC TextBox helper, using ID as the field
        /// name and an empty value argument.
        /// </summary>
        internal MvcHtmlString RenderInputTag()
            {

            Dictionary<string, object> attrs = new Dictionary<string, object>
            {
                { "Id", ID }
            };

            if (Model.RenderMode == RenderMode.Normal)
                {
                attrs.Add("data-role", "none");
                // autocomplete off stops the browser from showing its own list of earlier entries
                // over the picker.
                attrs.Add("autocomplete", "off");
                // In Normal mode the input adds the rounded-corner class to the base input class.
                attrs.Add("class", "sf-datepicker-input sf-corner-all");
                }
            else
                attrs.Add("class", "sf-datepicker-input");

            MvcHtmlString inputTag = InputExtensions.TextBox(htmlHelper, ID, "", attrs);

            return inputTag;
            }

        /// <summary>
        /// Builds the single input used outside Normal mode. data-mode is fixed to "client" here,
        /// and setClientAttributes then adds the model settings.
        /// </summary>
        internal HtmlTag RenderNativeInputTag()
            {
            Dictionary<string, object> attrs = new Dictionary<string, object>
            {
                { "Id", ID },
                {"class", "sf-datepicker-input"}
            };

            attrs.Add("data-role", "sf-m-datepicker");
            attrs.Add("data-rendermode", Model.RenderMode.ToString().ToLower());
            attrs.Add("data-mode", "client");
            // readonly stops direct typing, so the value can only be changed by script.
            attrs.Add("readonly", "true");

            HtmlTag dpTag = new HtmlTag("input");
            dpTag.Attributes(attrs);
            // setClientAttributes adds to and returns the same tag, so the reassignment keeps the
            // same element.
            dpTag = setClientAttributes(dpTag);

            return dpTag;
            }

        /// <summary>
        /// Builds the button shown beside the input; href "#" makes it a link that does not leave
        /// the page.
        /// </summary>
        internal HtmlTag RenderButtonTag()
            {

            HtmlTag dpPlayerTag = new HtmlTag("a");
            dpPlayerTag.Attributes("href", "#");
            dpPlayerTag.AddClasses("sf-datepicker-select", "sf-corner-all");


            dpPlayerTag.Add("span", (Action<HtmlTag>)(prop =>
            {
                // The icon span carries the theme icon class along with sf-show-dp.
                prop.AddClasses("sf-icon-" + Model.AutoFormat.ToString().ToLower(), "sf-show-dp", "sf-corner-all");

            }
            ));
            return dpPlayerTag;

            }

        /// <summary>
        /// A value that was posted back wins. Otherwise the default date is shown only when
        /// DisplayDefaultDate is set, and it is formatted with the current culture's short date.
        /// With nothing posted and DisplayDefaultDate false, the result is an empty string.
        /// </summary>
        private string GetDisplayValue()
            {
            string defaultDate = string.Empty;
            if (Model.DisplayDefaultDate)
                defaultDate = Model.DefaultDate.ToShortDateString();

            string value = (string)GetModelStateValue(ID, typeof(string));

            return string.IsNullOrEmpty(value) ? defaultDate : value;
            }

        /// <summary>
        /// Returns null when the key is missing or has no value; otherwise it converts the
        /// attempted value, and passing a null culture leaves the culture choice to ConvertTo.
        /// </summary>
        protected object GetModelStateValue(string key, Type destinationType)
            {
            ModelState attemptedValue;
            if (htmlHelper.ViewData.ModelState.TryGetValue(key, out attemptedValue))
                {
                if (attemptedValue.Value != null)
                    {
                    return attemptedValue.Value.ConvertTo(destinationType, null);
                    }
                }
            return null;
            }

        /// <summary>
        /// Copies caller attributes onto the element one by one; a null dictionary is a no-op.
        /// </summary>
        internal void setHtmlAttributes(IDictionary<string, object> htmlAttributes, HtmlTag element)
            {
            if (htmlAttributes != null)
                // Ex: Accepts a new in { width = "80px", @class = "foo" }
                foreach (KeyValuePair<string, object> entry in htmlAttributes)
                {
                // Keys and values are converted with the invariant culture, so a numeric value of
                // 1.5 is written as "1.5" even under a comma-decimal server culture. A null value
                // becomes an empty string.
                string attrKey = Convert.ToString(entry.Key, CultureInfo.InvariantCulture);
                string attrValue = Convert.ToString(entry.Value, CultureInfo.InvariantCulture);
                element.Attributes(attrKey, attrValue);
                }
            }

        }

    }
