using System.Collections.ObjectModel;
using MCCoreBase.ViewModels.Common;

namespace MCCoreBase.ViewModels.Planes
{
    /// <summary>
    /// A group in the named planes tree: the only item that holds children.
    /// </summary>
    public class GroupReferenceViewModel : TreeItemViewModel
    {
        /// <summary>
        /// Gets the items of the group, shown under it while it is expanded.
        /// </summary>
        public ObservableCollection<TreeItemViewModel> Children { get; } = new ObservableCollection<TreeItemViewModel>();
    }
}
