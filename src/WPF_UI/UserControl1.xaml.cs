using System.Windows;
using System.Windows.Controls;

namespace QuataVex.WPF_UI
{
    /// <summary>
    /// Interaction logic for UserControl1.xaml
    /// </summary>
    public partial class UserControl1 : UserControl
    {
        /// <summary>
        /// Only loads the XAML layout.
        /// </summary>
        public UserControl1()
        {
            InitializeComponent();
        }
    }
}
