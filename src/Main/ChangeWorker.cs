/*
 * Runs two background jobs on the profile held in Network, which must be set before the worker
 * starts. Each job reports progress 0, 50 and 80 and never 100. The modify job calls
 * ChangeCategory. The delete job calls DelProfil and throws a localised error if it returns false.
 * Both jobs then restart the "netprofm" service, passing 10000.
 */
using NetworkChanger2.Main.Dto;
using NetworkChanger2.Main.Services;
using NetworkChanger2.Main.Utils;
using System;
using System.ComponentModel;

namespace NetworkChanger2.Main
{
    partial class ChangeWorker
    {
        public NetworkDto Network { get; set; }

        internal void DoModWork(object sender, DoWorkEventArgs e)
        {
            // The sender must be a BackgroundWorker with WorkerReportsProgress set, or
            // ReportProgress throws.
            BackgroundWorker worker = sender as BackgroundWorker;

            worker.ReportProgress(0);
            Console.WriteLine("Mod");
            ChangeCategory(Network);
            worker.ReportProgress(50);
            WinSvcServices.restartService("netprofm", 10000);
            worker.ReportProgress(80);
        }

        internal void DoDelWork(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = sender as BackgroundWorker;
            worker.ReportProgress(0);
            Console.WriteLine("Del");
            // A failed delete ends the work with an error, before the service is restarted.
            if (!DelProfil(Network))
            {
                throw new Exception(LocalisationHandler.instance().str("delProfilError"));
            }
            worker.ReportProgress(50);
            WinSvcServices.restartService("netprofm", 10000);
            worker.ReportProgress(80);
        }
    }
}
