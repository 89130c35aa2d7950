// Stand-in for QuameFen.Controls: checks on dependency properties.
using System;
using System.Windows;

namespace QuameFen.Controls
{
    /// <summary>
    /// Checks on the dependency properties of a <see cref="DependencyObject"/>.
    /// </summary>
    public static class DependencyObjectHelpers
    {
        /// <summary>
        /// Throws when the object holds no local value for the property; a value set in XAML or
        /// code, or a binding, passes.
        /// </summary>
        /// <param name="dependencyObject">The object whose property is checked.</param>
        /// <param name="property">The property that must be set.</param>
        /// <exception cref="InvalidOperationException">The property is not set on the object.</exception>
        public static void ThrowIfPropertyIsUnsetValue(DependencyObject dependencyObject, DependencyProperty property)
        {
            if (dependencyObject.ReadLocalValue(property) == DependencyProperty.UnsetValue)
                throw new InvalidOperationException($"{property.Name} must be set on {dependencyObject.GetType().Name}.");
        }
    }
}
