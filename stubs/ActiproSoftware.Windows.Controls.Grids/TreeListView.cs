// Stand-in for Actipro's grid controls: the tree list view, here a plain TreeListBox.
namespace ActiproSoftware.Windows.Controls.Grids
{
    /// <summary>
    /// A <see cref="TreeListBox"/> with nothing of its own.
    /// </summary>
    public class TreeListView : TreeListBox
    {
    }
}
