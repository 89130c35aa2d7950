/*
 * Code-behind whose constructor only loads the XAML-defined content.
 */
using System.Windows;
using System.Windows.Controls;

namespace MCCoreBase.UI.Levels
{
    public partial class SelectLevelView : UserControl
    {
        public SelectLevelView()
        {
            InitializeComponent();
        }
    }
}
