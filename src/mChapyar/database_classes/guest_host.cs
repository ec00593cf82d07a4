using System;
using System.Text;
using System.Runtime.InteropServices;
using System.Management; //need this for WMI ManagementObject.
using System.Security.Cryptography; //Needed for HMACSHA1
using System.IO; //need this for DriveInfo.
using mChapyar.utils_class;
using toolsSpace;


namespace mChapyar.database_classes
{
    public class guest_host
    {//In the local host machine, we always call this it as guest.

        public guest_host()
        { }

        /// <summary>
        /// This method returns a unique identifier for the local machine.
        /// </summary>
        /// <param name="drive">This is the drive you wish to use to get at the disk serial number,
        /// if left as string.empty.. the root drive (Drive Letter with ":\)</param>
        /// <returns>A unique Guest ID String.</returns>
        /// <example>guest_host objHostGuest = guest_host();
        /// MessageBox.Show(objHostGuest.GetGuestID(drive));
        /// </example>
        public string getGuestID(string drive)
        {
            string strDriveSerNum;
            string _guestCPUR;
            string strIdentity;

            var cryptoProvider = new HMACSHA1();
            var sb = new StringBuilder();

            // An empty string means no drive was given, so the first ready drive is used. If none
            // is ready, drive stays empty and the serial lookup falls back to its default.
            if (drive == string.Empty)
            {
                //We don't want the empty string..must be boot drive.
                //Walk through the local machine drives until we find one that is ready.
                foreach (var driveSys in DriveInfo.GetDrives())
                {
                    if (driveSys.IsReady == true)
                    {
                        drive = driveSys.RootDirectory.ToString();
                        break;
                    }
                }
            }

            // Strip off trailing \\ if exists since the ManagementObject requires only the
            // Drive Letter and not ":\" or ":"
            if (drive.EndsWith(":\\"))
                drive = drive.Substring(0, drive.Length - 2);

            //Information from local physical drive -> (HD)
            strDriveSerNum = getGuestSerial(drive);

            //Information from local CPU -> (Processor)
            _guestCPUR=getGuestCP();

           
            // Substring(13) and Substring(5, 4) below need at least 14 and 9 characters. Any id
            // shorter than 15 falls back to the fixed string, so the slicing cannot throw.
            if (_guestCPUR == "" || _guestCPUR.Length < 15)
            {
                _guestCPUR = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
            }

            // Example with a 16-character CPU id: chars 13-15, then chars 1-4, then the disk
            // serial, then chars 5-8. Changing this order or these slices changes every guest ID
            // and every stored registration.
            strIdentity = _guestCPUR.Substring(13) + _guestCPUR.Substring(1, 4) + strDriveSerNum + _guestCPUR.Substring(5, 4);

            // The HMAC key is the CPU id itself, so the same identity string hashes differently on
            // another processor.
            cryptoProvider.Key = System.Text.Encoding.ASCII.GetBytes(_guestCPUR);
            //Encrypt this strIdentity using the cryptoProvider key..
            cryptoProvider.ComputeHash(System.Text.Encoding.ASCII.GetBytes(strIdentity));

            //Generate an Alpha-numeric strGuestID from the computed Encrypted CryptoProvider Hash.
            for (int i = 0; i < cryptoProvider.Hash.Length; i++)
            {
                // HMACSHA1 gives 20 bytes, so the ID is always 40 uppercase hex characters.
                // guestRegisteredORNot slices it on that assumption.
                sb.Append(cryptoProvider.Hash[i].ToString("X2"));
            }

            return sb.ToString();
        }

        /// <summary>
        /// Returns the Physical Disk serial number of the local machine.
        /// </summary>
        /// <param name="drive">This is the  drive we wish to use to get at the disk serial number</param>
        /// <returns>The serial number of the drive.</returns>
        /// <example>guest_host objHostGuest = guest_host();
        /// MessageBox.Show(objHostGuest.GetGuestSerial(drive));
        /// </example>
        private string getGuestSerial(string drive)
        {
           
            // Fallback serial returned when the WMI lookup fails, so an ID can still be built.
            string hd_serial = "50831B5B";

            try
            {
                // The WMI key must be the drive letter followed by a single colon, for example
                // deviceid="C:".
                var disk = new ManagementObject(@"win32_logicaldisk.deviceid=""" + drive + @":""");
                disk.Get();
                hd_serial = disk["VolumeSerialNumber"].ToString();
                disk.Dispose();
            }
            catch(Exception ex)
            {
                // Failures are logged and swallowed so that getGuestID always gets a value.
                errorHandler.writeError(classEnum.host, subErrors.getGuestSerial, ex,false,"",false,false);
            }

            return hd_serial;

        }



        private string getGuestCP()
        {
            //present CPU
            //this code breaks on some platforms.  ignore errors
            string cpu_id = "BFEBFBFF000306C3";//default id

            try
            {
                var mc = new ManagementClass("win32_processor");
                var moc = mc.GetInstances();
                // Only the first processor that has a ProcessorId is used. A null Value throws
                // inside the try, and the default is returned.
                foreach (ManagementObject mo in moc)
                {
                    PropertyData pd = mo.Properties["ProcessorId"];
                    if (pd != null)
                    {
                        return pd.Value.ToString();
                    }
                }
            }
            catch { }

            return cpu_id;

        }

        /// <summary>
        /// Returns true only when the ID rebuilt from the registry equals the ID computed for drive
        /// C on this machine. Any exception, such as a missing value or one too short to slice,
        /// shows the message and returns false.
        /// </summary>
        public bool guestRegisteredORNot()
        {
            try
            {
                string Registery = "PHAB";

                string guest = tools.getRegistery(myRegistry.guest, Registery).ToString();

                string invertGuest = getGuestID("C");

                // When this marker value is in the guest entry, the registry is seeded from the
                // current machine ID. Pieces of that ID are spread across several entries.
                if (guest == "6BF5FEEF")
                {
                    tools.setRegistery(myRegistry.guest, invertGuest.Substring(0, 4) + "5EF", Registery);
                    tools.setRegistery(myRegistry.username, @"BEF556EFFBH", Registery);
                    tools.setRegistery(myRegistry.expbyexp, @"453VFBEEFXEHBT432BELC325DEF", Registery);
                    tools.setRegistery(myRegistry.product, @"BF483VEHB3BET432BELC325DED21F", Registery);
                    tools.setRegistery(myRegistry.registered, invertGuest.Substring(4, 1) + @"68BTFEEF", Registery);
                    tools.setRegistery(myRegistry.company, @"BY47EYQSVV54FF", Registery);
                    // The email entry holds ID characters 6 onward plus a 5-character tail. The
                    // check below removes that tail again.
                    tools.setRegistery(myRegistry.email, invertGuest.Substring(6) + @"BE4CE", Registery);
                    tools.setRegistery(myRegistry.stamp, "FDD" + invertGuest.Substring(8) + @"BE4CE", Registery);
                    tools.setRegistery(myRegistry.user, invertGuest.Substring(5, 1) + @"78EEFBEE", Registery);
                }

                // Rebuilds the ID from guest[0..4] + registered[0] + user[0] + email without its
                // last 5 characters. With the values seeded above, this gives ID[0..4] + ID[4] +
                // ID[5] + ID[6..], which is the whole 40-character ID.
                string curguest = "";
                guest = tools.getRegistery(myRegistry.guest, Registery).ToString();
                curguest += guest.Substring(0, 4);
                guest = tools.getRegistery(myRegistry.registered, Registery).ToString();
                curguest += guest.Substring(0, 1);
                guest = tools.getRegistery(myRegistry.user, Registery).ToString();
                curguest += guest.Substring(0, 1);
                guest = tools.getRegistery(myRegistry.email, Registery).ToString();
                curguest += guest.Substring(0, guest.Length - 5);

                if (curguest == invertGuest)
                {
                    return true;
                }
                else
                {
                    tools.showMessageBox("خطا", "شما مجوز استفاده از نرم افزار را ندارید، لطفا با سازنده تماس بگیرید: 09120000000", false);
                    return false;
                }
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.host, subErrors.guestRegisteredORNot, ex,false,"",false,false);
                tools.showMessageBox("خطا", "شما مجوز استفاده از نرم افزار را ندارید، لطفا با سازنده تماس بگیرید: 09120000000", false);
                return false;
            }
        }

        public string getEncryptCode(string productCode, string activationCode)
        {
            try
            {
                // The padding adds 3 characters in front and 8 behind. The activation code needs
                // at least 12 characters so that Substring(17, 6) fits in the padded string. The
                // product code needs at least 9.
                activationCode = "CNP" + activationCode + "DORTAVAN";
                productCode = "CNP" + productCode + "DORTAVAN";
                string s1 = activationCode.Substring(5, 6) + activationCode.Substring(11, 6) + activationCode.Substring(0, 6) + activationCode.Substring(17, 6);
                string s2 = productCode.Substring(11, 6) + productCode.Substring(17, 3) + productCode.Substring(0, 6) + productCode.Substring(5, 6);
                // s1 is 24 characters and s2 is 21, so s3 is 45. s4 takes eight 5-character
                // slices, 40 characters in all, and skips positions 5-8 and 44.
                string s3 = s1 + s2;
                string s4 = s3.Substring(34, 5) + s3.Substring(9, 5) + s3.Substring(39, 5) + s3.Substring(14, 5) + s3.Substring(24, 5) + s3.Substring(29, 5) + s3.Substring(0, 5) + s3.Substring(19, 5);
                string s5 = tools.getMd5Hash(s4);
                // The result is "DORTAVAN" plus 10 hash characters, upper-cased: 18 characters in
                // all. Any failure, including a code that is too short, returns "".
                string s6 = ("DORTAVAN" + s5.Substring(3, 10)).ToUpper();
                return s6;
            }
            catch (Exception ex)
            {
                errorHandler.writeError(classEnum.frmNewYork, subErrors.IDontKnow, ex,true,"",false,false);
                return "";
            }
        }

    }
}
