/*
 * Connects level and group view models to an Actipro TreeListBox. Only GroupReferenceViewModel
 * items count as parents, and their Children collection supplies the nested rows. Expansion and
 * selection are read from TreeItemViewModel, and selection is written back to it. Every item is
 * reported selectable.
 */
using System.Collections;
using ActiproSoftware.Windows.Controls.Grids;
using MCCoreBase.ViewModels.Common;
using MCCoreBase.ViewModels.Levels;

namespace MCCoreBase.UI.Levels
{
    /// <summary>
    /// Represents a TreeListBoxItem adapter for our type.
    /// </summary>
    public class LevelsDefaultTreeListBoxItemAdapter : TreeListBoxItemAdapter
    {
        public LevelsDefaultTreeListBoxItemAdapter()
        {
            // These paths are plain strings, so they must match the view models' property names
            // exactly.
            base.ChildrenPath = "Children";
            base.IsEditingPath = "IsEditing";
            base.IsExpandedPath = "IsExpanded";
            base.IsLoadingPath = "IsLoading";
            base.IsSelectablePath = "IsSelectable";
            base.IsSelectedPath = "IsSelected";
        }

        public override bool CanHaveChildren(TreeListBox ownerControl, object item)
        {
            return item is GroupReferenceViewModel;
        }

        public override IEnumerable GetChildren(TreeListBox ownerControl, object item)
        {
            // Any other item returns null, which matches CanHaveChildren returning false for it.
            if (item is GroupReferenceViewModel groupReference)
                return groupReference.Children;

            return null;
        }

        public override bool GetIsExpanded(TreeListBox ownerControl, object item)
        {
            // Items that are not a TreeItemViewModel are always reported as collapsed.
            return item is TreeItemViewModel treeViewModel && treeViewModel.IsExpanded;
        }

        public override bool GetIsSelectable(TreeListBox ownerControl, object item)
        {
            return true;
        }

        public override bool GetIsSelected(TreeListBox ownerControl, object item)
        {
            return item is TreeItemViewModel treeViewModel && treeViewModel.IsSelected;
        }

        public override void SetIsSelected(TreeListBox ownerControl, object item, bool value)
        {
            // Writes to other item types are dropped, so GetIsSelected keeps returning false for
            // them.
            if (item is TreeItemViewModel treeItemViewModel)
                treeItemViewModel.IsSelected = value;
        }
    }
}
