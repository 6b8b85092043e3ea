/*
 * Builds the server-side HTML for a mobile time picker in an ASP.NET MVC view. RenderControl picks
 * one of two shapes from the model's RenderMode. In Normal mode it builds a div holding a hidden
 * text input row, with an optional anchor button, and a hidden clock panel from
 * RenderTimePickerControl. That panel's body is either plus/minus spinners (RenderNormalContent)
 * or scrolling lists (RenderScrollerContent), depending on TimeMode. Otherwise it returns a single
 * readonly input from RenderNativeInputTag. Model settings are copied onto the root element as
 * data- attributes, and the caller's HTML attributes are applied last; setAttributes also writes a
 * time separator back into the shared model's Localization.
 */
namespace Syncfusion.Mobile.Tools.Mvc
{ 
    using Syncfusion.Mobile.Shared.MVC;
    using System.Collections.Generic;
    using System.Web.Mvc;
    using System.Web.Mvc.Html;
    using Syncfusion.Mobile.Shared.MVC.Html;
    using System;
    using System.Globalization;
    using System.Web.UI;

    /// <summary>
    /// Represents Timepicker control.
    /// </summary>
    public class MobTimePicker
    {
        #region private variables

        /// <summary>
        /// Needed by RenderInputTag, which calls the MVC TextBox helper, and by GetModelStateValue,
        /// which reads ViewData.ModelState; it is stored without a null check.
        /// </summary>
        private HtmlHelper htmlHelper;
        /// <summary>
        /// Extra attributes from the caller, written onto whichever element is the root at the end
        /// of RenderControl; may be null, in which case nothing extra is written.
        /// </summary>
        private IDictionary<string, object> htmlAttributes;

        /// <summary>
        /// Backing field of ID; the same value is the input's id and name and the prefix of the
        /// _Wrapper and _clock element ids.
        /// </summary>
        private string IDvalue;

        /// <summary>
        /// Backing field of Model; every render method reads it, so it must hold a model before any
        /// rendering starts.
        /// </summary>
        private MobTimePickerModel ModelValue;

        private bool rFlag = false;

        #endregion

        #region constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="MobTimePicker"/> class, using the specified name,model and HTML attributes.
        /// </summary>
        /// <param name="name">Name of the Timepicker control</param>
        /// <param name="model">Timepicker Model class</param>
        /// <param name="htmlAttributes">Timepicker Default HTML attributes for the rendered container</param>
        /// <param name="htmlHelper">MVC Html Helper to Timepicker</param>
        public MobTimePicker(string name, MobTimePickerModel model, IDictionary<string, object> htmlAttributes, HtmlHelper htmlHelper)
        {
            // A null or empty name throws before any field is assigned, so every constructed
            // instance has an ID; model, attributes and helper are stored as given, without
            // checks.
            if (!string.IsNullOrEmpty(name))
            {
                this.ID = name;
            }
            else
            {
                throw new System.ArgumentNullException("TimePicker Id cannot be null or empty");
            }
            // A null model is accepted here and only fails later, when RenderControl first reads
            // Model.RenderMode.
            this.Model = model;
            this.htmlAttributes = htmlAttributes;
            this.htmlHelper = htmlHelper;
        }

        #endregion

        #region properties

        /// <summary>
        /// Gets or sets the ID of the Timepicker control as a string.
        /// </summary>
        public string ID
        {
            get
            {
                return this.IDvalue;
            }
            set
            {
                this.IDvalue = value;
            }
        }

        /// <summary>
        /// Gets or sets the Model of the Timepicker control as a MobTimePickerModel.
        /// </summary>
        public MobTimePickerModel Model
        {
            get
            {
                return this.ModelValue;
            }
            set
            {
                this.ModelValue = value;
            }
        }
        #endregion

        #region render
        /// <summary>
        /// To render the widget in the mvc application
        /// </summary>
        /// <param name="writer">HtmlTextWriter</param>
        internal void Render(HtmlTextWriter writer)
        {
            // Builds a new tag tree on each call and writes it out; nothing is cached, so changes
            // made to Model after construction still show up.
            this.RenderControl().Render(writer);
        }

        /// <summary>
        /// To render the widget inline with the mvc appliaction.
        /// </summary>
        /// <returns>HtmlTag</returns>
        internal string Render()
        {
            // Sets rFlag first, then builds the same tree as the writer overload and returns it as
            // a string.
            this.rFlag = true;
            return this.RenderControl().ToString();
        }

        /// <summary>
        /// To render the html wrapper container for the TimePicker widget.
        /// </summary>
        /// <returns>HtmlTag</returns>
        public HtmlTag RenderControl()
        {
            HtmlTag tpWrapper;

            // With ID "start" in Normal mode the result nests as: div start_Wrapper, holding the
            // input row (input named start, plus optional button), then div start_clock, holding
            // the control wrapper and the clock control.
            tpWrapper = new HtmlTag("div");

            // Any RenderMode other than Normal takes the else branch, which replaces the whole div
            // tree with one input element.
            if (this.Model.RenderMode == RenderMode.Normal)
            {
                tpWrapper.Attributes("data-role", "sf-m-timepicker");
                tpWrapper.AddClasses("sf-timepicker-control");
                // The AutoFormat name is lowercased into a generic theme class and a
                // picker-specific one; the same lowercased name is reused for the clock panel and
                // for every icon class further down, so one model value themes all levels.
                tpWrapper.Id(this.ID + "_Wrapper").AddClasses("sf-m-timepicker", "sf-m-" + Model.AutoFormat.ToString().ToLower(), "sf-m-timepicker-" + Model.AutoFormat.ToString().ToLower());

                tpWrapper.Add("div", innerWrapper =>
                {
                    // The input row is rendered hidden. When ShowButton is true, the anchor from
                    // RenderButtonTag is joined after the input as one HTML string rather than
                    // added as a child tag.
                    innerWrapper.AddClasses("sf-input-wrapper", "sf-corner-all").Style("display", "none");
                    if (Model.ShowButton)
                        innerWrapper.Html(RenderInputTag().ToString() + RenderButtonTag());
                    else
                        innerWrapper.Html(RenderInputTag().ToString());
                });

                tpWrapper.Add("div", outerwapper =>
                {
                    // The clock panel is a sibling of the input row, not nested in it, and repeats
                    // the same theme classes under its own _clock id.
                    outerwapper.Id(this.ID + "_clock")
                    .AddClasses("sf-m-timepicker", "sf-m-clock", "sf-m-" + this.Model.AutoFormat.ToString().ToLower(), "sf-m-timepicker-" + this.Model.AutoFormat.ToString().ToLower());
                                        
                    outerwapper.Add("div", controlWrapper =>
                    {
                        // Rendered hidden; its only child is the clock control, whose header and
                        // body depend on TimeMode.
                        controlWrapper.AddClasses("sf-control-wrapper", "unselectable").Style("display", "none");
                        controlWrapper.Add(RenderTimePickerControl());
                    });
                });

                // Data attributes are added after all children are built. This branch uses
                // setAttributes, which includes localization; native mode gets setClientAttributes
                // inside RenderNativeInputTag instead.
                tpWrapper = this.setAttributes(tpWrapper);
            }
            else
            {
                tpWrapper = RenderNativeInputTag();
            }
            // Caller attributes go on after the built-in ones and land on the root: the outer div
            // in Normal mode, the input itself in any other mode.
            this.setHtmlAttributes(this.htmlAttributes, tpWrapper);
            return tpWrapper;
        }

        /// <summary>
        /// To checked the timepicker model and assigned to the html attributes
        /// </summary>
        /// <param name="tpWrapper">HtmlTag</param>
        /// <returns>HtmlTag</returns>
        internal HtmlTag setAttributes(HtmlTag tpWrapper)
        {
            // Copies each model setting onto the wrapper as a data- attribute, mostly lowercased.
            // ShowButton and DisplayDefaultTime are bools, whose string form is never empty, so
            // their attributes are always written; only the event-handler strings further down are
            // dropped when null or empty.
            if (!string.IsNullOrEmpty(this.Model.RenderMode.ToString().ToLower()))
                tpWrapper.Attributes("data-rendermode", this.Model.RenderMode.ToString().ToLower());

            if (!string.IsNullOrEmpty(this.Model.ShowButton.ToString().ToLower()))
                tpWrapper.Attributes("data-showbtn", this.Model.ShowButton.ToString().ToLower());

            if (!string.IsNullOrEmpty(this.Model.ShowButton.ToString().ToLower()))
                tpWrapper.Attributes("data-showbtn", this.Model.ShowButton.ToString().ToLower());

            if (!string.IsNullOrEmpty(this.Model.ShowButton.ToString().ToLower()))
                tpWrapper.Attributes("data-showbtn", this.Model.ShowButton.ToString().ToLower());

            // The hour bounds are written as plain numbers; the same MaxTime and MinTime limit the
            // hour list in RenderScrollerContent and gate the meridian column.
            if (!string.IsNullOrEmpty(this.Model.MaxTime.ToString()))
                tpWrapper.Attributes("data-maxtime", this.Model.MaxTime.ToString());

            if (!string.IsNullOrEmpty(this.Model.MinTime.ToString()))
                tpWrapper.Attributes("data-mintime", this.Model.MinTime.ToString());

            // The test uses the full Value string, but only the time of day is written, in
            // TimeSpan's default form. A Value at 2:30 PM gives "14:30:00", and the date part is
            // dropped.
            if (!string.IsNullOrEmpty(this.Model.Value.ToString().ToLower()))
                tpWrapper.Attributes("data-val", this.Model.Value.TimeOfDay.ToString());

            if (!string.IsNullOrEmpty(this.Model.TimeMode.ToString().ToLower()))
                tpWrapper.Attributes("data-timemode", this.Model.TimeMode.ToString().ToLower());

            if (!string.IsNullOrEmpty(this.Model.HourMode.ToString().ToLower()))
                tpWrapper.Attributes("data-hourmode", this.Model.HourMode.ToString().ToLower());

            if (!string.IsNullOrEmpty(this.Model.Enable.ToString().ToLower()))
                tpWrapper.Attributes("data-enable", this.Model.Enable.ToString().ToLower());

            if (!string.IsNullOrEmpty(this.Model.DisplayDefaultTime.ToString().ToLower()))
                tpWrapper.Attributes("data-displaydefaulttime", this.Model.DisplayDefaultTime.ToString().ToLower());

            if (!string.IsNullOrEmpty(this.Model.DisableManualInput.ToString().ToLower()))
                tpWrapper.Attributes("data-disablemanualip", this.Model.DisableManualInput.ToString().ToLower());

            // Unlike its neighbours, TimeFormat is written as given rather than lowercased, so the
            // letter case of a format pattern is kept.
            if (!string.IsNullOrEmpty(this.Model.TimeFormat.ToString().ToLower()))
                tpWrapper.Attributes("data-timeformat", this.Model.TimeFormat);

            if (!string.IsNullOrEmpty(this.Model.AutoFormat.ToString().ToLower()))
                tpWrapper.Attributes("data-autoformat", this.Model.AutoFormat.ToString().ToLower());

            // The culture is built on every call, before the IsDefault test, so Localize must be a
            // name CreateSpecificCulture accepts even when no localization is emitted. A neutral
            // name such as "fr" resolves to its specific culture.
            CultureInfo culture = CultureInfo.CreateSpecificCulture(this.Model.Localize);
            if (!this.Model.Localization.IsDefault)
            {
                DateTimeFormatInfo info = culture.DateTimeFormat;
                // The separator is stored before serializing so the JSON carries it; this writes
                // into the model's own Localization object, so the change stays on the shared
                // model after rendering.
                this.Model.Localization.timeSeparator = info.TimeSeparator;
                tpWrapper.Attributes("data-localization", this.Model.Localization.SerializeToJSON());
                // data-localize and the optional data-localizationpath are only written together
                // with the JSON, so a default Localization emits none of the three.
                tpWrapper.Attributes("data-localize", this.Model.Localize);
                if (!string.IsNullOrEmpty(this.Model.LocalizationPath))
                    tpWrapper.Attributes("data-localizationpath", this.Model.LocalizationPath);
            }

            // The client-side event hooks are plain strings, written under shorter data- names and
            // only when non-empty.
            if (!string.IsNullOrEmpty(this.Model.OnTimePickerLoad))
                tpWrapper.Attributes("data-load", this.Model.OnTimePickerLoad);

            if (!string.IsNullOrEmpty(this.Model.OnTimeSelected))
                tpWrapper.Attributes("data-timeselected", this.Model.OnTimeSelected);

            if (!string.IsNullOrEmpty(this.Model.OnTimeChanged))
                tpWrapper.Attributes("data-timechanged", this.Model.OnTimeChanged);

            if (!string.IsNullOrEmpty(this.Model.OnTouchStart))
                tpWrapper.Attributes("data-touchstart", this.Model.OnTouchStart);

            if (!string.IsNullOrEmpty(this.Model.OnTouchMove))
                tpWrapper.Attributes("data-touchmove", this.Model.OnTouchMove);

            if (!string.IsNullOrEmpty(this.Model.OnTouchEnd))
                tpWrapper.Attributes("data-touchend", this.Model.OnTouchEnd);

            if (!string.IsNullOrEmpty(this.Model.OnTransitionEnd))
                tpWrapper.Attributes("data-transitionend", this.Model.OnTransitionEnd);

            return tpWrapper;
        }

        /// <summary>
        /// To checked the timepicker model for client mode and assigned to the html attributes
        /// </summary>
        /// <param name="tpWrapper">HtmlTag</param>
        /// <returns>HtmlTag</returns>
        internal HtmlTag setClientAttributes(HtmlTag tpWrapper)
        {
            // Writes the same attributes in the same order as setAttributes, except for the
            // localization block. No culture is created and no data-localization, data-localize or
            // data-localizationpath is written, so native-mode output carries no localization and
            // Localize is never parsed.
            if (!string.IsNullOrEmpty(this.Model.RenderMode.ToString().ToLower()))
                tpWrapper.Attributes("data-rendermode", this.Model.RenderMode.ToString().ToLower());

            if (!string.IsNullOrEmpty(this.Model.ShowButton.ToString().ToLower()))
                tpWrapper.Attributes("data-showbtn", this.Model.ShowButton.ToString().ToLower());

            if (!string.IsNullOrEmpty(this.Model.ShowButton.ToString().ToLower()))
                tpWrapper.Attributes("data-showbtn", this.Model.ShowButton.ToString().ToLower());

            if (!string.IsNullOrEmpty(this.Model.ShowButton.ToString().ToLower()))
                tpWrapper.Attributes("data-showbtn", this.Model.ShowButton.ToString().ToLower());

            if (!string.IsNullOrEmpty(this.Model.MaxTime.ToString()))
                tpWrapper.Attributes("data-maxtime", this.Model.MaxTime.ToString());

            if (!string.IsNullOrEmpty(this.Model.MinTime.ToString()))
                tpWrapper.Attributes("data-mintime", this.Model.MinTime.ToString());

            // Same rule as in setAttributes: only the time of day is written, so 2:30 PM becomes
            // "14:30:00".
            if (!string.IsNullOrEmpty(this.Model.Value.ToString().ToLower()))
                tpWrapper.Attributes("data-val", this.Model.Value.TimeOfDay.ToString());

            if (!string.IsNullOrEmpty(this.Model.TimeMode.ToString().ToLower()))
                tpWrapper.Attributes("data-timemode", this.Model.TimeMode.ToString().ToLower());

            if (!string.IsNullOrEmpty(this.Model.HourMode.ToString().ToLower()))
                tpWrapper.Attributes("data-hourmode", this.Model.HourMode.ToString().ToLower());

            if (!string.IsNullOrEmpty(this.Model.Enable.ToString().ToLower()))
                tpWrapper.Attributes("data-enable", this.Model.Enable.ToString().ToLower());

            if (!string.IsNullOrEmpty(this.Model.DisplayDefaultTime.ToString().ToLower()))
                tpWrapper.Attributes("data-displaydefaulttime",this.Model.DisplayDefaultTime.ToString().ToLower());

            if (!string.IsNullOrEmpty(this.Model.DisableManualInput.ToString().ToLower()))
                tpWrapper.Attributes("data-disablemanualip",this.Model.DisableManualInput.ToString().ToLower());

            if (!string.IsNullOrEmpty(this.Model.TimeFormat.ToString().ToLower()))
                tpWrapper.Attributes("data-timeformat",this.Model.TimeFormat);

            if (!string.IsNullOrEmpty(this.Model.AutoFormat.ToString().ToLower()))
                tpWrapper.Attributes("data-autoformat",this.Model.AutoFormat.ToString().ToLower());            

            // Event hooks follow the same empty-string rule and attribute names as in
            // setAttributes.
            if (!string.IsNullOrEmpty(this.Model.OnTimePickerLoad))
                tpWrapper.Attributes("data-load", this.Model.OnTimePickerLoad);

            if (!string.IsNullOrEmpty(this.Model.OnTimeSelected))
                tpWrapper.Attributes("data-timeselected", this.Model.OnTimeSelected);

            if (!string.IsNullOrEmpty(this.Model.OnTimeChanged))
                tpWrapper.Attributes("data-timechanged", this.Model.OnTimeChanged);

            if (!string.IsNullOrEmpty(this.Model.OnTouchStart))
                tpWrapper.Attributes("data-touchstart", this.Model.OnTouchStart);

            if (!string.IsNullOrEmpty(this.Model.OnTouchMove))
                tpWrapper.Attributes("data-touchmove", this.Model.OnTouchMove);

            if (!string.IsNullOrEmpty(this.Model.OnTouchEnd))
                tpWrapper.Attributes("data-touchend", this.Model.OnTouchEnd);

            if (!string.IsNullOrEmpty(this.Model.OnTransitionEnd))
                tpWrapper.Attributes("data-transitionend", this.Model.OnTransitionEnd);

            return tpWrapper;            
        }

        /// <summary>
        /// To render the scroller html content of the Timepicker widget.
        /// </summary>
        /// <returns>HtmlTag</returns>
        internal HtmlTag RenderTimePickerControl()
        {
            HtmlTag control;

            // The header row, holding an icon div and an empty text div, exists only in Normal
            // TimeMode; the body below uses the same test to choose between spinner and scroller
            // content.
            control = new HtmlTag("div");

            control.AddClasses("sf-clock-control");

            if (Model.TimeMode == TimeMode.Normal)
            {
                control.Add("div", prop =>
                        {
                            prop.AddClasses("sf-header-wrapper", "sf-state-normal");
                            prop.Add("div", icon =>
                            {
                                icon.AddClasses("sf-header-icon", "sf-icon-" + Model.AutoFormat.ToString().ToLower());
                            });

                            prop.Add("div", hText =>
                            {
                                hText.AddClasses("sf-header-text", "sf-header-normal");
                            });

                        });
            }
            control.Add("div", content =>
            {
                // Any TimeMode other than Normal gets the scroller body and no header, so the
                // header and the simple wrapper always appear together.
                if (Model.TimeMode == TimeMode.Normal)
                {
                    content.AddClasses("sf-simple-wrapper");
                    RenderNormalContent(content);
                }
                else
                {
                    content.AddClasses("sf-scroller-wrapper");
                    RenderScrollerContent(content);
                }

            });

            return control;
        }

        /// <summary>
        /// To render the normal html content of the Timepicker widget.
        /// </summary>
        /// <param name="content">HtmlTag</param>
        internal void RenderNormalContent(HtmlTag content)
        {
            // Builds four rows in order: plus buttons, text inputs, minus buttons, then
            // set/cancel. Hour, minute and the optional meridian take the same position in each of
            // the first three rows, so the columns line up.
            content.Add("div", tContainer =>
            {
                tContainer.AddClass("sf-time-container");
                tContainer.Add("div", next =>
                {
                    next.AddClass("sf-next-wrapper");

                    next.Add("div", nextHour =>
                    {
                        nextHour.AddClass("sf-hour-next");

                        nextHour.Add("div", icon =>
                        {
                            icon.AddClasses("sf-icon-plus", "sf-state-default").Add("span", s =>
                                {
                                    s.AddClasses("sf-next-icon", "sf-icon-" + Model.AutoFormat.ToString().ToLower());
                                });
                        });
                    });

                    next.Add("div", nextMinute =>
                    {
                        nextMinute.AddClass("sf-minute-next");
                        nextMinute.Add("div", icon =>
                        {
                            icon.AddClasses("sf-icon-plus", "sf-state-default").Add("span", s =>
                                {
                                    s.AddClasses("sf-next-icon", "sf-icon-" + Model.AutoFormat.ToString().ToLower());
                                });
                        });
                    });

                    // The meridian column needs all three conditions: Hours12, MaxTime <= 12 and
                    // MinTime >= 0. Hours12 with MinTime 0 and MaxTime 12 gets AM/PM; Hours12 with
                    // MaxTime 23 does not, so 12-hour mode alone is not enough.
                    if (this.Model.HourMode == HourMode.Hours12 && this.Model.MaxTime <= 12 && this.Model.MinTime >= 0)
                    {
                        next.Add("div", nextMode =>
                        {
                            nextMode.AddClass("sf-meridian-next");
                        
                            nextMode.Add("div", icon =>
                            {
                                icon.AddClasses("sf-icon-plus", "sf-state-default").Add("span", s =>
                                    {
                                        s.AddClasses("sf-next-icon", "sf-icon-" + Model.AutoFormat.ToString().ToLower());
                                    });
                            });
                        
                        });
                    }
                });

                tContainer.Add("div", input =>
                {
                    input.AddClass("sf-input-container");
                    input.Add("div", Hour =>
                    {
                        Hour.Add("input", hourInput =>
                        {
                            // These inputs have no id or name; only their classes tell them apart.
                            hourInput.AddClass("sf-hour-input").Attributes("type", "text");
                        });
                    });
                    input.Add("div", Minute =>
                    {
                        Minute.Add("input", minuteInput =>
                        {
                            minuteInput.AddClass("sf-minute-input").Attributes("type", "text");
                        });
                    });
                    // The same three-part test as the plus row; it must stay the same in all three
                    // rows, or the meridian input would have no matching buttons.
                    if (this.Model.HourMode == HourMode.Hours12 && this.Model.MaxTime <= 12 && this.Model.MinTime >= 0)
                    {
                        input.Add("div", Meridian =>
                        {
                            Meridian.Add("input", meridianInput =>
                            {
                                meridianInput.AddClass("sf-meridian-input").Attributes("type", "text");
                            });
                        });
                    }
                });

                tContainer.Add("div", prev =>
                {
                    prev.AddClass("sf-prev-wrapper");

                    prev.Add("div", prevHour =>
                    {
                        prevHour.AddClass("sf-hour-prev");

                        prevHour.Add("div", icon =>
                        {
                            icon.AddClasses("sf-icon-minus", "sf-state-default").Add("span", s =>
                                {
                                    s.AddClasses("sf-prev-icon", "sf-icon-" + Model.AutoFormat.ToString().ToLower());
                                });
                        });
                    });

                    prev.Add("div", prevMinute =>
                    {
                        prevMinute.AddClass("sf-minute-prev");

                        prevMinute.Add("div", icon =>
                        {
                            icon.AddClasses("sf-icon-minus", "sf-state-default").Add("span", s =>
                                {
                                    s.AddClasses("sf-prev-icon", "sf-icon-" + Model.AutoFormat.ToString().ToLower());
                                });
                        });
                    });

                    // Third copy of the meridian test, for the minus row; it must match the other
                    // two.
                    if (this.Model.HourMode == HourMode.Hours12 && this.Model.MaxTime <= 12 && this.Model.MinTime >= 0)
                    {
                        prev.Add("div", prevMeridian =>
                        {
                            prevMeridian.AddClass("sf-meridian-prev");

                            prevMeridian.Add("div", icon =>
                            {
                                icon.AddClasses("sf-icon-minus", "sf-state-default").Add("span", s =>
                                    {
                                        s.AddClasses("sf-prev-icon", "sf-icon-" + Model.AutoFormat.ToString().ToLower());
                                    });
                            });
                        });
                    }

                });                

                tContainer.Add("div", prop =>
                {
                    prop.AddClass("sf-settime-wrapper");
                    prop.Add("div", settime =>
                    {
                        settime.AddClasses("sf-time-set", "sf-state-default").Add("span", s =>
                        {
                            // The button captions come from Model.Localization, the same object
                            // that setAttributes serializes into data-localization.
                            s.Html(Model.Localization.SetTime);
                        });

                    });

                    prop.Add("div", cancel =>
                    {
                        cancel.AddClasses("sf-time-cancel", "sf-state-default").Add("span", s =>
                        {
                            s.Html(Model.Localization.Cancel);
                        });

                    });
                });


            
            });
        }

        /// <summary>
        /// To render the Scroller html content of the Timepicker widget.
        /// </summary>
        /// <param name="wrapper">HtmlTag</param>
        internal void RenderScrollerContent(HtmlTag wrapper)
        {
            // Builds the scroller columns inside parent-time-container: a mapping-text area, the
            // hour list, a separator, the minute list and, under the meridian test, a second
            // separator and the AM/PM list. The set/cancel row goes into the outer time container
            // after the columns.
            wrapper.Add("div", container =>
            {
                container.AddClass("sf-time-container");
                container.Add("div", tpcontainer =>
                {
                    tpcontainer.AddClass("parent-time-container");
                    tpcontainer.Add("div", mappers =>
                    {
                        mappers.AddClass("tp-container");
                        mappers.Add("div").AddClass("mapping-text");
                    });
                    tpcontainer.Add("div", hours =>
                    {
                        // In 24-hour mode both the hours column and its parent container get an
                        // extra class.
                        if (this.Model.HourMode == HourMode.Hours24)
                        {
                            hours.AddClass("sf-twntymode");
                            tpcontainer.AddClass("tp-twntymode");
                        }
                        hours.AddClass("sf-hours");

                        hours.Add("div", hourlist =>
                        {
                            hourlist.AddClass("ul-hour-list").Add("div", ullist =>
                            {
                                ullist.AddClass("ul-hour-top").AddClass("sf-scroller").Add("ul", ultop =>
                                {
                                    // One item per hour from MinTime to MaxTime inclusive, each
                                    // classed val_N and showing N. MinTime 1 and MaxTime 12 give
                                    // twelve items, val_1 to val_12; a MinTime above MaxTime gives
                                    // an empty list.
                                    for (int i = this.Model.MinTime; i <= this.Model.MaxTime; i++)
                                    {
                                        ultop.Add("li").AddClass("val_" + i).Text(i.ToString()).Style("list-style-type", "none");
                                    }
                                });
                            });

                        });

                        // The hour label span is left empty, while the minute label below is
                        // filled from Localization.Minute.
                        hours.Add("div").AddClass("hidden-val-text").Add("span").AddClass("sf-hour-text");
                    });

                    tpcontainer.Add("div").AddClass("hour-brk").Add("div");
                    tpcontainer.Add("div", minutes =>
                    {
                        minutes.AddClass("sf-minutes");

                        minutes.Add("div", minlist =>
                        {
                            minlist.AddClass("ul-minutes-list");
                            minlist.Add("div", ultop =>
                            {
                                ultop.AddClass("ul-min-top").AddClass("sf-scroller");

                                ultop.Add("ul", ullist =>
                                {
                                    ullist.AddClass("sf-scroller");

                                    // Minutes do not depend on the model: there are always sixty
                                    // items, val_0 to val_59.
                                    for (int i = 0; i <= 59; i++)
                                    {
                                        ullist.Add("li").AddClass("val_" + i).Text(i.ToString()).Style("list-style-type", "none");
                                    }
                                });
                            });

                        });

                        minutes.Add("div").AddClass("hidden-val-text").Add("span").Text(Model.Localization.Minute).AddClass("sf-minutes-text");

                    });

                    // The same meridian test as in RenderNormalContent; both layouts show AM/PM
                    // under identical conditions.
                    if (this.Model.HourMode == HourMode.Hours12 && this.Model.MaxTime <= 12 && this.Model.MinTime >= 0)
                    {
                        tpcontainer.Add("div").AddClass("mins-brk").Add("div");
                        tpcontainer.Add("div", meridian =>
                        {
                            meridian.AddClass("sf-meridian");

                            meridian.Add("div", meridianlist =>
                            {
                                meridianlist.AddClass("ul-meridian-list").Add("div", ullist =>
                                {
                                    ullist.AddClass("ul-mdn-top").AddClass("sf-scroller");

                                    ullist.Add("ul", ultop =>
                                    {
                                        ultop.AddClass("sf-scroller");

                                        // AM and PM are fixed English text, not taken from
                                        // Localization like the captions are; their classes are
                                        // val_AM and val_PM.
                                        ultop.Add("li").AddClass("val_AM").Text("AM");
                                        ultop.Add("li").AddClass("val_PM").Text("PM");
                                    });
                                });
                            });

                            meridian.Add("div").AddClass("hidden-val-text").Add("span");
                        });
                    }

                    // Added to container, the time container, not to tpcontainer, so set/cancel
                    // sits beside the columns block rather than inside it.
                    container.Add("div", prop =>
                    {
                        prop.AddClass("sf-settime-wrapper");
                        prop.Add("div", settime =>
                        {
                            settime.AddClasses("sf-time-set", "sf-state-default").Add("span", s =>
                            {
                                s.Html(Model.Localization.SetTime);
                            });

                        });

                        prop.Add("div", cancel =>
                        {
                            cancel.AddClasses("sf-time-cancel", "sf-state-default").Add("span", s =>
                            {
                                s.Html(Model.Localization.Cancel);
                            });

                        });
                    });

                });


            });
        }

        /// <summary>
        /// To render the Textbox/Input element of the Timepicker widget.
        /// </summary>
        /// <returns>MvcHtmlString</returns>
        internal MvcHtmlString RenderInputTag()
        {
            // The input gets role "none", unlike the wrapper's "sf-m-timepicker", so only the
            // wrapper carries the picker role; autocomplete is off and the explicit value is an
            // empty string.
            Dictionary<string, object> htmlAttributes = new Dictionary<string, object>{
                {"Id", ID},{"autocomplete","off"},{"class", "sf-timepicker-input sf-corner-all"},{"data-role", "none"}};

            return htmlHelper.TextBox(ID, "", htmlAttributes);
        }

        /// <summary>
        /// To render the native Textbox/Input tag for the TimePicker widget.
        /// </summary>
        /// <returns>HtmlTag</returns>
        internal HtmlTag RenderNativeInputTag()
        {
            // Builds the input that stands in for the whole div tree outside Normal mode. It is
            // readonly, has data-mode "client" and carries the picker role itself;
            // setClientAttributes then adds the model settings, which writes data-rendermode a
            // second time.
            Dictionary<string, object> htmlAttributes = new Dictionary<string, object>{
                {"Id", ID}, {"class", "sf-timepicker-input"}
            };
            htmlAttributes.Add("data-role", "sf-m-timepicker");
            htmlAttributes.Add("data-rendermode", this.Model.RenderMode.ToString().ToLower());
            htmlAttributes.Add("data-mode", "client");
            htmlAttributes.Add("readonly", "true");
            HtmlTag tpWrapper = new HtmlTag("input");
            tpWrapper.Attributes(htmlAttributes);
            tpWrapper = setClientAttributes(tpWrapper);

            return tpWrapper;
        }

        /// <summary>
        /// To render the select(anchor) tag of the TimePicker widget.
        /// </summary>
        /// <returns>HtmlTag</returns>
        internal HtmlTag RenderButtonTag()
        {
            // A "#" anchor with one icon span themed by AutoFormat. RenderControl turns it into a
            // string and joins it after the input.
            HtmlTag button = new HtmlTag("a");
            button.Attributes("href", "#");
            button.AddClasses("sf-timepicker-select", "sf-corner-all");

            button.Add("span", prop =>
                {
                    prop.AddClasses("sf-icon-timepicker", "sf-corner-all", "sf-icon-" + Model.AutoFormat.ToString().ToLower());
                });

            return button;
        }

        #endregion

        #region private methods

        /// <summary>
        /// To get the display ip of the Timepicker widget.
        /// </summary>
        /// <returns>String</returns>
        private string GetDisplayValue()
        {
            // Starts from Value's short time, in the current culture, only when DisplayDefaultTime
            // is true, and from an empty string otherwise. A non-empty ModelState entry for ID
            // wins: Value 14:30 under en-US gives "2:30 PM", but a stored "9:15" returns "9:15".
            string defaultIp = string.Empty;
            if (Model.DisplayDefaultTime)
            {
                defaultIp = this.Model.Value.ToShortTimeString();
            }
            // The cast matches the typeof(string) passed in; a missing entry comes back as null
            // and falls through to the default.
            string ip = (string)GetModelStateValue(ID, typeof(string));
            return string.IsNullOrEmpty(ip)
                ? defaultIp
                : ip;
        }

        /// <summary>
        /// To get the Model State of the Timepicker widget.
        /// </summary>
        /// <param name="key">ID of the Timepicker</param>
        /// <param name="destinationType">Type of the model State</param>
        /// <returns></returns>
        protected object GetModelStateValue(string key, Type destinationType)
        {
            ModelState modelState;
            // Returns null when ModelState has no entry for the key or the entry has no Value;
            // otherwise it converts the stored value to the requested type, passing null for the
            // culture.
            if (htmlHelper.ViewData.ModelState.TryGetValue(key, out modelState))
            {
                if (modelState.Value != null)
                {
                    return modelState.Value.ConvertTo(destinationType, null /* culture */);
                }
            }
            return null;
        }

        /// <summary>
        /// TO set the htmlAttributes of the timePicker widget to HtmlTag.
        /// </summary>
        /// <param name="htmlAttributes">Dictionary of the Html Attributes</param>
        /// <param name="element">HtmlTag</param>
        internal void setHtmlAttributes(IDictionary<string, object> htmlAttributes, HtmlTag element)
        {
            // A null dictionary writes nothing. Keys and values are turned into strings with the
            // invariant culture, so numbers and dates do not change with the server culture; a
            // null value becomes an empty string.
            if (htmlAttributes != null)
            {
                foreach (KeyValuePair<string, object> item in htmlAttributes)
                {
                    string key = Convert.ToString(item.Key, CultureInfo.InvariantCulture);
                    string value = Convert.ToString(item.Value, CultureInfo.InvariantCulture);
                    element.Attributes(key, value);
                }
            }
        }
        #endregion
    }
}
