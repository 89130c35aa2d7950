/*
 * Code-behind for a XAML user control whose constructor only loads its markup.
 */
using System.Windows;
using System.Windows.Controls;
using ActiproSoftware.Windows.Controls.Grids;
using MCCoreBase.ViewModels.Common;

namespace MCCoreBase.UI.Planes
{
	public partial class ImportNamedPlanesView : UserControl
	{
		public ImportNamedPlanesView()
		{
			InitializeComponent();
		}
	}
}
