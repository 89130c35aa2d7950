// Stand-in for QuameFen.Controls: the advanced expander, here a plain Expander.
using System.Windows.Controls;

namespace QuameFen.Controls
{
    /// <summary>
    /// An <see cref="Expander"/> with nothing of its own.
    /// </summary>
    public class AdvancedExpander : Expander
    {
    }
}
