/*
 * Checks three CPublic helpers: CheckTheCode for the length and birth-date rules of 15- and
 * 18-character ID codes, Encryption and Decryption as a round trip that gives the empty string for
 * a key of the wrong length, and getMainColumn, which finds a table's name, code or ID column by
 * its known headings.
 */
using System.Data;
using DralaDex;
using Xunit;

namespace Tests.Logic
{
    public class CPublicTests
    {
        /// <summary>
        /// In the 15-character form the date is two-digit year, month, day from position 6, so
        /// 850315 gives 85, 03, 15; the 18-character form carries a four-digit year, as in
        /// 19850315.
        /// </summary>
        [Theory]
        [InlineData("110101850315123", true)]
        [InlineData("11010119850315123X", true)]
        [InlineData("1101011985031512", false)]     // neither 15 nor 18
        [InlineData("110101050315123", false)]      // 15: year under 10
        [InlineData("11010118990315123X", false)]   // 18: year before 1910
        [InlineData("11010119851315123X", false)]   // month 13
        [InlineData("11010119850230123X", false)]   // 30 February
        [InlineData("11010119850332123X", false)]   // day 32
        [InlineData("1101011985a315123X", false)]   // a non-digit in the date
        public void CheckTheCode(string code, bool ok)
        {
            Assert.Equal(ok, new CPublic().CheckTheCode(code));
        }

        [Fact]
        public void Encryption_ThenDecryption_GivesTheMessageBack_AndAWrongKeyLengthGivesNothing()
        {
            CPublic cp = new CPublic();
            // The IV is passed as text holding eight comma-separated numbers.
            string iv = "13, 122, 21, 5, 243, 12, 124, 13";
            string secret = cp.Encryption("1234", "0123456789ABCDEF", iv);
            Assert.NotEqual("1234", secret);
            Assert.Equal("1234", cp.Decryption(secret, "0123456789ABCDEF", iv));

            // A 10-character key instead of 16 makes both methods return string.Empty.
            Assert.Equal(string.Empty, cp.Encryption("1234", "0123456789", iv));
            Assert.Equal(string.Empty, cp.Decryption(secret, "0123456789", iv));
        }

        [Fact]
        public void GetMainColumn_FindsTheColumnByItsKnownNames()
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("身份证号");
            dt.Columns.Add("学号");
            dt.Columns.Add("姓名");
            // "code" and "xh" both find 学号; any other name finds nothing and returns "".
            Assert.Equal("姓名", CPublic.getMainColumn("name", dt));
            Assert.Equal("学号", CPublic.getMainColumn("code", dt));
            Assert.Equal("学号", CPublic.getMainColumn("xh", dt));
            Assert.Equal("身份证号", CPublic.getMainColumn("sfz", dt));
            Assert.Equal("", CPublic.getMainColumn("other", dt));

            DataTable ids = new DataTable();
            ids.Columns.Add("sfzh");
            // With only sfzh present, "code" falls back to it, while "xh" and "name" find nothing.
            Assert.Equal("sfzh", CPublic.getMainColumn("code", ids));
            Assert.Equal("", CPublic.getMainColumn("xh", ids));
            Assert.Equal("", CPublic.getMainColumn("name", ids));
        }
    }
}
