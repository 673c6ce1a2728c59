using System;
using System.Windows;
using System.Windows.Controls;
using NetworkChanger2.Main.Dto;
using NetworkChanger2.Main.Services;
using NetworkChanger2.Main.Utils;

namespace NetworkChanger2
{
    /// <summary>
    /// Logique d'interaction pour ModifWindow.xaml
    /// </summary>
    public partial class ModifWindow : Window
    {
        static LocalisationHandler loc = LocalisationHandler.instance();
        private NetworkDto Network { get; set; }
        public bool IsValided { get; set; }
        // Values the profile had when the window opened, put back unless the edits are applied
        private string originalName;
        private string originalDescription;
        private int originalCategory;

        /// <summary>
        /// The profile is kept by reference, so edits made in this window change the caller's
        /// object; they are undone when the window closes without being applied.
        /// </summary>
        public ModifWindow(NetworkDto network)
        {
            InitializeComponent();
            this.Title = loc.str("modifWindowTitle");
            LocalisationServices.ApplyLoc(mainGrid.Children);
            this.Network = network;
            this.originalName = network.ProfileName;
            this.originalDescription = network.Description;
            this.originalCategory = network.Category;
            this.IsValided = false;
            this.Load();
        }

        private void Load()
        {
            networkBigName.Content = this.Network.ProfileName;
            networkName.Text = Network.ProfileName;
            networkDesc.Text = Network.Description;
            if (Network.Category == NetworkDto.NETWORK_CATEGORY_PRIVATE)
            {
                this.SynchronizeRadio(radioPrivee.Name);
            }
            else if (Network.Category == NetworkDto.NETWORK_CATEGORY_PUBLIC)
            {
                this.SynchronizeRadio(radioPublic.Name);
            }
        }

        /// <summary>
        /// Event changing the big network name
        /// </summary>
        private void networkName_TextChanged(object sender, TextChangedEventArgs e)
        {
            this.networkBigName.Content = ((TextBox)sender).Text;
        }

        /// <summary>
        /// Event change the category of network profile private-public
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void RadioButton_Checked(object sender, RoutedEventArgs e)
        {
            this.SynchronizeRadio(sender);
        }

        // overload synchronize
        private void SynchronizeRadio(object sender)
        {

            RadioButton r = (RadioButton)sender;
            string typeR = r.Name;
            SynchronizeRadio(typeR);

        }
        // synchronize the type of network category
        private void SynchronizeRadio(string typeR)
        {

            // Each branch sets both radio buttons, the profile category and the explanation text,
            // so they always agree. Any other name changes nothing.
            if (typeR.Equals(this.radioPublic.Name))
            {
                this.radioPrivee.IsChecked = false;
                this.radioPublic.IsChecked = true;
                this.Network.Category = NetworkDto.NETWORK_CATEGORY_PUBLIC;
                this.typeDesc.Text = loc.str("explicationRPub");
            }
            else if (typeR.Equals(this.radioPrivee.Name))
            {
                this.radioPublic.IsChecked = false;
                this.radioPrivee.IsChecked = true;
                this.Network.Category = NetworkDto.NETWORK_CATEGORY_PRIVATE;
                this.typeDesc.Text = loc.str("explicationRPriv");
            }
        }

        /// <summary>
        /// Update the network name when textbox lose focus
        /// </summary>
        private void networkName_LostFocus(object sender, RoutedEventArgs e)
        {
            // The name and description are saved only when the text box loses focus; the typed
            // text is not saved on each keystroke.
            this.Network.ProfileName = ((TextBox)sender).Text;
        }

        /// <summary>
        /// Update the network desc when textbox lose focus
        /// </summary>
        private void networkDesc_LostFocus(object sender, RoutedEventArgs e)
        {
            Network.Description = ((TextBox)sender).Text;
        }

        public NetworkDto GetNetwork()
        {
            return this.Network;
        }

        /// <summary>
        /// Apply the modification
        /// </summary>
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The caller checks IsValided after ShowDialog returns, to decide whether to apply the
            // edits.
            this.IsValided = true;
            this.Close();
        }

        /// <summary>
        /// Cancel the modification
        /// </summary>
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            this.IsValided = false;
            this.Close();
        }

        /// <summary>
        /// Undo the edits when the window is cancelled or closed
        /// </summary>
        protected override void OnClosed(EventArgs e)
        {
            if (!this.IsValided)
            {
                this.Network.ProfileName = originalName;
                this.Network.Description = originalDescription;
                this.Network.Category = originalCategory;
            }
            base.OnClosed(e);
        }
    }
}
