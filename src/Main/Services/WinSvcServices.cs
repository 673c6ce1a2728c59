using System;
using System.ServiceProcess;

namespace NetworkChanger2.Main.Services
{
    /// <summary>
    /// Failures are written to the console and never thrown, so callers cannot tell whether the
    /// service actually changed state.
    /// </summary>
    class WinSvcServices
    {

        /// <summary>
        /// Start the service with a default timeout (5s)
        /// </summary>
        public static void startService(string serviceName)
        {
            WinSvcServices.startService(serviceName, 5000);
        }

        /// <summary>
        /// Stop the service with a default timeout (5s)
        /// </summary>
        public static void stopService(string serviceName)
        {
            WinSvcServices.stopService(serviceName, 5000);
        }

        /// <summary>
        /// Restart the service with a default timeout (5s)
        /// </summary>
        public static void restartService(string serviceName)
        {
            WinSvcServices.restartService(serviceName, 5000);
        }

        /// <summary>
        /// Start the service with a custom timeout
        /// </summary>
        public static void startService(string serviceName, int timeoutMs){
            // Any exception is caught, including one from WaitForStatus when the timeout expires.
            ServiceController sc = new ServiceController(serviceName);
            try
            {
                TimeSpan timeout = TimeSpan.FromMilliseconds(timeoutMs);

                sc.Start();
                sc.WaitForStatus(ServiceControllerStatus.Running, timeout);
            }
            catch (Exception)
            {
                Console.WriteLine("Erreur lors du démarrage du service {0}", serviceName);
            }
            finally
            {
                sc.Dispose();
            }
        }

        /// <summary>
        /// Stop the service with a custom timeout
        /// </summary>
        public static void stopService(string serviceName, int timeoutMs)
        {
            ServiceController sc = new ServiceController(serviceName);
            try
            {
                TimeSpan timeout = TimeSpan.FromMilliseconds(timeoutMs);

                sc.Stop();
                sc.WaitForStatus(ServiceControllerStatus.Stopped, timeout);
            }
            catch (Exception)
            {
                Console.WriteLine("Erreur lors de l'arrêt du service {0}", serviceName);
            }
            finally
            {
                sc.Dispose();
            }
        }

        /// <summary>
        /// Restart the service with a custom timeout
        /// </summary>
        public static void restartService(string serviceName, int timeoutMs){
            ServiceController sc = new ServiceController(serviceName);
            try
            {
                // Start and stop share one time budget: if the timeout is 5000 ms and stopping
                // takes 1200 ms, starting gets the remaining 3800 ms.
                int startTicks = Environment.TickCount;
                TimeSpan timeout = TimeSpan.FromMilliseconds(timeoutMs);

                sc.Stop(); // we want to stop the service...
                sc.WaitForStatus(ServiceControllerStatus.Stopped, timeout); // ...and wait until it is stopped.

                // count the rest of the timeout
                int stoppedTicks = Environment.TickCount;
                timeout = TimeSpan.FromMilliseconds(timeoutMs - (stoppedTicks - startTicks));

                sc.Start();
                sc.WaitForStatus(ServiceControllerStatus.Running, timeout); // start the service again and wait until its running
            }
            catch (Exception)
            {
                Console.WriteLine("Erreur lors du redémarrage du service {0}", serviceName);
            }
            finally
            {
                sc.Dispose();
            }
        }


    }
}
