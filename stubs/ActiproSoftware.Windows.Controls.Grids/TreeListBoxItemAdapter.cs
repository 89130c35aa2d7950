// Stand-in for Actipro's grid controls: the adapter through which a TreeListBox reads its items.
using System.Collections;

namespace ActiproSoftware.Windows.Controls.Grids
{
    /// <summary>
    /// Tells a <see cref="TreeListBox"/> how its items nest and which of them are expanded and selected.
    /// </summary>
    public abstract class TreeListBoxItemAdapter
    {
        /// <summary>
        /// Gets or sets the name of the items' children property.
        /// </summary>
        public string ChildrenPath { get; set; }

        /// <summary>
        /// Gets or sets the name of the items' editing flag.
        /// </summary>
        public string IsEditingPath { get; set; }

        /// <summary>
        /// Gets or sets the name of the items' expanded flag.
        /// </summary>
        public string IsExpandedPath { get; set; }

        /// <summary>
        /// Gets or sets the name of the items' loading flag.
        /// </summary>
        public string IsLoadingPath { get; set; }

        /// <summary>
        /// Gets or sets the name of the items' selectable flag.
        /// </summary>
        public string IsSelectablePath { get; set; }

        /// <summary>
        /// Gets or sets the name of the items' selected flag.
        /// </summary>
        public string IsSelectedPath { get; set; }

        /// <summary>
        /// Returns whether the item can have children.
        /// </summary>
        public abstract bool CanHaveChildren(TreeListBox ownerControl, object item);

        /// <summary>
        /// Returns the item's children, or null for none.
        /// </summary>
        public abstract IEnumerable GetChildren(TreeListBox ownerControl, object item);

        /// <summary>
        /// Returns whether the item's children are shown.
        /// </summary>
        public abstract bool GetIsExpanded(TreeListBox ownerControl, object item);

        /// <summary>
        /// Returns whether the item may be selected.
        /// </summary>
        public abstract bool GetIsSelectable(TreeListBox ownerControl, object item);

        /// <summary>
        /// Returns whether the item is selected.
        /// </summary>
        public abstract bool GetIsSelected(TreeListBox ownerControl, object item);

        /// <summary>
        /// Stores whether the item is selected.
        /// </summary>
        public abstract void SetIsSelected(TreeListBox ownerControl, object item, bool value);
    }
}
