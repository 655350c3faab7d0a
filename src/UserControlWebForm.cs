using System.Windows.Forms;

namespace QuataVex
{
    /// <summary>
    /// Task pane with a browser that shows the server's designer pages.
    /// </summary>
    public partial class UserControlWebForm : UserControl
    {
        public UserControlWebForm()
        {
            InitializeComponent();
        }

        public void LoadUrl(string url)
        {
            webBrowser1.Navigate(url);
        }
    }
}
