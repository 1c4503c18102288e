/*
 * Diagram shape whose default style is keyed by its own type, with the theme style lookup run
 * again after initialization.
 */
using System;
using System.Windows;
using Telerik.Windows.Controls;

namespace WPFTest
{
    /// <summary>
    /// The MyShape clone.
    /// </summary>
    public class MySecondShape : RadDiagramShape
    {
        static MySecondShape()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(MySecondShape), new FrameworkPropertyMetadata(typeof(MySecondShape)));
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            object defaultStyleKey = GetValue(FrameworkElement.DefaultStyleKeyProperty);
            // Writing the same key back directly would raise no property change, so clearing it
            // first makes WPF look the theme style up again.
            SetValue(FrameworkElement.DefaultStyleKeyProperty, null);
            SetValue(FrameworkElement.DefaultStyleKeyProperty, defaultStyleKey);
        }
    }
}
