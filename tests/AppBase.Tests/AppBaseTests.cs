using System;
using System.Collections;
using System.IO;
using AppBase;
using Xunit;

namespace AppBase.Tests
{
    public class AppBaseTests
    {
        private readonly clsAppBase appBase = new clsAppBase();

        [Fact]
        public void SettingsFileSavedIsLoadedBack()
        {
            clsSettings saved = new clsSettings();
            saved.thisVeldariaSettings = new clsVeldariaSettings();
            saved.thisVeldariaSettings.Url = "http://127.0.0.1:18080/VeldaRiaService/VeldariaSync.asmx";
            saved.thisInternetSettings = new clsInternetSettings(0);
            saved.thisKeyProviderSettings = new clsKeyProviderSettings(104, "127.0.0.1:18015", "user", "pass", "account");
            saved.SaveSettings();

            clsSettings loaded = new clsSettings();
            loaded.LoadSettings();
            Assert.Equal(saved.thisVeldariaSettings.Url, loaded.thisVeldariaSettings.Url);
            Assert.Equal("127.0.0.1:18015", loaded.thisKeyProviderSettings.KeyProviderAddress);
            Assert.Equal(appBase.GetPcId(), loaded.thisVeldariaSettings.thisPropertyAuthentication[0].PCId);
        }

        [Fact]
        public void SelectIsBuiltFromQueryParts()
        {
            clsProvider provider = new clsProvider();
            string sql = new clsQueryBuilder().BuildSqlStatement(provider.baseQueries, new ArrayList(),
                "(Select * from tblProvider Where tblProvider.ProviderId = 7) tblProvider", "tblProvider");
            Assert.StartsWith("Select", sql.Trim(), StringComparison.OrdinalIgnoreCase);
            Assert.Contains("tblProvider.ProviderId", sql);
            Assert.Contains("tblProvider.PmsProviderType", sql);
            Assert.Contains("tblProvider.ProviderId = 7", sql);

            // A joined setting comes from tblSetting, on this table's SettingId.
            string joined = new clsQueryBuilder().BuildSqlStatement(new clsQueryPart[] { provider.MainQ, provider.SettingQueryPart() });
            Assert.Contains("From\r\ntblProvider,\r\ntblSetting\r\n", joined);
            Assert.Contains("tblProvider.SettingId = tblSetting.SettingId", joined);

            clsAppLog log = new clsAppLog();
            string top = new clsQueryBuilder().BuildSqlStatement(5, log.baseQueries, new ArrayList(), (clsQueryBuilder.ConditionWithTable[])null);
            Assert.Contains("Top 5", top, StringComparison.OrdinalIgnoreCase);
        }

        [Fact]
        public void BookingRoomNightRoomTypeLookupsHaveTheirQueries()
        {
            clsBookingRoomNight nights = new clsBookingRoomNight();
            string booking = "(Select * from tblBookingRoomNight Where tblBookingRoomNight.BookingId = 5) tblBookingRoomNight";
            foreach (clsQueryPart[] parts in new clsQueryPart[][] { nights.baseQueriesWithRwrRoomType, nights.baseQueriesWithRwrRoomTypeLOJ })
                Assert.Contains(booking, new clsQueryBuilder().BuildSqlStatement(parts, new ArrayList(), booking, "tblBookingRoomNight"));
        }

        [Fact]
        public void CsvLineQuotesOnlyFieldsThatNeedIt()
        {
            string file = Path.GetTempFileName();
            using (clsCsvWriter writer = new clsCsvWriter(file))
                writer.WriteFields("Start of Service", "a,b", "say \"hi\"", "two\nlines", 3, null);
            Assert.Equal("Start of Service,\"a,b\",\"say \"\"hi\"\"\",\"two\nlines\",3," + Environment.NewLine, File.ReadAllText(file));
            File.Delete(file);
        }

        [Fact]
        public void DayIndexAndDateRoundTrip()
        {
            DateTime day = new DateTime(2026, 12, 14, 15, 30, 0);
            int index = appBase.GetDateIndex(day);
            Assert.Equal(appBase.GetDateIndex(day.Date.AddDays(1)), index + 1);
            Assert.Equal(day.Date, appBase.GetDateFromIndex(index));
            Assert.Equal(36891, appBase.GetDateIndex(appBase.thisCompareDate));
        }

        [Fact]
        public void IsoDatesAndLogFileDates()
        {
            DateTime when = new DateTime(2026, 3, 7, 9, 5, 4, 7);
            Assert.Equal("2026-03-07", appBase.ToIsoDate(when));
            Assert.Equal("2026-03-07T09:05:04", appBase.ToIsoDate(when, true));
            Assert.Matches(@"^2026-03-07T09:05:04[+-]\d\d:\d\d$", appBase.ToIsoDate(when, true, true));
            Assert.Equal("2026.03.07-09.05.04.007", appBase.GetLogFileDate(when));
            Assert.Equal(when, appBase.GetDateFromLogFileDate(appBase.GetLogFileDate(when)));
            Assert.Equal(appBase.thisCompareDate, appBase.GetDateFromLogFileDate("not a date"));
        }

        [Fact]
        public void ProviderTypesMatchTheirDisplayNames()
        {
            Assert.Equal("Roonsoft", appBase.getpmsProviderIdTypeDisplayName(1));
            Assert.Equal(clsAppBase.pmsProviderIdType.Opera, appBase.GetpmsProviderIdTypeFromDisplayName("Opera (v5)"));
            Assert.Equal(47, (int)appBase.GetpmsProviderIdTypeFromDisplayName("Opera (Cloud)"));
            Assert.Equal(15, (int)appBase.GetpmsProviderIdTypeFromDisplayName("CMS"));
            Assert.Equal(clsAppBase.pmsProviderIdType.Salto, appBase.GetpmsProviderIdTypeFromDisplayName("Salto"));
            Assert.Equal(clsAppBase.pmsProviderIdType.none, appBase.GetpmsProviderIdTypeFromDisplayName("(None)"));
            Assert.Equal("", appBase.getpmsProviderIdTypeDisplayName(0));
        }
    }
}
