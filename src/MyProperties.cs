/*
 * Attached boolean property that makes a RadDropDownButton open its drop-down from the keyboard.
 * Setting it true subscribes OnKeyDown to the button's KeyDown, and setting it false unsubscribes
 * it. Objects other than RadDropDownButton are ignored.
 */
using System.Windows;
using System.Windows.Input;
using Telerik.Windows.Controls;

namespace WPFTest
{
    public static class MyProperties
    {
        public static readonly DependencyProperty OpenOnEnterProperty = DependencyProperty.RegisterAttached("OpenOnEnter", typeof(bool), typeof(MyProperties), new PropertyMetadata(OnOpenOnEnterPropertyChanged));
        
        public static bool GetOpenOnEnter(DependencyObject obj)
        {
            return (bool)obj.GetValue(OpenOnEnterProperty);
        }

        public static void SetOpenOnEnter(DependencyObject obj, bool value)
        {
            obj.SetValue(OpenOnEnterProperty, value);
        }

        private static void OnOpenOnEnterPropertyChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            RadDropDownButton element = d as RadDropDownButton;
            if (element != null)
            {
                if ((bool)e.NewValue)
                {
                    // Passing true for handledEventsToo lets OnKeyDown run even after the button
                    // itself has marked the key event handled.
                    element.AddHandler(UIElement.KeyDownEvent, new KeyEventHandler(OnKeyDown), true);
                }
                else
                {
                    // A new delegate for the same static method compares equal, so this removes
                    // the handler added earlier.
                    element.RemoveHandler(UIElement.KeyDownEvent, new KeyEventHandler(OnKeyDown));
                }
            }
        }

        private static void OnKeyDown(object sender, KeyEventArgs e)
        {
            RadDropDownButton target = sender as RadDropDownButton;
            // Opens only if the drop-down is closed, the key event is already marked handled, and
            // the key is Return or Space.
            if (target != null && !e.IsToggled && (!target.IsOpen && e.Handled) && (e.Key == Key.Return || e.Key == Key.Space))
            {
                target.IsOpen = true;
            }
        }
    }
}
