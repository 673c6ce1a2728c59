/*
 * Tests the registry side of the program on profile keys under HKLM\SOFTWARE. Each test writes
 * keys named by fresh GUIDs and records those GUIDs. It reads profiles back through
 * RegistryServices.getAllNetworkProfiles, filtered down to its own GUIDs. It changes them through
 * updateNetworkProfile, and deletes them through ChangeWorker.DoDelWork run in a BackgroundWorker.
 * xUnit builds a new instance for each test, so the list of GUIDs and the cleanup in Dispose cover
 * only that test's keys.
 */
using System;
using System.ComponentModel;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Win32;
using NetworkChanger2.Main;
using NetworkChanger2.Main.Dto;
using NetworkChanger2.Main.Services;
using NetworkChanger2.Main.Utils;
using Xunit;

namespace NetworkChanger2.Tests
{
    /// <summary>
    /// Runs against the machine's real registry (Mono's own under Linux), on profile keys it
    /// creates and removes itself.
    /// </summary>
    [Collection("registry")]
    public class RegistryJobsTests : IDisposable
    {
        /// <summary>
        /// Relative to SOFTWARE. Full addresses passed to the worker put
        /// HKEY_LOCAL_MACHINE\SOFTWARE\ in front of it.
        /// </summary>
        const string Profiles = @"Microsoft\Windows NT\CurrentVersion\NetworkList\Profiles";
        readonly List<string> guids = new List<string>();

        static RegistryKey Software()
        {
            return RegistryUtils.OpenSubKey(RegistryHive.LocalMachine, "SOFTWARE", true);
        }

        /// <summary>
        /// Packs a date into eight 16-bit fields: year, month, day of week, day, hour, minute,
        /// second and milliseconds. This gives 16 bytes in the machine's byte order, for example
        /// year 2018 = 0x07E2, which becomes E2 07 on little-endian hardware.
        /// </summary>
        static byte[] SystemTime(DateTime d)
        {
            short[] words = { (short)d.Year, (short)d.Month, (short)d.DayOfWeek, (short)d.Day,
                              (short)d.Hour, (short)d.Minute, (short)d.Second, (short)d.Millisecond };
            return words.SelectMany(BitConverter.GetBytes).ToArray();
        }

        string AddProfile(string name, string description, int category, DateTime created, DateTime lastConnected)
        {
            string guid = "{" + Guid.NewGuid().ToString().ToUpperInvariant() + "}";
            // The GUID is recorded before the key is created, so Dispose still removes the key if
            // a later SetValue throws.
            guids.Add(guid);
            // CreateSubKey also creates any missing parent keys, so this works where the Profiles
            // path does not yet exist.
            using (RegistryKey key = Software().CreateSubKey(Profiles + "\\" + guid))
            {
                key.SetValue("ProfileName", name);
                key.SetValue("Description", description);
                // Category is stored as an explicit DWORD, and both dates as raw binary blobs.
                key.SetValue("Category", category, RegistryValueKind.DWord);
                key.SetValue("DateCreated", SystemTime(created), RegistryValueKind.Binary);
                key.SetValue("DateLastConnected", SystemTime(lastConnected), RegistryValueKind.Binary);
            }
            return guid;
        }

        /// <summary>
        /// Leaves out the machine's real profiles by matching the GUID at the end of RegAddress,
        /// ignoring case. The order returned by the service is kept, which the ordering assertions
        /// depend on.
        /// </summary>
        List<NetworkDto> OwnProfiles()
        {
            return RegistryServices.getAllNetworkProfiles()
                .Where(n => guids.Any(g => n.RegAddress.EndsWith(g, StringComparison.OrdinalIgnoreCase)))
                .ToList();
        }

        bool Exists(string guid)
        {
            using (RegistryKey key = Software().OpenSubKey(Profiles + "\\" + guid))
            {
                return key != null;
            }
        }

        public void Dispose()
        {
            // Keys that are already gone are skipped, such as one removed by the delete worker,
            // because DeleteSubKeyTree throws on a missing key.
            foreach (string guid in guids.Where(Exists))
            {
                Software().DeleteSubKeyTree(Profiles + "\\" + guid);
            }
        }

        [Fact]
        public void ListsProfilesMostRecentlyConnectedFirstWithDecodedValues()
        {
            AddProfile("Older", "old one", NetworkDto.NETWORK_CATEGORY_PUBLIC,
                new DateTime(2017, 3, 4, 5, 6, 7), new DateTime(2018, 1, 2, 3, 4, 5, 678));
            AddProfile("Newer", "new one", NetworkDto.NETWORK_CATEGORY_PRIVATE,
                new DateTime(2019, 12, 31, 23, 59, 58), new DateTime(2020, 11, 30, 22, 10, 9));

            List<NetworkDto> profiles = OwnProfiles();

            // Sorted by last connection, newest first: 2020-11-30 comes before 2018-01-02,
            // whatever the order the keys were created in.
            Assert.Equal(new[] { "Newer", "Older" }, profiles.Select(p => p.ProfileName));
            Assert.Equal("new one", profiles[0].Description);
            Assert.Equal(NetworkDto.NETWORK_CATEGORY_PRIVATE, profiles[0].Category);
            Assert.Equal(new DateTime(2019, 12, 31, 23, 59, 58), profiles[0].DateCreated);
            Assert.Equal(new DateTime(2020, 11, 30, 22, 10, 9), profiles[0].DateLastConnected);
            Assert.Equal(NetworkDto.NETWORK_CATEGORY_PUBLIC, profiles[1].Category);
            Assert.Equal(new DateTime(2018, 1, 2, 3, 4, 5), profiles[1].DateLastConnected);
        }

        [Fact]
        public void ModifiedProfileIsWrittenBack()
        {
            AddProfile("Home", "before", NetworkDto.NETWORK_CATEGORY_PUBLIC, DateTime.Today, DateTime.Today);
            NetworkDto profile = OwnProfiles().Single();

            profile.ProfileName = "Office";
            profile.Description = "after";
            profile.Category = NetworkDto.NETWORK_CATEGORY_PRIVATE;
            // The check re-reads from the registry, so it tests what was written, not the edited
            // object.
            RegistryServices.updateNetworkProfile(profile);

            NetworkDto reread = OwnProfiles().Single();
            Assert.Equal("Office", reread.ProfileName);
            Assert.Equal("after", reread.Description);
            Assert.Equal(NetworkDto.NETWORK_CATEGORY_PRIVATE, reread.Category);
        }

        /// <summary>
        /// Runs DoDelWork as MainWindow does, but outside any synchronization context so that the
        /// events reach the thread pool. Returns the worker's error and the progress it reported.
        /// </summary>
        static Exception RunDelWorker(NetworkDto network, out int[] progress)
        {
            var worker = new ChangeWorker { Network = network };
            var reported = new List<int>();
            var done = new ManualResetEventSlim();
            Exception error = null;
            // The worker is started on a pool thread with no synchronization context, so its
            // events run on pool threads, not on the test thread.
            Task.Run(() =>
            {
                var bw = new BackgroundWorker { WorkerReportsProgress = true };
                bw.DoWork += worker.DoDelWork;
                // Progress events can arrive on several pool threads, so the list is locked.
                bw.ProgressChanged += (s, e) => { lock (reported) reported.Add(e.ProgressPercentage); };
                bw.RunWorkerCompleted += (s, e) => { error = e.Error; done.Set(); };
                bw.RunWorkerAsync();
            });

            // Fails the test after 30 seconds instead of hanging if the worker never completes.
            Assert.True(done.Wait(TimeSpan.FromSeconds(30)));
            // Sorted because events on pool threads can arrive out of order.
            lock (reported) progress = reported.OrderBy(p => p).ToArray();
            return error;
        }

        [Fact]
        public void DeleteWorkerRemovesTheProfileKey()
        {
            string kept = AddProfile("Kept", "", NetworkDto.NETWORK_CATEGORY_PUBLIC, DateTime.Today, DateTime.Today);
            string deleted = AddProfile("Gone", "", NetworkDto.NETWORK_CATEGORY_PUBLIC, DateTime.Today, DateTime.Today);
            int[] progress;

            Exception error = RunDelWorker(
                new NetworkDto { RegAddress = @"HKEY_LOCAL_MACHINE\SOFTWARE\" + Profiles + "\\" + deleted }, out progress);

            Assert.Null(error);
            Assert.False(Exists(deleted));
            Assert.True(Exists(kept));
            // A successful delete reports progress 0, 50 and 80.
            Assert.Equal(new[] { 0, 50, 80 }, progress);
        }

        [Fact]
        public void FailedDeleteEndsTheWorkerWithAnErrorBeforeTheRestart()
        {
            string kept = AddProfile("Kept", "", NetworkDto.NETWORK_CATEGORY_PUBLIC, DateTime.Today, DateTime.Today);
            // The random GUID was never written, so this key does not exist.
            var missing = new NetworkDto
            {
                RegAddress = @"HKEY_LOCAL_MACHINE\SOFTWARE\" + Profiles + "\\{" + Guid.NewGuid().ToString().ToUpperInvariant() + "}"
            };
            int[] progress;

            Assert.False(RegistryServices.deleteNetworkProfile(missing));
            Assert.NotNull(RunDelWorker(missing, out progress));
            // Only progress 0 is seen, so the worker stops right after its first report when the
            // delete fails.
            Assert.Equal(new[] { 0 }, progress);
            // A failed delete must leave the other profiles untouched.
            Assert.True(Exists(kept));
        }
    }
}
