using System.Configuration;

namespace GalleNo.Properties
{
    /// <summary>
    /// The program's application settings. It holds no setting yet; MainWindow reloads it at start.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }
    }
}
