using System.Windows;

namespace WPFTest
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            // Loading the XAML sets OpenOnEnter on the button, which attaches its key handler.
            InitializeComponent();
        }
    }
}
