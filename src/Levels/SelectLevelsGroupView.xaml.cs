/*
 * Code-behind with no logic; its constructor just calls InitializeComponent to build the markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace MCCoreBase.UI.Levels
{
    public partial class SelectLevelsGroupView : UserControl
    {
        public SelectLevelsGroupView()
        {
            InitializeComponent();
        }
    }
}
