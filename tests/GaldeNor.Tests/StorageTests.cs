/*
 * Runs SqlCeInterface against a new temporary .sdf file for each test. The constructor creates
 * skonfig and a table t holding one filled row and one row of nulls, and Dispose closes the
 * database and deletes the file. The tests check text conversion in execSQL, SQL date formatting,
 * and how each method reports a failed statement.
 */
using System;
using System.IO;
using Xunit;

namespace GaldeNor.Tests
{
    public class StorageTests : IDisposable
    {
        private readonly string file = Path.Combine(Path.GetTempPath(), "galdenor-" + Guid.NewGuid() + ".sdf");
        private readonly SqlCeInterface db;

        public StorageTests()
        {
            db = new SqlCeInterface(file);
            db.updSQL("create table skonfig (verze int, lastFull datetime, lastFast datetime, lastSend datetime)");
            db.updSQL("create table t (id int, name nvarchar(20), price float)");
            db.updSQL("insert into t values (1, 'Šroub', 12.5)");
            db.updSQL("insert into t values (2, null, null)");
        }

        public void Dispose()
        {
            db.Dispose();
            File.Delete(file);
        }

        [Fact]
        public void ExecSqlGivesTextTableWithNullAsEmpty()
        {
            string[,] r = db.execSQL("select id, name, price from t order by id");
            // The expected price uses 12.5.ToString() under the current culture, and both null
            // cells become "".
            Assert.Equal(new[,] { { "1", "Šroub", 12.5.ToString() }, { "2", "", "" } }, r);
        }

        [Fact]
        public void SyncTimesQueryGivesCzechDateAndTime()
        {
            db.updSQL("insert into skonfig (verze, lastFull) values (109, '2026-03-24 15:07:09')");
            // Style 104 gives dd.mm.yyyy and style 108 gives hh:mi:ss. lastFast is null, so its
            // concatenation is null and comes back as "".
            string[,] r = db.execSQL("select convert (nvarchar(32),lastFull,104) + ' '+convert (nvarchar(32),lastFull,108), convert (nvarchar(32),lastFast,104) + ' '+convert (nvarchar(32),lastFast,108) from skonfig");
            Assert.Equal("24.03.2026 15:07:09", r[0, 0]);
            Assert.Equal("", r[0, 1]);
        }

        [Fact]
        public void FailuresAreReportedPerMethod()
        {
            // execSQL returns an empty array on failure, updSQL returns the affected row count (2
            // here) and throws on failure, and tryUpdSQL returns 0 instead of throwing.
            Assert.Equal(0, db.execSQL("select nothing from nowhere").Length);
            Assert.Equal(2, db.updSQL("update t set price=1"));
            Assert.ThrowsAny<Exception>(() => db.updSQL("update nowhere set x=1"));
            Assert.Equal(0, db.tryUpdSQL("update nowhere set x=1"));
        }
    }
}
