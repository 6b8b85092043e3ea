using Syncfusion.Mobile.Shared.MVC;
using Syncfusion.Linq;

namespace Syncfusion.Mobile.Tools.Mvc
{
    /// <summary>
    /// Holds the model information of the splitpane
    /// </summary>
    public class SplitPaneModel : BaseModel
    {
        /// <summary>
        /// Specifies the settings for the android widget
        /// </summary>
        /// <value>
        /// AndroidSplitPane
        /// </value>
        /// <returns>
        /// AndroidSplitPane
        /// </returns>
        /// 
        public AndroidSplitPane Android { get; set; }

           /// <summary>
        /// Specifies the content of the left side pane
        /// </summary>
        /// <value>
        /// MvcTemple.
        /// </value>
        /// <returns>
        /// MvcTemplate
        /// </returns>
        /// <remarks>
        /// The following code example illustrates the LeftPaneContent property of Split Panel widget.
        /// some content to the left side of the pane.
        ///
        /// ####view
        ///  
        ///    @Html.EJ().SplitPane("split", "splitpane", builder =>
        ///    {
        ///            builder.LeftPaneContent(left =>
        ///             {
        ///                <div id="leftContent" style="width:inherit">
        ///                        <ul data-role="listview" data-divider-theme="b">
        ///                            <li data-role="list-divider">Incoming Messages</li>
        ///                            <li><a href="#"><img src="http://placehold.it/80x80&text=Movies"/>Movies</a><span class="ui-li-count">10</span></li>
        ///                            <li><a href="#"><img src="http://placehold.it/80x80&text=Office"/>Office</a><span class="ui-li-count">4</span></li>
        ///                            <li><a href="#"><img src="http://placehold.it/80x80&text=Music"/>Music</a></li>
        ///                            <li><a href="#"><img src="http://placehold.it/80x80&text=Fun"/>Fun</a><span class="ui-li-count">123</span></li>
        ///                            <li data-role="list-divider">Sent</li>
        ///                            <li><a href="#"><img src="http://placehold.it/80x80&text=Jokes"/>Jokes</a></li>
        ///                        </ul>
        ///                    </div>
        ///             })
        ///           })
        /// </remarks> 
        public MvcTemplate LeftPaneContent { get; set; }

           /// <summary>
        /// Specifies the content of the right pane
        /// </summary>
        /// <value>
        /// MvcTemplate
        /// </value>
        /// <returns>
        /// MvcTemplate
        /// </returns>
        /// <remarks>
        /// The following code example illustrates the RightPaneContent property of Split Panel widget.
        /// some content to the right side of the pane.
        ///
        /// ####view
        ///  
        ///    @Html.EJ().SplitPane("split", "splitpane", builder =>
        ///    {
        ///            builder.RightPaneContent(right =>
        ///             {
        ///                 <div id="rightContent" style="width:inherit">
        ///                          <ul data-role="listview" data-divider-theme="b">
        ///                            <li data-role="list-divider">Incoming Messages</li>
        ///                            <li><a href="#"><img src="http://placehold.it/80x80&text=Customers"/>Customers</a><span class="ui-li-count">10</span></li>
        ///                            <li><a href="#"><img src="http://placehold.it/80x80&text=Shops"/>Shops</a><span class="ui-li-count">4</span></li>
        ///                            <li><a href="#"><img src="http://placehold.it/80x80&text=Support"/>Support</a></li>
        ///                            <li><a href="#"><img src="http://placehold.it/80x80&text=Training"/>Training</a><span class="ui-li-count">123</span></li>
        ///                            <li data-role="list-divider">Sent</li>
        ///                            <li><a href="#"><img src="http://placehold.it/80x80&text=Training"/>Training</a></li>
        ///                        </ul>      
        ///                    </div>
        ///             })
        ///           })
        /// </remarks> 
        public MvcTemplate RightPaneContent { get; set; }


        /// <summary>
        /// Specifies the settings for the iOS widget
        /// </summary>
        /// <value>
        /// IOSSplitPane
        /// </value>
        /// <returns>
        /// IOSSplitPane
        /// </returns>
        /// 
        public IOSSplitPane IOS { get; set; }


         /// <summary>
        /// Specifies the settings for the Windows widget
        /// </summary>
        /// <value>
        /// WindowsSplitPane
        /// </value>
        /// <returns>
        /// WindowsSplitPane
        /// </returns>
        /// 
        public WindowsSplitPane Windows { get; set; }

        /// <summary>
        /// Creates the instance of SplitPaneModel model
        /// </summary>
        /// 
        public SplitPaneModel()
            : base("SplitPane")
        {
            // Each device section and both pane templates are created here, so builders and
            // renderers can write to them without null checks.
            this.IOS = new IOSSplitPane();
            this.Android = new AndroidSplitPane(); 
            LeftPaneContent = new MvcTemplate();
            RightPaneContent = new MvcTemplate();
           this.Windows = new WindowsSplitPane();
        }


    }
}
