/*
 * Runs the static helpers on fixed inputs: shop grades by sales value, timestamps read back as
 * local time, text cut between literal markers, an RSA round trip and log appending. The time test
 * sets TZ and restores it, and the log test deletes the log folder first.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using Xunit;

namespace Common.Tests
{
    public class HelperTests
    {
        [Fact]
        public void ShopGradGivesTheGradeOfTheTableAndTheFixedStringAboveIt()
        {
            // A value of 1000 gives a braced grade followed by fixed columns, 499 gives nothing,
            // and 1000000 gives one whole fixed string without braces.
            Assert.StartsWith("{2}|售出/月|天猫/淘宝|200处地址|**|*|*|*|*|", TaobaoHelper.ShopGrad(1000));
            Assert.Equal("", TaobaoHelper.ShopGrad(499));
            Assert.StartsWith("{10}|", TaobaoHelper.ShopGrad(150000));
            Assert.Equal("1|售出/月|天猫/淘宝|200处地址|219123次加入", TaobaoHelper.ShopGrad(1000000));
        }

        [Fact]
        public void TimestampConvertsBackToNowInLocalTime()
        {
            DateTime dt = TimeHelper.ConvertStringToDateTime(TimeHelper.GetTimestamp().ToString());

            // The timestamp goes through text and back, so a one-second window either way covers
            // lost precision and the time that passes.
            Assert.InRange((DateTime.Now - dt).TotalSeconds, -1, 1);
            Assert.Throws<ArgumentOutOfRangeException>(() => TimeHelper.ConvertStringToDateTime("123456789012"));

            string zone = Environment.GetEnvironmentVariable("TZ");
            try
            {
                Environment.SetEnvironmentVariable("TZ", "Europe/Berlin");
                // Local conversion reads the cached zone, so the cache is cleared after each TZ
                // change.
                TimeZoneInfo.ClearCachedData();
                Assert.Equal(new DateTime(2024, 7, 1, 14, 0, 0), TimeHelper.ConvertStringToDateTime("1719835200000"));
            }
            finally
            {
                Environment.SetEnvironmentVariable("TZ", zone);
                TimeZoneInfo.ClearCachedData();
            }
        }

        [Fact]
        public void SubstringCutsThePiecesBetweenPlainTextMarkers()
        {
            string html = "<li>(价格)\n12.5</li><li>(价格)30</li><p>(价格)x</p>";

            // The parentheses in the markers must match literally, and the piece keeps its newline
            // and ends at the first closing marker.
            Assert.Equal("\n12.5", RegexHelper.SubstringSingle(html, "<li>(价格)", "</li>"));
            Assert.Equal(new[] { "\n12.5", "30" }, RegexHelper.SubstringMultiple(html, "<li>(价格)", "</li>"));
            Assert.Equal("", RegexHelper.SubstringSingle(html, "<td>", "</td>"));
            Assert.Empty(RegexHelper.SubstringMultiple(html, "<td>", "</td>"));
        }

        [Fact]
        public void RsaRoundTripsWithItsOwnPairOnly()
        {
            RSACrypto.RSAKey(out string keys, out string publicKey);
            RSACrypto.RSAKey(out string otherKeys, out _);
            string secret = RSACrypto.RsaEncrypt("账号 tom:密码123", publicKey);

            Assert.Equal("账号 tom:密码123", RSACrypto.RsaDecrypt(secret, keys));
            // The public part carries no private exponent element, and another pair's keys cannot
            // open the text.
            Assert.DoesNotContain("<D>", publicKey);
            Assert.ThrowsAny<CryptographicException>(() => RSACrypto.RsaDecrypt(secret, otherKeys));
        }

        [Fact]
        public void WriteLogAppendsLinesToTheDaysFile()
        {
            string dir = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "log");
            if (Directory.Exists(dir))
            {
                // Starting with no folder makes the day's file hold just these two lines.
                Directory.Delete(dir, true);
            }

            LogHelper.WriteLog("第一条");
            LogHelper.WriteLog("second");

            string[] lines = File.ReadAllLines(Path.Combine(dir, DateTime.Now.ToString("yyyy-MM-dd") + ".log"));
            Assert.Equal(2, lines.Length);
            Assert.EndsWith(" 第一条", lines[0]);
            Assert.EndsWith(" second", lines[1]);
        }
    }
}
