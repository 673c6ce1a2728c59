/*
 * A window that, once built, takes its title and the texts of its grid's elements from the shared
 * localisation handler. Its button closes it.
 */
using NetworkChanger2.Main.Services;
using NetworkChanger2.Main.Utils;
using NetworkChanger2.Resources;
using System.Windows;
using System.Windows.Controls;

namespace NetworkChanger2
{
    /// <summary>
    /// Logique d'interaction pour NotAdminWindow.xaml
    /// </summary>
    public partial class NotAdminWindow : Window
    {
        static LocalisationHandler loc = LocalisationHandler.instance();

        public NotAdminWindow()
        {
            InitializeComponent();
            this.Title = loc.str("notAdminWindowTitle");
            // This must follow InitializeComponent, which creates mainGrid and its children.
            LocalisationServices.ApplyLoc(this.mainGrid.Children);
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
