/*
 * Gates a tool's use behind three separate checks, each returning a bool and showing a
 * desktop-only message box on failure: a fixed expiry date, a substring match on the host CAD
 * version string, and a comparison of this machine's adapter address with one fixed value. The
 * checks share no state, so callers may run them in any order.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Net.NetworkInformation;


namespace VerifyLicense
{
    public class LicenseCheck
    {
        public static bool LicenseExpired()
        {
            DateTime licensedate = new DateTime(2026, 03, 27);
            DateTime currentDate = DateTime.Now;
            // TimeSpan.Days truncates toward zero, so expiry needs a full day past midnight of the
            // license date: ten hours past gives -10h and Days 0, still valid; 25 hours past gives
            // Days -1, expired.
            TimeSpan timespan = licensedate - currentDate;
            if (timespan.Days < 0)
            {
                System.Windows.Forms.MessageBox.Show("License expired. Please contact BRIBERIO for further communications.", "Hole Tools",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Information,
                        MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return true;
            }
            else
                return false;
        }

        public static bool CADVersionCheck(string cadVersion)
        {
            // Plain substring test, so any string containing either year passes, build numbers
            // included; a null version throws here.
            if (cadVersion.Contains("2023") || cadVersion.Contains("2024"))
            {
                return true;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Inventor version mismatch. Please open Inventor 2023 version and run the module. Current Version : " + cadVersion,
                    "Hole Tools",
                       MessageBoxButtons.OK,
                       MessageBoxIcon.Information,
                       MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }
        }

        public static bool CheckMachineID()
        {

            string currentMac = GetActiveMacAddress();
            string authorizedMac = "00-00-00-00-00-00";

            // When no adapter qualifies, the current address is null, which never equals the
            // authorized value, so the machine is rejected.
            if (string.Equals(currentMac, authorizedMac, StringComparison.OrdinalIgnoreCase))
            {
                return true;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Machine not authorized. Please contact BRIBERIO for further communications.", "Hole Analysis", MessageBoxButtons.OK,
                       MessageBoxIcon.Information,
                       MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }
        }

        private static string GetActiveMacAddress()
        {
            // Only adapters that are up and are Ethernet or Wi-Fi count; the first one in
            // enumeration order with an address wins, so with several adapters the result depends
            // on that order.
            var interfaces = NetworkInterface.GetAllNetworkInterfaces()
           .Where(n => n.OperationalStatus == OperationalStatus.Up &&
                      (n.NetworkInterfaceType == NetworkInterfaceType.Ethernet ||
                       n.NetworkInterfaceType == NetworkInterfaceType.Wireless80211));

            foreach (var ni in interfaces)
            {
                // ToString gives hex digits with no separators, which the code below splits into
                // two-character groups.
                var mac = ni.GetPhysicalAddress().ToString();
                if (!string.IsNullOrEmpty(mac))
                {
                    // Format MAC address like "00-1A-2B-3C-4D-5E"
                    string formattedMac = string.Join("-",
                        Enumerable.Range(0, mac.Length / 2)
                                  .Select(i => mac.Substring(i * 2, 2)));
                    return formattedMac;
                }
            }

            return null;

        }

    }




}
