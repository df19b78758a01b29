namespace Zalrotor.LogicAnalyzer.TpiNet
{
    using System.Drawing;

    /// <summary> This interface provides access to colors for various user interface elements. </summary>
    public interface ITlaColors
    {
        /// <value> Color for the background of form. </value>
        Color BackgroundColor { get; }
	    /// <value> Color for the RibbonToolBar background. </value>
        Color AppToolbarColor { get; }
        /// <value> Color for the Application floating panels background. </value>
        Color AppDockingAreaColor { get; }
        /// <value>The child tool bar color.</value>
        Color ChildToolbarColor { get; }
        /// <value>The child docking area color.</value>
        Color ChildDockingAreaColor { get; }

        /// <value> Color for headers that are not selected. </value>
        Color UnselectedHeaderColor { get; }
        /// <value> Color for headers, when selected. </value>
        Color SelectedHeaderColor { get; }
        /// <value> Color for headers that are expanded. </value>
        Color ExpandedHeaderColor { get; }

        /// <value>Color for unselected tabs</value>
        Color UnselectedTabColor { get; }
        /// <value>Color for selected tabs</value>
        Color SelectedTabColor { get; }

        /// <value> Color for a header background. </value>
        Color HeaderBackgroundColor { get; }
        /// <value> Color used for a headers shadow. </value>
        Color HeaderShadowColor { get; }
        /// <value> Color used for a headers border. </value>
        Color HeaderBorderColor { get; }

        /// <value> Color for text in the selected state. </value>
        Color SelectedTextColor { get; }
        /// <value> Color for text in the unselected state. </value>
        Color UnselectedTextColor { get; }
    }
}
