using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Data;

namespace MCCoreBase.UI.Behaviors
{
	/// <summary>
	/// Provides extra behaviors for the <see cref="ComboBox"/> class.
	/// </summary>
	public class ToolComboBoxBehavior
	{
		#region NoSelectionTooltip Attached Dependency Property
		/// <summary>
		/// Identifies the NoSelectionTooltip dependency property.
		/// </summary>
		public static readonly DependencyProperty NoSelectionTooltipProperty =
			DependencyProperty.RegisterAttached("NoSelectionTooltip", typeof(Control), typeof(ToolComboBoxBehavior), new PropertyMetadata(null, OnNoSelectionTooltipPropertyChanged));

		/// <summary>
		/// Gets the value of the NoSelectionTooltip attached property for a specified <see cref="ComboBox"/>.
		/// </summary>
		/// <param name="element">The <see cref="ComboBox"/> from which the property value is read.</param>
		/// <returns>The NoSelectionTooltip property value for the element.</returns>
		public static Control GetNoSelectionTooltip(ComboBox element)
		{
			return (Control)element.GetValue(NoSelectionTooltipProperty);
		}

		/// <summary>
		/// Sets the value of the NoSelectionTooltip attached property to a specified <see cref="ComboBox"/>.
		/// </summary>
		/// <param name="element">The <see cref="ComboBox"/> to which the attached property is written.</param>
		/// <param name="value">The needed NoSelectionTooltip value.</param>
		public static void SetNoSelectionTooltip(ComboBox element, Control value)
		{
			element.SetValue(NoSelectionTooltipProperty, value);
		}

		/// <summary>
		/// Called when the NoSelectionTooltip property has changed.
		/// </summary>
		/// <param name="sender">The object that owns the property that has changed.</param>
		/// <param name="e">Event data that describes the property that has changed and its old and new values.</param>
		private static void OnNoSelectionTooltipPropertyChanged(DependencyObject sender, DependencyPropertyChangedEventArgs e)
		{
			ComboBox element = sender as ComboBox;
			if (element != null)
            {
                // Shows the tooltip for the current selection at once, before any selection change
                // has been raised: the item's tooltip if one is selected, else the placeholder.
                if (e.NewValue != null && element.SelectedItem != null)
                    ComboBoxSelectionChanged(element, null);
                else
                    element.ToolTip = GetNoSelectionTooltip(element);

                // The handler is attached only on a null-to-value change and detached only on
                // value-to-null, so replacing one tooltip with another keeps a single
                // subscription.
                if (e.OldValue == null && e.NewValue != null)
                    element.SelectionChanged += ComboBoxSelectionChanged;
                else if (e.OldValue != null && e.NewValue == null)
                    element.SelectionChanged -= ComboBoxSelectionChanged;
            }
		}

        private static void ComboBoxSelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            ComboBox comboBox = sender as ComboBox;
            if (comboBox != null)
            {
                // Clearing the selection goes back to the placeholder tooltip.
                if (comboBox.SelectedItem == null)
                    comboBox.ToolTip = GetNoSelectionTooltip(comboBox);
                else
                {
                    // Find tooltip template in resource
                    ResourceDictionary resourceDictionary =
                        new ResourceDictionary { Source = new Uri("pack://application:,,,/MCCoreBase.UI;component/Resources/Styles/ToolComboBoxItemToolTipTheme.xaml", UriKind.RelativeOrAbsolute) };
                    // A new dictionary is loaded on every selection change, so each selected item
                    // gets its own ToolTip instance rather than one shared across combo boxes.
                    if (resourceDictionary.Contains("ToolComboBoxItemToolTip"))
                    {
                        ToolTip toolTip = resourceDictionary["ToolComboBoxItemToolTip"] as ToolTip;
                        if (toolTip != null)
                        {
                            // Binding DataContext to SelectedItem lets the styled tooltip's
                            // content follow later selections without rebuilding it.
                            Binding binding = new Binding("SelectedItem") { Source = comboBox };
                            toolTip.SetBinding(FrameworkElement.DataContextProperty, binding);

                            comboBox.ToolTip = toolTip;
                        }
                        else
                            comboBox.ToolTip = GetNoSelectionTooltip(comboBox);
                    }
                    else
                        comboBox.ToolTip = GetNoSelectionTooltip(comboBox);
                }
            }
        }
        #endregion NoSelectionTooltip Attached Dependency Property
    }
}
