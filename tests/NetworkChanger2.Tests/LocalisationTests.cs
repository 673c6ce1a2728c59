/*
 * Checks that LocalisationHandler takes its texts from the current thread's culture. German gets
 * the English strings, French gets its own, and an unknown key gives an empty string. The test
 * restores the thread's original culture in a finally block, so later tests on that thread keep
 * their culture.
 */
using System.Globalization;
using System.Threading;
using NetworkChanger2.Main.Utils;
using Xunit;

namespace NetworkChanger2.Tests
{
    public class LocalisationTests
    {
        /// <summary>
        /// The culture is set before the handler is built, so each handler is created under the
        /// culture being tested.
        /// </summary>
        static LocalisationHandler HandlerFor(string culture)
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo(culture);
            return new LocalisationHandler();
        }

        [Fact]
        public void TextsFollowTheCultureWithEnglishAsFallback()
        {
            CultureInfo original = Thread.CurrentThread.CurrentCulture;
            try
            {
                LocalisationHandler german = HandlerFor("de-DE");
                Assert.Equal("Delete", german.str("delButtonContent"));
                Assert.Equal("Network location changer", german.str("mainWindowsTitle"));

                LocalisationHandler french = HandlerFor("fr-FR");
                Assert.Equal("Supprimer", french.str("delButtonContent"));
                Assert.Equal("Modificateur de zone d'emplacement réseaux", french.str("mainWindowsTitle"));

                Assert.Equal("", french.str("noSuchControlContent"));
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = original;
            }
        }
    }
}
