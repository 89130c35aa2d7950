// Stand-in for Actipro's grid controls: a list box that shows a tree flattened, depth first.
using System.Collections;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;

namespace ActiproSoftware.Windows.Controls.Grids
{
    /// <summary>
    /// Lists the items under <see cref="RootItem"/> as its <see cref="ItemAdapter"/> reports them,
    /// and hands selection changes back to the adapter.
    /// </summary>
    public class TreeListBox : ListBox
    {
        /// <summary>
        /// Identifies the RootItem dependency property.
        /// </summary>
        public static readonly DependencyProperty RootItemProperty =
            DependencyProperty.Register(nameof(RootItem), typeof(object), typeof(TreeListBox), new PropertyMetadata(null, OnRootItemPropertyChanged));

        private TreeListBoxItemAdapter itemAdapter;
        private bool isListing;

        /// <summary>
        /// Gets or sets the item whose children are listed; it is not listed itself.
        /// </summary>
        public object RootItem
        {
            get => GetValue(RootItemProperty);
            set => SetValue(RootItemProperty, value);
        }

        /// <summary>
        /// Gets or sets the adapter that reads the items.
        /// </summary>
        public TreeListBoxItemAdapter ItemAdapter
        {
            get => itemAdapter;
            set
            {
                itemAdapter = value;
                ListItems();
            }
        }

        private static void OnRootItemPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
        {
            ((TreeListBox)sender).ListItems();
        }

        /// <summary>
        /// Lists the root's items anew and selects those that the adapter reports selected; while it
        /// does, no selection change goes to the adapter.
        /// </summary>
        private void ListItems()
        {
            if (RootItem == null || itemAdapter == null)
                return;

            List<object> items = new List<object>();
            AddChildren(RootItem, items);

            isListing = true;
            ItemsSource = items;
            foreach (object item in items)
            {
                if (!itemAdapter.GetIsSelected(this, item))
                    continue;
                if (SelectionMode == SelectionMode.Single)
                    SelectedItem = item;
                else
                    SelectedItems.Add(item);
            }
            isListing = false;
        }

        private void AddChildren(object item, List<object> items)
        {
            IEnumerable children = itemAdapter.GetChildren(this, item);
            if (children == null)
                return;

            foreach (object child in children)
            {
                items.Add(child);
                if (itemAdapter.CanHaveChildren(this, child) && itemAdapter.GetIsExpanded(this, child))
                    AddChildren(child, items);
            }
        }

        /// <summary>
        /// Hands the change to the adapter: selectable items selected, and items deselected.
        /// </summary>
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            base.OnSelectionChanged(e);
            if (isListing || itemAdapter == null)
                return;

            foreach (object item in e.AddedItems)
            {
                if (itemAdapter.GetIsSelectable(this, item))
                    itemAdapter.SetIsSelected(this, item, true);
            }
            foreach (object item in e.RemovedItems)
                itemAdapter.SetIsSelected(this, item, false);
        }
    }
}
