using System.ComponentModel;
using System.Runtime.CompilerServices;

namespace MCCoreBase.ViewModels.Common
{
    /// <summary>
    /// An item of a level or plane tree, such as a plain level or a named plane. The tree adapters
    /// bind its flags by their property names.
    /// </summary>
    public class TreeItemViewModel : INotifyPropertyChanged
    {
        private bool isEditing;
        private bool isExpanded;
        private bool isLoading;
        private bool isSelectable;
        private bool isSelected;

        /// <summary>
        /// Occurs when a flag changes its value.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Gets or sets whether the item is being edited.
        /// </summary>
        public bool IsEditing
        {
            get => isEditing;
            set => SetProperty(ref isEditing, value);
        }

        /// <summary>
        /// Gets or sets whether the item's children are shown.
        /// </summary>
        public bool IsExpanded
        {
            get => isExpanded;
            set => SetProperty(ref isExpanded, value);
        }

        /// <summary>
        /// Gets or sets whether the item's children are being loaded.
        /// </summary>
        public bool IsLoading
        {
            get => isLoading;
            set => SetProperty(ref isLoading, value);
        }

        /// <summary>
        /// Gets or sets whether the item may be selected.
        /// </summary>
        public bool IsSelectable
        {
            get => isSelectable;
            set => SetProperty(ref isSelectable, value);
        }

        /// <summary>
        /// Gets or sets whether the item is selected.
        /// </summary>
        public bool IsSelected
        {
            get => isSelected;
            set => SetProperty(ref isSelected, value);
        }

        /// <summary>
        /// Stores a new flag value and raises <see cref="PropertyChanged"/> under the property's
        /// name; a value equal to the one held changes nothing.
        /// </summary>
        private void SetProperty(ref bool field, bool value, [CallerMemberName] string propertyName = null)
        {
            if (field == value)
                return;

            field = value;
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
