/*
 * Adapts view-model trees to an Actipro TreeListBox. The constructor names the view-model
 * properties the control binds to, and the overrides answer the control's queries directly. Only
 * group references can have children, and selection changes are written back to tree items.
 */
using System.Collections;
using ActiproSoftware.Windows.Controls.Grids;
using MCCoreBase.ViewModels.Common;
using MCCoreBase.ViewModels.Planes;

namespace MCCoreBase.UI.Planes
{
    public class DefaultTreeListBoxItemAdapter : TreeListBoxItemAdapter
    {
        /// <summary>
        /// Property paths use nameof, so renaming a view-model property keeps the paths in step.
        /// Children come from GroupReferenceViewModel, and the state flags come from
        /// TreeItemViewModel.
        /// </summary>
        public DefaultTreeListBoxItemAdapter()
        {
            ChildrenPath = nameof(GroupReferenceViewModel.Children);
            IsEditingPath = nameof(TreeItemViewModel.IsEditing);
            IsExpandedPath = nameof(TreeItemViewModel.IsExpanded);
            IsLoadingPath = nameof(TreeItemViewModel.IsLoading);
            IsSelectablePath = nameof(TreeItemViewModel.IsSelectable);
            IsSelectedPath = nameof(TreeItemViewModel.IsSelected);
        }

        /// <summary>
        /// Any item that is not a group reference, including null, is treated as a leaf.
        /// </summary>
        public override bool CanHaveChildren(TreeListBox ownerControl, object item)
        {
            return item is GroupReferenceViewModel;
        }

        public override IEnumerable GetChildren(TreeListBox ownerControl, object item)
        {
            // Non-group items yield null rather than an empty collection.
            return (item as GroupReferenceViewModel)?.Children;
        }

        public override bool GetIsExpanded(TreeListBox ownerControl, object item)
        {
            // Items that are not tree view models report collapsed, and unselected below, instead
            // of throwing.
            return (item as TreeItemViewModel)?.IsExpanded ?? false;
        }

        public override bool GetIsSelectable(TreeListBox ownerControl, object item)
        {
            // Every item is reported selectable, whatever its own flag holds.
            return true;
        }

        public override bool GetIsSelected(TreeListBox ownerControl, object item)
        {
            return (item as TreeItemViewModel)?.IsSelected ?? false;
        }

        public override void SetIsSelected(TreeListBox ownerControl, object item, bool value)
        {
            // Values for items that are not tree view models are ignored.
            if (item is TreeItemViewModel treeItemViewModel)
            {
                treeItemViewModel.IsSelected = value;
            }
        }
    }
}
