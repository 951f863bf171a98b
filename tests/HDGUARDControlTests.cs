/*
 * Checks that each getter on the control returns the value held in a matching environment
 * variable, with &, <, > and double quotes escaped in the string results and usage returned as an
 * integer.
 */
using System;
using Xunit;

namespace HDGUARDX.Tests
{
    // One class, as the tests set process-wide variables that the stand-in reads.
    public class HDGUARDControlTests
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own control, while the
        /// environment variables stay set for the whole process.
        /// </summary>
        readonly HDGUARDControl control = new HDGUARDControl();

        [Fact]
        public void SignatureIsEncoded()
        {
            Environment.SetEnvironmentVariable("STUB_SIGNATURE", "<b>A&B</b>");
            Assert.Equal("&lt;b&gt;A&amp;B&lt;/b&gt;", control.GetHDGUARDSignature());
        }

        [Fact]
        public void UserCountIsEncoded()
        {
            Environment.SetEnvironmentVariable("STUB_CLIENT_COUNT", "12 & 3");
            Assert.Equal("12 &amp; 3", control.GetHDGUARDUserCount());
        }

        [Fact]
        public void UsageIsPassedThrough()
        {
            Environment.SetEnvironmentVariable("STUB_USAGE", "37");
            Assert.Equal(37, control.GetHDGUARDUsage());
        }

        [Fact]
        public void VersionIsEncoded()
        {
            Environment.SetEnvironmentVariable("STUB_VERSION", "6.1 \"x\"");
            Assert.Equal("6.1 &quot;x&quot;", control.GetHDGUARDVersion());
        }

        [Fact]
        public void NothingWrittenGivesEmptyString()
        {
            // Null removes the variable, and the getter is then expected to return an empty
            // string, not null.
            Environment.SetEnvironmentVariable("STUB_VERSION", null);
            Assert.Equal(string.Empty, control.GetHDGUARDVersion());
        }
    }
}
