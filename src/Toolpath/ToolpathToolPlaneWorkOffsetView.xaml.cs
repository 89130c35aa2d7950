/*
 * Code-behind for a user control that only loads its XAML markup on construction.
 */
using System.Windows;
using System.Windows.Controls;

namespace MCCoreBase.UI.Toolpath
{
	public partial class ToolpathToolPlaneWorkOffsetView : UserControl
	{
		public ToolpathToolPlaneWorkOffsetView()
		{
			InitializeComponent();
		}
	}
}
