/*
 * User control with no logic beyond loading its markup-defined content in the constructor.
 */
using System.Windows;
using System.Windows.Controls;
using QuataVex.APIGateway;
using Newtonsoft.Json;




namespace QuataVex.WPF_UI
{
    /// <summary>
    /// Interaction logic for UC_WbPage.xaml
    /// </summary>
    public partial class UC_WbPage : UserControl
    {
        public UC_WbPage()
        {
            InitializeComponent();
        }


    }
}
