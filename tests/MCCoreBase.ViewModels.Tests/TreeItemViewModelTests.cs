using System;
using System.Collections.Generic;
using MCCoreBase.ViewModels.Common;
using Xunit;

namespace MCCoreBase.ViewModels.Tests
{
    public class TreeItemViewModelTests
    {
        /// <summary>
        /// The tree adapters bind these flags by name, so each must raise its own name on a change
        /// and nothing when set to the value it holds.
        /// </summary>
        [Fact]
        public void FlagsRaiseTheirOwnNameOnlyWhenTheyChange()
        {
            TreeItemViewModel item = new TreeItemViewModel();
            List<string> raised = new List<string>();
            item.PropertyChanged += (sender, e) => raised.Add(e.PropertyName);
            Dictionary<string, Action<bool>> flags = new Dictionary<string, Action<bool>>
            {
                ["IsEditing"] = value => item.IsEditing = value,
                ["IsExpanded"] = value => item.IsExpanded = value,
                ["IsLoading"] = value => item.IsLoading = value,
                ["IsSelectable"] = value => item.IsSelectable = value,
                ["IsSelected"] = value => item.IsSelected = value,
            };

            foreach (KeyValuePair<string, Action<bool>> flag in flags)
            {
                flag.Value(true);
                flag.Value(true);
                flag.Value(false);
                Assert.Equal(new[] { flag.Key, flag.Key }, raised);
                raised.Clear();
            }
        }
    }
}
