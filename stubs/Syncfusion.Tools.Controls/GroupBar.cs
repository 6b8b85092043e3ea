// Stand-in for the maker's WPF controls library: a bar of expandable groups, one for each item of
// its ItemsSource. The group of SelectedObject is the one shown open; opening another group
// selects its item. SelectedObjectChanged is raised once the groups are there to be looked up.
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace Syncfusion.Windows.Tools.Controls
{
    public class GroupBar : ItemsControl
    {
        public static readonly DependencyProperty SelectedObjectProperty = DependencyProperty.Register(
            "SelectedObject", typeof(object), typeof(GroupBar),
            new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.BindsTwoWayByDefault, OnSelectedObjectChanged));

        public object SelectedObject
        {
            get { return GetValue(SelectedObjectProperty); }
            set { SetValue(SelectedObjectProperty, value); }
        }

        public event RoutedEventHandler SelectedObjectChanged;

        private bool raisePending;

        protected override DependencyObject GetContainerForItemOverride()
        {
            return new GroupBarItem();
        }

        protected override bool IsItemItsOwnContainerOverride(object item)
        {
            return item is GroupBarItem;
        }

        protected override void PrepareContainerForItemOverride(DependencyObject element, object item)
        {
            base.PrepareContainerForItemOverride(element, item);
            ((GroupBarItem)element).IsExpanded = Equals(item, SelectedObject);
        }

        private static void OnSelectedObjectChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            var bar = (GroupBar)d;
            foreach (object item in bar.Items)
            {
                var container = bar.ItemContainerGenerator.ContainerFromItem(item) as GroupBarItem;
                if (container != null)
                {
                    container.IsExpanded = Equals(item, e.NewValue);
                }
            }
            bar.RaiseSelectedObjectChanged();
        }

        private void RaiseSelectedObjectChanged()
        {
            if (Items.Count > 0 && ItemContainerGenerator.Status != GeneratorStatus.ContainersGenerated)
            {
                if (!raisePending)
                {
                    raisePending = true;
                    ItemContainerGenerator.StatusChanged += ContainersGenerated;
                }
                return;
            }
            if (SelectedObjectChanged != null)
            {
                SelectedObjectChanged(this, new RoutedEventArgs());
            }
        }

        private void ContainersGenerated(object sender, EventArgs e)
        {
            if (ItemContainerGenerator.Status == GeneratorStatus.ContainersGenerated)
            {
                ItemContainerGenerator.StatusChanged -= ContainersGenerated;
                raisePending = false;
                RaiseSelectedObjectChanged();
            }
        }
    }

    /// <summary>
    /// One group of a GroupBar: HeaderText over its Content, shown while IsExpanded.
    /// </summary>
    public class GroupBarItem : Expander
    {
        public static readonly DependencyProperty HeaderTextProperty = DependencyProperty.Register(
            "HeaderText", typeof(string), typeof(GroupBarItem),
            new PropertyMetadata(null, (d, e) => ((GroupBarItem)d).Header = e.NewValue));

        public string HeaderText
        {
            get { return (string)GetValue(HeaderTextProperty); }
            set { SetValue(HeaderTextProperty, value); }
        }

        protected override void OnExpanded()
        {
            base.OnExpanded();
            var bar = ItemsControl.ItemsControlFromItemContainer(this) as GroupBar;
            if (bar != null)
            {
                bar.SelectedObject = bar.ItemContainerGenerator.ItemFromContainer(this);
            }
        }
    }
}
