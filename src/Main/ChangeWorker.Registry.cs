using System;
using System.ComponentModel;
using System.Threading;
using System.Windows;
using NetworkChanger2.Main.Dto;
using Microsoft.Win32;
using NetworkChanger2.Main.Services;
using NetworkChanger2.Main.Utils;

namespace NetworkChanger2.Main
{
    /// <summary>
    /// One instance is shared by both workers. Network must be set before either worker is started.
    /// </summary>
    partial class ChangeWorker
    {
        /// <summary>
        /// Modification d'un profil -> passage de public au privé et inversement
        /// </summary>
        /// <param name="network">Le profil réseau à modifier</param>
        private void ChangeCategory(NetworkDto network)
        {
            Thread.Sleep(2000);
            try{
                RegistryServices.updateNetworkProfile(network);
            }catch(Exception ex)
            {
                // This message box is shown from the background thread.
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Suppresion du profil
        /// </summary>
        /// <param name="network">Le profil réseau à supprimer</param>
        /// <returns>false si le profil n'a pas été supprimé</returns>
        private bool DelProfil(NetworkDto network)
        {
            try
            {
                return RegistryServices.deleteNetworkProfile(network);
            }
            catch(Exception e)
            {
                // A failed deletion is logged, then reported to the caller as false.
                Console.WriteLine(e.Message);
                return false;
            }
        }
    }
}
