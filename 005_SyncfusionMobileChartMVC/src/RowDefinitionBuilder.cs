using Syncfusion.Mobile.Chart.MVC;

namespace Syncfusion.Mobile.Chart.MVC
{
    /// <summary>
    /// Represents the RowDefinition class.
    /// </summary>  
    public class RowDefinitionBuilder : IRowDefinitionBuilder, IRowDefinitionCollectionBuilder
    {
        #region private members
        /// <summary>
        /// The model is shared with the caller, so every Add changes the caller's RowDefinition
        /// collection directly.
        /// </summary>
        ChartModel model;
        /// <summary>
        /// This stays null until an Add call. LineWidth, LineColor, RowHeight and Unit throw if
        /// they are called before it.
        /// </summary>
        RowDefinition rowDefinition;
        #endregion
        /// <summary>
        /// Represents the RowDefinition class.
        /// </summary>  
        /// <param name="model">Refers to the RowDefinition class.</param>  
        public RowDefinitionBuilder(ChartModel model)
        {
            this.model = model;
        }

        /// <summary>
        /// To Set RowLineWidth .
        /// </summary> 
        public IRowDefinitionBuilder LineWidth(int lineWidth)
        {
           // Writes to the most recently added row only.
           rowDefinition.LineWidth = lineWidth;
            return this;
        }

        /// <summary>
        /// To Set RowLineColor.
        /// </summary> 
        public IRowDefinitionBuilder LineColor(System.Drawing.Color lineColor)
        {
            rowDefinition.LineColor = lineColor;
            return this;
        }

        /// <summary>
        /// To Set RowHeight.
        /// </summary> 
        public IRowDefinitionBuilder RowHeight(int rowHeight)
        {
            rowDefinition.RowHeight = rowHeight;
            return this;
        }

        /// <summary>
        /// To Set Unit.
        /// </summary> 
        public IRowDefinitionBuilder Unit(string unit)
        {
            rowDefinition.Unit = unit;
            return this;
        }

        /// <summary>
        /// To Add RowDefinitiion.
        /// </summary> 
        public IRowDefinitionBuilder Add()
        {
            // A new row becomes the target of the setters that follow, and earlier rows keep their
            // values.
            rowDefinition = new RowDefinition();
            model.RowDefinition.Add(rowDefinition);
            return this;
        }

        /// <summary>
        /// To Add RowDefinitiion.
        /// </summary>
        /// <param name="rowDefinition">Refers to the Row Definition</param>    
        public IRowDefinitionBuilder Add(RowDefinition rowDefinition)
        {
            // The row passed in is stored by reference, so later setters change the caller's
            // object.
            model.RowDefinition.Add(rowDefinition);
            this.rowDefinition = rowDefinition;
            return this;
        }



    }
}
