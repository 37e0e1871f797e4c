/*
 * Code-behind for a phone page that only loads its XAML-defined layout.
 */
using Microsoft.Phone.Controls;
using System.Windows;

namespace TeltaVia.Class.WP8SL
{
    public partial class Page1 : PhoneApplicationPage
    {
        public Page1()
        {
            InitializeComponent();
        }
    }
}
