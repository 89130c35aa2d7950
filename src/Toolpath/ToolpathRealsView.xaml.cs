/*
 * Code-behind for a user control that only loads its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace MCCoreBase.UI.Toolpath
{
	public partial class ToolpathRealsView : UserControl
	{
		public ToolpathRealsView()
		{
			InitializeComponent();
		}
	}
}
