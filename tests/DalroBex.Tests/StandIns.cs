using System;
using AppBase;

namespace DalroBex.Tests
{
    /// <summary>
    /// Where the stand-ins that .ci/run starts listen (ports from the environment), and the one-off
    /// set-up every job needs: the settings file pointing at the Veldaria stand-in, and the database.
    /// </summary>
    public static class StandIns
    {
        public const clsRecordHandler.databaseType SqlServer = clsRecordHandler.databaseType.sqlServer;
        public static string Port(string name, string fallback) { return Environment.GetEnvironmentVariable(name) ?? fallback; }
        public static readonly string ConnectionString = "server=127.0.0.1," + Port("SQLSERVER_PORT", "14330") + ";database=VeldariaSync;user id=sa;password=x";
        public static readonly string VeldariaUrl = "http://127.0.0.1:" + Port("VELDARIA_PORT", "18080") + "/VeldaRiaService/VeldariaSync.asmx";
        public static readonly string VeldariaData = Port("VELDARIA_DATA", "/tmp/veldaria-stub");
        public static readonly string VeldariaPropertyId = Port("VELDARIA_PROPERTY_ID", "1001");
        public static readonly string VeldariaPropertyPassword = Port("VELDARIA_PROPERTY_PASSWORD", "veldaria-test");
        public static readonly string OperaUrl = "http://127.0.0.1:" + Port("OPERA_PORT", "18012");
        public static readonly string CmsUrl = "http://127.0.0.1:" + Port("CMS_PORT", "18004") + "/cms";
        public static readonly string SaltoAddress = "127.0.0.1:" + Port("SALTO_PORT", "18015");
        public static readonly string VisiOnlineAddress = "http://127.0.0.1:" + Port("VISIONLINE_PORT", "18024");

        private static readonly Lazy<bool> ready = new Lazy<bool>(() =>
        {
            clsSettings settings = new clsSettings();
            settings.LoadSettings();
            settings.thisVeldariaSettings.Url = VeldariaUrl;
            settings.thisInternetSettings = new clsInternetSettings(0);
            settings.SaveSettings();
            return new clsAccessVeldaria(SqlServer, ConnectionString).EnsureDatabaseIsBuilt() == 1;
        });

        /// <summary>Settings file and database ready; call at the start of each test class.</summary>
        public static bool Ready { get { return ready.Value; } }
    }
}
