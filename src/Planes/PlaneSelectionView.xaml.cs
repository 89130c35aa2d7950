/*
 * A user control whose localizable header text is a dependency property, so markup can set or bind
 * it, and which is checked once the template is applied.
 */
using System.Windows;
using System.Windows.Controls;
using QuameFen.Controls;

namespace MCCoreBase.UI.Planes
{
	public partial class PlaneSelectionView : UserControl
	{
		public static readonly DependencyProperty HeaderLabelProperty =
			DependencyProperty.Register(nameof(HeaderLabel), typeof(string), typeof(PlaneSelectionView), new PropertyMetadata(null));

		[Localizability(LocalizationCategory.Text)]
		public string HeaderLabel
		{
			get => (string)GetValue(HeaderLabelProperty);
			set => SetValue(HeaderLabelProperty, value);
		}

		public PlaneSelectionView()
		{
			InitializeComponent();
		}

		public override void OnApplyTemplate()
		{
			base.OnApplyTemplate();

			// This runs after the base template is applied, so a value set in markup is already in
			// place when the helper checks it.
			DependencyObjectHelpers.ThrowIfPropertyIsUnsetValue(this, HeaderLabelProperty);
		}
	}
}
