/*
 * Checks Cntrl against the Linux machine running the test. GetHardwareKey must match
 * /etc/machine-id laid out as a GUID-style string, and OEMInfo must match the kernel host name.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace Inwentaryzacja.Tests
{
    public class CntrlTests
    {
        [Fact]
        public void GetHardwareKeyFormatsTheDeviceId()
        {
            string hex = File.ReadAllText("/etc/machine-id").Trim();
            byte[] id = Enumerable.Range(0, 16).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
            // BitConverter reads the first ten bytes in the machine's byte order and the last six
            // become hex pairs. On little-endian x86, an id starting "01020304" gives "04030201-".
            string expected = string.Format("{0:X8}-{1:X4}-{2:X4}-{3:X4}-",
                BitConverter.ToInt32(id, 0), BitConverter.ToInt16(id, 4), BitConverter.ToInt16(id, 6), BitConverter.ToInt16(id, 8))
                + string.Concat(id.Skip(10).Select(b => b.ToString("X2")));

            Cntrl cntrl = new Cntrl();
            Assert.Equal(expected, cntrl.GetHardwareKey());
            Assert.Equal(expected, cntrl.GetHardwareKey());
        }

        [Fact]
        public void OEMInfoReturnsTheMachineName()
        {
            Assert.Equal(File.ReadAllText("/proc/sys/kernel/hostname").Trim(), new Cntrl().OEMInfo());
        }
    }
}
