using System;
using System.IO;
using AppBase;
using DalroBex;

namespace Programs.Tests
{
    /// <summary>
    /// Where the stand-ins that .ci/run starts listen (ports from the environment), and what the
    /// programs read before they start: registry LocalDb, the settings file's Veldaria address,
    /// the database, and stubs/sc on the PATH for SetRecoveryOptions.
    /// </summary>
    public static class StandIns
    {
        public const clsRecordHandler.databaseType SqlServer = clsRecordHandler.databaseType.sqlServer;
        public static string Port(string name, string fallback) { return Environment.GetEnvironmentVariable(name) ?? fallback; }
        public static readonly string SqlServerAddress = "127.0.0.1," + Port("SQLSERVER_PORT", "14330");
        public static readonly string ConnectionString = "server=" + SqlServerAddress + ";database=VeldariaSync;user id=sa;password=x";
        public static readonly string VeldariaData = Port("VELDARIA_DATA", "/tmp/veldaria-stub");
        public static readonly string Here = Path.GetDirectoryName(typeof(StandIns).Assembly.Location);
        public static readonly string Work = Path.Combine(Path.GetTempPath(), "programs-tests-" + Guid.NewGuid().ToString("N"));
        public static readonly string ScLog = Path.Combine(Work, "sc.log");

        private static readonly Lazy<bool> ready = new Lazy<bool>(() =>
        {
            clsSettings settings = new clsSettings();
            settings.LoadSettings();
            settings.thisVeldariaSettings.Url = "http://127.0.0.1:" + Port("VELDARIA_PORT", "18080") + "/VeldaRiaService/VeldariaSync.asmx";
            settings.thisInternetSettings = new clsInternetSettings(0);
            settings.SaveSettings();
            new clsAppBase().writeRegKey("LocalDb", ConnectionString);
            Environment.SetEnvironmentVariable("PATH", Path.GetFullPath(Path.Combine(Here, "../../../../stubs/sc")) + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
            Environment.SetEnvironmentVariable("SC_LOG", ScLog);
            // The services' own log files (C:\Logs\...) are made relative to here.
            Directory.CreateDirectory(Work);
            Environment.CurrentDirectory = Work;
            return new clsAccessVeldaria(SqlServer, ConnectionString).EnsureDatabaseIsBuilt() == 1;
        });

        /// <summary>Settings, registry, PATH and database ready; call at the start of each test.</summary>
        public static bool Ready { get { return ready.Value; } }
    }
}
