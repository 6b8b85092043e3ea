using System.Collections.Generic;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Sets fields on one TickLabel that the adder has already put in the collection, so each
    /// change shows up in the list.
    /// </summary>
    public class TickLabelBuilder : ITickLabelBuilder
    {

        #region Fields

        private TickLabel curLabel;
        #endregion

        #region Constructors

        public TickLabelBuilder(TickLabel label)
        {
            curLabel = label;
        }
        #endregion

        #region Methods
        ///<summary>
        /// Set text to be appended at tick
        ///</summary>
        public ITickLabelBuilder Text(string text)
        {
            curLabel.Text = text;
            return this;
        }
        ///<summary>
        /// Set the values where tick will be positioned
        ///</summary>
        public ITickLabelBuilder Value(int value)
        {
            curLabel.Value = value;
            return this;
        }
        ///<summary>
        /// Set tooltiptext when tick is hovered
        ///</summary>
        public ITickLabelBuilder ToolTipText(string toolTipText)
        {
            curLabel.ToolTipText = toolTipText;
            return this;
        }

        #endregion
    }

    public class TickLabel
    {
        #region Public Properties

        /// <summary>
        /// Gets or sets the tick label text.
        /// </summary>
        public string Text
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the tick value.
        /// </summary>
        public int Value
        {
            get;
            set;
        }

        /// <summary>
        /// Gets or sets the tooltip text.
        /// </summary>
        public string ToolTipText
        {
            get;
            set;
        }

        #endregion
    }

    /// <summary>
    /// Appends labels to the list it was given, which is the model's LabelsCollection, not a copy
    /// of it.
    /// </summary>
    public class TickLabelAdder : ITickLabelAdderBuilder
    {
        #region Fields
        private List<TickLabel> tickLabel;
        #endregion

        #region Constructor
        public TickLabelAdder(List<TickLabel> label)
        {
            tickLabel = label;
        }
        #endregion

        #region Methods
        /// <summary>
        /// Method used to add tick label to collection.
        /// </summary>
        public TickLabelBuilder Add()
        {
            // The label is added before any fields are set, so an Add with no builder calls still
            // leaves a label with null text and value 0.
            TickLabel label = new TickLabel();
            tickLabel.Add(label);
            return new TickLabelBuilder(label);
        } 
        #endregion
    }
}
