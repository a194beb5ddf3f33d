using System;
namespace Inwentaryzacja
{
    public class Cntrl
    {
        /// <summary>
        /// Device ioctl needed for GetHardwareKey,
        /// built as described in the SDKTypes.h file of the Windows CE SDK.
        /// </summary>
        // Build Ioctl code for getting device id
        private static int FILE_DEVICE_HAL = 0x00000101;
        private static int FILE_ANY_ACCESS = 0;
        private static int METHOD_BUFFERED = 0;
        /// <summary>
        /// Uses the CE CTL_CODE layout: device type in bits 16 and up, access in bits 14-15,
        /// function in bits 2-13, method in bits 0-1. For example, 0x101 &lt;&lt; 16 | 21 &lt;&lt;
        /// 2 gives 0x01010054.
        /// </summary>
        private static int IOCTL_HAL_GET_DEVICEID = ((FILE_DEVICE_HAL) << 16) | ((FILE_ANY_ACCESS) << 14) | ((21) << 2) | (METHOD_BUFFERED);


        // Declare the external function imports
        [System.Runtime.InteropServices.DllImport("coredll.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        public static extern IntPtr FindWindow(String ClassName, String WindowName);
        [System.Runtime.InteropServices.DllImport("coredll.dll", EntryPoint = "KernelIoControl")]
        private static extern bool KernelIoControl(int IoControlCode, IntPtr InputBuffer, int InputBufferSize, byte[] OutputBuffer, int OutputBufferSize, ref int BytesReturned);


        /// <summary>
        /// Hardware key für device.
        /// </summary>
        // Get Hardware ID.
        public string GetHardwareKey()
        {
            // Offsets and sizes come from the driver's output. If any of them points outside the
            // buffer, BitConverter or the indexer throws, and the catch returns an empty string.
            try
            {
                // The device ID must fit in these 256 bytes. If it does not, KernelIoControl
                // reports failure.
                byte[] outbuff = new byte[0x100];
                int outsize = outbuff.Length, bytesReturned = 0;
                // Call HAL device driver.
                bool ret = KernelIoControl(IOCTL_HAL_GET_DEVICEID, 
                    IntPtr.Zero, 0, outbuff, outsize, ref bytesReturned);
                // A failed call returns null, which is a different result from the empty string
                // returned on an exception.
                if (!ret)
                {
                    return null;
                }
                // Get Platform ID
                int PresetIDOffset = BitConverter.ToInt32(outbuff, 4);
                // Get Host ID
                int HostIDOffset = BitConverter.ToInt32(outbuff, 12);
                // Get Size of Host ID
                int HostIDSize = BitConverter.ToInt32(outbuff, 16);
                // Built string.
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // Form Platform ID String

                sb.Append(string.Format("{0:X8}-{1:X4}-{2:X4}-{3:X4}-",
                    BitConverter.ToInt32(outbuff, PresetIDOffset), // Preset ID A.K.A. Low part of guid.
                    BitConverter.ToInt16(outbuff, PresetIDOffset + 4), // Guid part: For instance B196-41A4-6E09-7331
                    BitConverter.ToInt16(outbuff, PresetIDOffset + 6),
                    BitConverter.ToInt16(outbuff, PresetIDOffset + 8)
                ));

                // Get Host ID String
                for (int i = HostIDOffset; i < HostIDOffset + HostIDSize; i++)
                {
                    // Each host ID byte becomes two hex digits, so a 6-byte host ID adds 12
                    // characters.
                    sb.Append(string.Format("{0:X2}", outbuff[i]));
                }

                return sb.ToString();
            }
            catch
            {
                return "";
            }

        }

        /// <summary>
        /// Private information of OEM.
        /// </summary>
        // Display OEM Information.
        // Declare the external function imports
        private const int SPI_GETOEMINFO = 258;
        [System.Runtime.InteropServices.DllImport("coredll.dll", CharSet = System.Runtime.InteropServices.CharSet.Unicode)]
        private static extern int SystemParametersInfo(int uiAction, int uiParam, string pvParam, int fWinIni);
        public string OEMInfo()
        {
            // The string's own memory is the output buffer, so its length of 50 must match the
            // size passed below.
            string temp = new string(' ', 50);
            // The return value is ignored. On failure the 50 spaces are returned unchanged.
            SystemParametersInfo(SPI_GETOEMINFO, 50, temp, 0);
            // The text is cut at the first terminator. If there is none, all 50 characters are
            // kept, including any trailing spaces.
            int end = temp.IndexOf('\0');
            if (end >= 0)
            {
                temp = temp.Substring(0, end);
            }
            return temp;
        }

    }
}
