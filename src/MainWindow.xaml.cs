/*
 * Lists the network profiles read from the registry, shows the selected one, and lets the user
 * switch its category with a slider, edit it in ModifWindow or delete it. Changes run on two
 * BackgroundWorkers whose DoWork handlers belong to ChangeWorker; cworker.Network carries the
 * profile to them and must be set before RunWorkerAsync. Controls are disabled while a worker runs
 * and re-enabled in its completion handler. Most UI events are funnelled into ManageEvent, which
 * picks the action from the event's source and kind. Without administrator rights, nothing is
 * loaded, the controls are disabled, a dialog is shown and the window closes.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Shell;
using NetworkChanger2.Main;
using NetworkChanger2.Main.Dto;
using NetworkChanger2.Main.Services;
using NetworkChanger2.Main.Utils;

namespace NetworkChanger2
{
    /// <summary>
    /// Logique d'interaction pour MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Static and shared by every instance; assigned in the constructor before any text is
        /// looked up.
        /// </summary>
        static LocalisationHandler loc;

        /// <summary>
        /// Shared by both workers; its Network property is the hand-off, set before a run and read
        /// back in ReportFinish.
        /// </summary>
        ChangeWorker cworker = new ChangeWorker();
        BackgroundWorker bwModifWorker = new BackgroundWorker();
        BackgroundWorker bwDelWorker = new BackgroundWorker();

        /// <summary>
        /// The object stored in the list itself, so changes to it also change the list entry.
        /// </summary>
        private NetworkDto selectedProfil;

        public MainWindow()
        {
            loc = LocalisationHandler.instance();
            InitializeComponent();
            // Puts the taskbar button in normal progress mode so that ProgressValue is drawn.
            this.taskBarItemInfo.ProgressState = TaskbarItemProgressState.Normal;

            this.Title = loc.str("mainWindowsTitle");
            LocalisationServices.ApplyLoc(this.girdMain.Children);
            // The else branch skips InitWorker, so the workers stay unconfigured when the window
            // is not running as administrator.
            if (SecurityUtils.IsAdministrator())
            {
                InitWorker();
                InitNetwork();
            }
            else
            {
                ToggleElements(false);
                NotAdminWindow naw = new NotAdminWindow();
                naw.ShowDialog();
                this.Close();
            }
        }

        private void InitWorker()
        {
            // Configuration du worker de modification
            bwModifWorker.WorkerReportsProgress = true;
            bwModifWorker.WorkerSupportsCancellation = true;
            // DoWork runs off the UI thread, while ProgressChanged and RunWorkerCompleted are
            // raised back on the UI thread that started the worker, which lets these handlers
            // touch controls.
            bwModifWorker.DoWork += new DoWorkEventHandler(cworker.DoModWork);
            bwModifWorker.ProgressChanged += new ProgressChangedEventHandler(ReportProgressChange);
            bwModifWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportFinish);

            // Configuration du worker de suppression
            bwDelWorker.WorkerReportsProgress = true;
            bwDelWorker.WorkerSupportsCancellation = true;
            bwDelWorker.DoWork += new DoWorkEventHandler(cworker.DoDelWork);
            bwDelWorker.ProgressChanged += new ProgressChangedEventHandler(ReportProgressChange);
            bwDelWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(ReportFinishDel);
        }

        /// <summary>
        /// Redraws the profile the worker was handed, so the card shows its new category.
        /// </summary>
        private void ReportFinish(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar.Value = 100;
            this.taskBarItemInfo.ProgressValue = 0;
            PresentNetworkProfil(cworker.Network);
            this.ToggleElements(true);
        }

        private void ReportFinishDel(object sender, RunWorkerCompletedEventArgs e)
        {
            progressBar.Value = 100;
            this.taskBarItemInfo.ProgressValue = 0;
            // A failed deletion is shown to the user; its profile stays in the list.
            if (e.Error != null)
            {
                MessageBox.Show(e.Error.Message);
            }
            // The list is rebuilt from the registry and selection falls back to the first entry.
            this.InitNetwork();
            this.ToggleElements(true);
        }

        /// <summary>
        /// Maps the worker's 0 to 100 percentage onto the taskbar's 0.0 to 1.0 range, for example
        /// 40 becomes 0.4; dividing by 100.0 keeps 40 / 100 from truncating to 0.
        /// </summary>
        private void ReportProgressChange(object sender,
            ProgressChangedEventArgs e)
        {
            progressBar.Value = e.ProgressPercentage;
            this.taskBarItemInfo.ProgressValue = e.ProgressPercentage / 100.0;
        }

        /// <summary>
        /// Initialisation de la vue pour la liste des réseaux
        /// </summary>
        private void InitNetwork()
        {

            var networkProfils = RegistryServices.getAllNetworkProfiles();

            // Clearing first keeps an F5 refresh from adding every profile a second time.
            this.networkList.Items.Clear(); // reset


            this.networkList.DisplayMemberPath = "ProfileName";
            foreach (NetworkDto i in networkProfils)
            {
                this.networkList.Items.Add(i);
            }
            // Selecting index 0 raises SelectionChanged, which sets selectedProfil and fills the
            // card through ManageEvent.
            this.networkList.SelectedIndex = 0;
        }

        /// <summary>
        /// The branches are exclusive and tested in order, so the first matching source and event
        /// kind wins.
        /// </summary>
        private void ManageEvent(object sender, SimpleEventObj e)
        {

            Console.WriteLine(e.NameSender);
            if (e.isThat(this.networkList, SimpleEventObj.EV_SELCHANGED))
            {
                ListBox l = (ListBox)sender;

                // SelectedItem is null when nothing is selected, for example while the list is
                // being cleared; the check keeps the previous selectedProfil in that case.
                NetworkDto networkProfile = (NetworkDto)l.SelectedItem;
                if (networkProfile != null)
                {
                    selectedProfil = networkProfile;
                    PresentNetworkProfil(networkProfile);
                }
            }
            // delete button event
            else if (e.isThat(this.delButton, SimpleEventObj.EV_CLICK))
            {
                if (selectedProfil != null)
                {
                    this.DeleteItem(selectedProfil);
                }
            }
            else if (e.isThat(this.modButton, SimpleEventObj.EV_CLICK)
                || e.isThat(this.networkList, SimpleEventObj.EV_DBLCLICK)
                || e.isThat(this.networkIdCard, SimpleEventObj.EV_DBLCLICK))
            {
                if (selectedProfil != null)
                {
                    ShowModifForm();
                }
            }
            else if (e.isThat(this.fendefenLink.Name, SimpleEventObj.EV_CLICK))
            {
                Process.Start(fendefenLink.NavigateUri.AbsoluteUri);
            }
        }

        /// <summary>
        /// Disabling the controls first keeps a second click from calling RunWorkerAsync on a busy
        /// worker, which would throw InvalidOperationException.
        /// </summary>
        private void DeleteItem(NetworkDto profil)
        {
            ToggleElements(false);
            this.cworker.Network = profil;
            this.bwDelWorker.RunWorkerAsync();
        }

        /// <summary>
        /// Fonction d'affichage d'un profil sur la zone au centre
        /// </summary>
        /// <param name="selectedProfil">Le profil à afficher</param>
        private void PresentNetworkProfil(NetworkDto selectedProfil)
        {
            networkShowName.Content = selectedProfil.ProfileName;
            networkShowDescription.Content = selectedProfil.Description;
            // ToShortDateString formats using the current culture.
            networkShowDtCrea.Content = selectedProfil.DateCreated.ToShortDateString();
            networkShowDateUse.Content = selectedProfil.DateLastConnected.ToShortDateString();
            // Setting the slider raises Slider_ValueChanged; when the shown profile is
            // selectedProfil, as in ManageEvent, the value equals its Category and no change is
            // started.
            networkChanger.Value = selectedProfil.Category;

            networkImageNeutral.BeginInit();
            // A category matching neither constant leaves the previous image in place, such as the
            // dark icon set by ChangeNetworkProfil.
            if (selectedProfil.Category == NetworkDto.NETWORK_CATEGORY_PRIVATE)
            {
                networkImageNeutral.Source = MiscUtils.doGetImageSourceFromResource(this.GetType().Assembly.GetName().Name, "lock77.png");
            }
            else if (selectedProfil.Category == NetworkDto.NETWORK_CATEGORY_PUBLIC)
            {
                networkImageNeutral.Source = MiscUtils.doGetImageSourceFromResource(this.GetType().Assembly.GetName().Name, "earth213.png");
            }
            networkImageNeutral.EndInit();
            progressBar.Value = 0;
        }
        private void CheckBox_Checked(object sender, RoutedEventArgs e)
        {

        }

        private void Slider_ValueChanged(object sender, RoutedPropertyChangedEventArgs<double> e)
        {
            Slider s = (Slider)sender;
            // Snaps the slider to whole positions: 0.5 rounds to 1 and 0.4 to 0.
            networkChanger.Value = Math.Round(s.Value, MidpointRounding.AwayFromZero);
            // Comparing against Category also stops a second change when setting Value above
            // raises this event again with the same value.
            if (selectedProfil != null && networkChanger.Value != selectedProfil.Category)
            {
                // The new category is written onto the shared profile before the worker runs, so
                // the worker receives it through cworker.Network.
                selectedProfil.Category = (int)networkChanger.Value;
                ChangeNetworkProfil(selectedProfil);
            }
        }

        private void ChangeNetworkProfil(NetworkDto profil)
        {
            ToggleElements(false);
            // Shows a neutral icon while the worker runs; PresentNetworkProfil replaces it in
            // ReportFinish.
            networkImageNeutral.Source = MiscUtils.doGetImageSourceFromResource(this.GetType().Assembly.GetName().Name, "darkNetworkIco.png");
            cworker.Network = profil;
            bwModifWorker.RunWorkerAsync();
        }

        private void ToggleElements(bool state)
        {
            // Only direct children of girdMain are toggled; nested controls follow their parent's
            // IsEnabled through WPF inheritance.
            foreach (UIElement i in girdMain.Children)
            {
                i.IsEnabled = state;
            }
        }

        /// <summary>
        /// Open the window for modif an item
        /// </summary>
        private void ShowModifForm()
        {
            // ModifWindow edits selectedProfil in place and puts the old values back itself when
            // it closes without being applied.
            ModifWindow mw = new ModifWindow(selectedProfil);
            mw.ShowDialog();
            if (mw.IsValided)
            {
                // GetNetwork returns the same object that was passed in, so the list entry already
                // holds the edits.
                selectedProfil = mw.GetNetwork();
                ChangeNetworkProfil(selectedProfil);
                // The list holds the edited object itself, so it is redrawn rather than re-read
                // from the registry before the worker has written it.
                networkList.Items.Refresh();
            }
        }

        /// <summary>
        /// Reinit the list on F5 pressued
        /// </summary>
        /// <param name="e"></param>
        private void RefreshListOnF5(KeyEventArgs e)
        {
            if (e.Key == Key.F5)
            {
                // Rebuilding the list moves the selection back to the first profile.
                this.InitNetwork();
            }
        }

        /// <summary>
        /// Set first item as selected
        /// </summary>
        private void networkList_Initialized(object sender, EventArgs e)
        {
            // Runs during InitializeComponent, before InitNetwork adds any item; InitNetwork sets
            // index 0 again once the list is filled.
            ListBox l = (ListBox)sender;
            l.SelectedIndex = 0;
        }

        /// <summary>
        /// Each handler from here on wraps its event in a SimpleEventObj and passes it to
        /// ManageEvent, which decides what to do.
        /// </summary>
        private void GroupBox_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.ManageEvent(sender, new SimpleEventObj(sender, e));
        }

        private void networkList_MouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            this.ManageEvent(sender, new SimpleEventObj(sender, e));
        }

        private void networkList_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            this.ManageEvent(sender, new SimpleEventObj(sender, e));
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            this.ManageEvent(sender, new SimpleEventObj(sender, e));
        }

        private void Window_KeyUp(object sender, KeyEventArgs e)
        {
            RefreshListOnF5(e);
        }

        private void modButton_Click(object sender, RoutedEventArgs e)
        {
            this.ManageEvent(sender, new SimpleEventObj(sender, e));
        }

        private void fendefenLink_Click(object sender, RoutedEventArgs e)
        {
            this.ManageEvent(sender, new SimpleEventObj(sender, e));
        }
    }
}
