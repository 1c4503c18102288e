/*
 * Diagram shape that behaves the same as MySecondShape: its style is keyed by its own type and
 * looked up again after initialization.
 */
using System;
using System.Windows;
using Telerik.Windows.Controls;

namespace WPFTest
{
    public class MyShape : RadDiagramShape
    {
        static MyShape()
        {
            FrameworkElement.DefaultStyleKeyProperty.OverrideMetadata(typeof(MyShape), new FrameworkPropertyMetadata(typeof(MyShape)));
        }

        protected override void OnInitialized(EventArgs e)
        {
            base.OnInitialized(e);
            object defaultStyleKey = GetValue(FrameworkElement.DefaultStyleKeyProperty);
            // Null and then the saved key are two real changes, so the theme style is resolved
            // again after the base class has initialized.
            SetValue(FrameworkElement.DefaultStyleKeyProperty, null);
            SetValue(FrameworkElement.DefaultStyleKeyProperty, defaultStyleKey);
        }
    }
}
