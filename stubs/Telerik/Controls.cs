// Stand-in for the WPF control library that the program uses, which no registry here serves: only
// the members that src/ calls, with the drop-down behaviour that MyProperties relies on.
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Data;
using System.Windows.Input;
using System.Windows.Markup;

[assembly: XmlnsDefinition("http://schemas.telerik.com/2008/xaml/presentation", "Telerik.Windows.Controls")]

namespace Telerik.Windows.Controls
{
    /// <summary>
    /// A plain button.
    /// </summary>
    public class RadButton : Button
    {
    }

    /// <summary>
    /// A button that shows its DropDownContent in a popup below itself while IsOpen is true.
    /// </summary>
    public class RadDropDownButton : RadButton
    {
        public static readonly DependencyProperty IsOpenProperty = DependencyProperty.Register("IsOpen", typeof(bool), typeof(RadDropDownButton), new PropertyMetadata(false));

        private readonly Popup popup;

        public RadDropDownButton()
        {
            // A click outside closes the popup, and the two-way binding sets IsOpen back to false.
            popup = new Popup { PlacementTarget = this, Placement = PlacementMode.Bottom, StaysOpen = false };
            popup.SetBinding(Popup.IsOpenProperty, new Binding("IsOpen") { Source = this, Mode = BindingMode.TwoWay });
        }

        public bool IsOpen
        {
            get { return (bool)GetValue(IsOpenProperty); }
            set { SetValue(IsOpenProperty, value); }
        }

        public object DropDownContent
        {
            get { return popup.Child; }
            set { popup.Child = (UIElement)value; }
        }

        protected override void OnClick()
        {
            base.OnClick();
            IsOpen = true;
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Enter and Space are marked handled without opening; MyProperties.OpenOnEnter opens
            // the drop-down from the keyboard.
            if (e.Key == Key.Return || e.Key == Key.Space)
            {
                e.Handled = true;
            }
            else
            {
                base.OnKeyDown(e);
            }
        }
    }

    /// <summary>
    /// The base of the program's diagram shapes: a plain control.
    /// </summary>
    public class RadDiagramShape : Control
    {
    }
}
