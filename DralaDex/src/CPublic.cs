/*
 * Shared helpers for checking strings with a regex, making random hex, fingerprinting the machine,
 * DES-encrypting text, deriving and checking licence codes, logging in to hardware keys, keeping
 * an encrypted print count, checking identity numbers and finding named columns. Licence checks
 * enter through valid: it tries validUKey(CStaticObject.SN) first, then compares each supplied
 * code with validCode(SN, entry), and validCode in turn calls Encryption. GetCountPrinter and
 * SetCountPrinter use SN as key text with one fixed IV list, so the count only round-trips when SN
 * is 16 UTF-8 bytes. State is read from and written to CStaticObject and, through CXmlOperation,
 * to sys.config.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Management;
using System.Security.Cryptography;
using System.IO;

namespace DralaDex
{
    class CPublic
    {

        /// <summary>
        /// Returns Str with the first case-insensitive match removed, or the literal text "true"
        /// when nothing matches; e.g. DataCheck("ab12", "\\d+") gives "ab". Replace removes every
        /// copy of the matched text, so DataCheck("12a12", "\\d+") gives "a".
        /// </summary>
        public string DataCheck(string Str, string RegexStr)
        {
            Regex regex = new Regex(RegexStr, RegexOptions.IgnoreCase);

            Match m = regex.Match(Str);

            if (m.Success)
            {
                return Str.Replace(m.Value, string.Empty);
            }

            return "true";
        }

        /// <summary>
        /// 返回是否存在
        /// </summary>
        /// <param name="Str"></param>
        /// <param name="RegexStr"></param>
        /// <returns></returns>
        public bool DataCheck1(string Str, string RegexStr)
        {
            // A new Regex is built on each call, and an invalid pattern throws ArgumentException
            // out to the caller.
            Regex regex = new Regex(RegexStr, RegexOptions.IgnoreCase);

            Match m = regex.Match(Str);

            if (m.Success)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// 生成一个随机数 
        /// </summary>
        /// <returns></returns>  
        public string GetRandom(int iByte)
        {

            // Fills iByte bytes from the cryptographic generator and hex-encodes them, so the
            // result is 2 × iByte uppercase characters; 0 gives an empty string and a negative
            // count throws when the array is created.
            RNGCryptoServiceProvider csp = new RNGCryptoServiceProvider();
            byte[] iKey = new byte[iByte];
            csp.GetBytes(iKey);
            return BytesToHex(iKey);
        }
        private string BytesToHex(byte[] byteArr)
        {
            // 64 is only the starting capacity; the builder grows for arrays longer than 32 bytes.
            StringBuilder result = new StringBuilder(64);
            for (int i = 0; i < byteArr.Length; i++)
            {
                // X2 pads every byte to two uppercase digits, e.g. 10 becomes "0A".
                result.AppendFormat("{0:X2}", byteArr[i]);
            }

            return result.ToString();
        }

        /// <summary>
        /// 获取机器码
        /// </summary>
        /// <returns></returns>
        public string GetMAC()
        {
            // Builds "disk<serial>cpu<id>mac<address>diskid<model>" from four WMI queries and
            // returns the string's Int32 hash code as text. Each query keeps the first non-empty
            // value. A failing query is swallowed, leaving its segment empty while its tag stays
            // in the string.
            string str=string.Empty;
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");
            ManagementClass cimobject1 = new ManagementClass("win32_processor");
            ManagementClass cimobject = new ManagementClass("win32_networkadapterconfiguration");
            ManagementClass cimobject3 = new ManagementClass("win32_diskdrive");
           
            string cpuID = string.Empty;
            ManagementObject mo;

            //获取物理硬盘序列号
            try
            {
                foreach (ManagementBaseObject disk_handle_object in searcher.Get())
                {
                    mo = (ManagementObject)disk_handle_object;

                    // A null SerialNumber makes ToString throw inside the try, so the whole scan
                    // stops and this segment stays empty.
                    cpuID = mo.Properties["SerialNumber"].Value.ToString().Trim();
                    if (cpuID != string.Empty)
                    {
                        break;
                    }
                }
            }
            catch
            { }

            // The variable named cpuID holds the disk serial here; it is reused as the scratch
            // value for every segment and reset to empty before each scan.
            str = str + "disk" + cpuID;

            //获取cpuID
            cpuID = string.Empty;
            try
            {
                foreach (ManagementBaseObject cup_handle_object in cimobject1.GetInstances())
                {
                    mo = (ManagementObject)cup_handle_object;

                    cpuID = mo.Properties["processorid"].Value.ToString().Trim();
                    if (cpuID != string.Empty)
                    {
                        break;
                    }
                }
            }
            catch
            { }

            str = str + "cpu" + cpuID;

            //获取MAC地址
            cpuID = string.Empty;
            try
            {
                foreach (ManagementBaseObject mac_handle_object in cimobject.GetInstances())
                {
                    mo = (ManagementObject)mac_handle_object;
                   
                    // Only adapters with IP enabled contribute an address; a null ipenabled value
                    // throws on the cast and ends the scan in the catch.
                    if ((bool)mo["ipenabled"])
                    {
                        cpuID = mo.Properties["macaddress"].Value.ToString().Trim();
                    }
                    if (cpuID != string.Empty)
                    {
                        break;
                    }
                }
            }
            catch
            { }

            // Colons are stripped, so "00:1A:2B:3C:4D:5E" adds "001A2B3C4D5E".
            str = str + "mac" + cpuID.Replace(":", string.Empty);

            //获取硬盘型号
            cpuID = string.Empty;
            try
            {
                foreach (ManagementBaseObject diskid_handle_object in cimobject3.GetInstances())
                {
                    mo = (ManagementObject)diskid_handle_object;
                   
                    cpuID = mo.Properties["model"].Value.ToString().Trim();
                    if (cpuID != string.Empty)
                    {
                        break;
                    }
                }
            }
            catch
            { }

            str = str + "diskid" + cpuID;
            // Only the Int32 hash of the combined text is returned, so two different fingerprints
            // can give the same value.
            return str.GetHashCode().ToString();
        }

        /// <summary>
        /// 加密字符串
        /// </summary>
        /// <param name="message"></param>
        /// <param name="tempCode"></param>
        /// <param name="baseCode"></param>
        /// <returns></returns>
        public string Encryption(string message, string tempCode, string baseCode)
        {
            // The 8-byte DES key comes from averaging adjacent pairs of the 16 UTF-8 bytes of
            // tempCode. The IV is the first eight comma-separated numbers of baseCode. The trimmed
            // message is encrypted as UTF-8 and returned as Base64.
            try
            {
                byte[] tempK = System.Text.Encoding.UTF8.GetBytes(tempCode.Trim());
                byte[] bKey = new byte[8];

                // The trimmed tempCode must encode to exactly 16 bytes; 16 ASCII characters pass,
                // but any multi-byte character changes the count. Any other length gives an empty
                // string.
                if (tempK.Length != 16)
                {
                    return string.Empty;
                }
                for (int x = 0; x < 8; x++)
                {
                    // Integer division floors the mean, e.g. bytes 65 and 66 give key byte 65, and
                    // the result always fits a byte.
                    bKey[x] = Convert.ToByte((tempK[x * 2] + tempK[x * 2 + 1]) / 2);
                }

                string[] strArr = baseCode.Split(',');
                byte[] byteArr = new byte[8];

                for (int x = 0; x < byteArr.Length; x++)
                {
                    // Fewer than eight entries throw IndexOutOfRangeException, and a value outside
                    // 0–255 throws OverflowException; both reach the catch below.
                    byteArr[x] = Convert.ToByte(strArr[x].Trim());
                }

                DESCryptoServiceProvider dp = new DESCryptoServiceProvider();
                byte[] inputByteArray = System.Text.Encoding.UTF8.GetBytes(message.Trim());
                MemoryStream ms = new MemoryStream();

                CryptoStream cs = new CryptoStream(ms, dp.CreateEncryptor(bKey, byteArr), CryptoStreamMode.Write);

                cs.Write(inputByteArray, 0, inputByteArray.Length);
                // FlushFinalBlock pads and writes the last block; without it, ms would lack the
                // final cipher block.
                cs.FlushFinalBlock();
                cs.Close();
                return Convert.ToBase64String(ms.ToArray());
            }
            catch (Exception ex)
            {
                // On any exception, the exception's message text is returned as the result.
                return ex.Message.ToString();
            }

        }

        /// <summary>
        /// 解密字符串
        /// </summary>
        /// <param name="message"></param>
        /// <param name="tempCode"></param>
        /// <param name="baseCode"></param>
        /// <returns></returns>
        public string Decryption(string message, string tempCode, string baseCode)
        {
            // Uses the same key derivation and IV parsing as Encryption, then Base64-decodes the
            // message, decrypts it and reads the result back as UTF-8.
            try
            {
                byte[] tempK = System.Text.Encoding.UTF8.GetBytes(tempCode.Trim());
                byte[] bKey = new byte[8];

                if (tempK.Length != 16)
                {
                    return string.Empty;
                }
                for (int x = 0; x < 8; x++)
                {
                    bKey[x] = Convert.ToByte((tempK[x * 2] + tempK[x * 2 + 1]) / 2);
                }

                string[] strArr = baseCode.Split(',');
                byte[] byteArr = new byte[8];

                for (int x = 0; x < byteArr.Length; x++)
                {
                    byteArr[x] = Convert.ToByte(strArr[x].Trim());
                }

                DESCryptoServiceProvider dp = new DESCryptoServiceProvider();
                // Invalid Base64 throws FormatException, and a wrong key or IV normally fails the
                // padding check in FlushFinalBlock; both end in an empty result.
                byte[] inputByteArray = Convert.FromBase64String(message.Trim());
                MemoryStream ms = new MemoryStream();

                CryptoStream cs = new CryptoStream(ms, dp.CreateDecryptor(bKey, byteArr), CryptoStreamMode.Write);
                cs.Write(inputByteArray, 0, inputByteArray.Length);
                cs.FlushFinalBlock();

                Encoding uni = System.Text.Encoding.UTF8;
                // ms.ToArray already holds all plaintext because FlushFinalBlock has written the
                // final block, so cs need not be closed first.
                return uni.GetString(ms.ToArray());
            }
            catch
            {
                return string.Empty;
            }
        }

        /// <summary>
        /// 验证码
        /// </summary>
        /// <param name="ID"></param>
        /// <returns></returns>
        public string validCode(string ID, string baseCode)
        {

            //1、md5 加密机器码
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            // Derives a licence code from ID and baseCode. Each is MD5-hashed with the default
            // encoding, and the per-byte sums are mixed with a constant and written as one decimal
            // digit string. That string is mapped to letters and digits, encrypted with ID as key
            // text, then filtered to alphanumerics and upper-cased.
            byte[] byte1 = md5.ComputeHash(System.Text.Encoding.Default.GetBytes(ID.Trim()));

            //2、md5加密基础码
            byte[] byte2 = md5.ComputeHash(System.Text.Encoding.Default.GetBytes(baseCode.Trim()));

            //3、相加加密后的机器码和基础码
            string tempStr = string.Empty;

            int len;

            // Both MD5 digests are 16 bytes, so len is 16.
            if (byte1.Length > byte2.Length)
            {
                len = byte2.Length;
            }
            else
            {
                len = byte1.Length;
            }

            for (int i = 0; i < len; i++)
            {
                // Addition binds tighter than ^, so each term is (byte1[i] + byte2[i]) XOR 13658,
                // appended in decimal with no separator.
                tempStr = tempStr + (Convert.ToInt32(byte1[i]) + Convert.ToInt32(byte2[i]) ^ 13658).ToString();
            }

            //对数组进行处理
            string tempData = string.Empty;

            // Slides along the digits one position at a time. A two-digit window that is a code
            // for '0'–'9', 'A'–'Z' or 'a'–'c' adds that character. Otherwise a three-digit window
            // from 100 to 122 adds 'd'–'z'. Windows overlap: "657123" tests 65 ('A'), 57 ('9'),
            // then 71 ('G'), and "102" gives 'f'. The bound keeps i + 2 inside the string.
            for (int i = 0; i < tempStr.Length - 3; i++)
            {
                int temp = Convert.ToInt32(tempStr[i].ToString() + tempStr[i + 1].ToString());
                if ((temp >= 48 && temp <= 57) || (temp >= 65 && temp <= 90) || (temp >= 97 && temp <= 99))
                {

                    tempData = tempData + ((char)temp).ToString();
                }
                else
                {
                    temp = Convert.ToInt32(tempStr[i].ToString() + tempStr[i + 1].ToString() + tempStr[i + 2].ToString());

                    if (temp >= 100 && temp <= 122)
                    {
                        tempData = tempData + ((char)temp).ToString();
                    }
                }

                // Collection stops at 16 characters; fewer are possible when the digits run out
                // first.
                if (tempData.Length >= 16)
                {
                    break;
                }

            }

            // ID is the key text here, so it must encode to 16 UTF-8 bytes. Otherwise Encryption
            // returns an empty string and the filter below yields an empty code.
            tempData = Encryption(tempData, ID.Trim(), "134, 122, 31, 137, 14, 136, 84, 85");


            //除去数据中的特殊符号
            string tempStr1 = string.Empty;
            // Only the first 16 Base64 characters are examined, and '+', '/' and '=' are dropped,
            // so the code has at most 16 characters.
            for (int i = 0; i < tempData.Length && i < 16; i++)
            {
                if ((Convert.ToChar(tempData.Substring(i, 1)) >= '0' && Convert.ToChar(tempData.Substring(i, 1)) <= '9') || ((Convert.ToChar(tempData.Substring(i, 1)) >= 'a' && Convert.ToChar(tempData.Substring(i, 1)) <= 'z') || (Convert.ToChar(tempData.Substring(i, 1)) >= 'A' && Convert.ToChar(tempData.Substring(i, 1)) <= 'Z')))
                {
                    tempStr1 = tempStr1 + tempData.Substring(i, 1);
                }
            }


            // The returned code is upper case, and valid compares it with ==, so a lower-case code
            // will not match.
            return tempStr1.ToUpper();
        }


        /// <summary>
        /// 验证UKEY是否合格，合格返回true
        /// </summary>
        /// <param name="sn"></param>
        /// <returns></returns>
        public bool validUKey(string sn)
        {


            // Returns true only when sn has 16 characters, a key is found, and its hardware ID is
            // listed in the matching CStaticObject dictionary. The login with the stored password
            // must also succeed. The NT158App interface is tried first; CNT88 is used only when
            // NT158Find returns non-zero.
            bool result = false;
            if (sn.Length == 16)
            {
                long[] phy_id = new long[8];
                long count = 0;
                long result1 = NT.Net.App.NT158App.NT158Find(sn, out phy_id, ref count);
                if (result1 == 0)
                {
                    string hardware_id = string.Empty;

                    // Only the first key found, phy_id[0], is read and logged in to.
                    result1 = NT.Net.App.NT158App.NT158GetUid(phy_id[0], ref hardware_id);
                    if (result1 == 0)
                    {
                        // Hardware IDs of 10 characters or fewer are rejected before the
                        // dictionary lookup.
                        if (hardware_id.Length > 10 && CStaticObject.Dict_nt158.ContainsKey(hardware_id))
                        {
                            
                            // The stored value must be four space-separated integers; another
                            // count skips the login and leaves result false, while a non-numeric
                            // part throws FormatException out of this method.
                            string[] password = CStaticObject.Dict_nt158[hardware_id].Split(' ');
                            if (password.Length == 4)
                            {
                                int pass1, pass2, pass3, pass4;

                                pass1 = Convert.ToInt32(password[0]);
                                pass2 = Convert.ToInt32(password[1]);
                                pass3 = Convert.ToInt32(password[2]);
                                pass4 = Convert.ToInt32(password[3]);

                                result1 = NT.Net.App.NT158App.NT158Login(phy_id[0], pass1, pass2, pass3, pass4);
                                if (result1 == 0)
                                {
                                    result = true;
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (CNT88.NTFindFirst(sn) == 0)
                    {
                        StringBuilder HardwareID = new StringBuilder(32);

                        if (CNT88.NTGetHardwareID(HardwareID) == 0)
                        {
                            // The hardware ID is trimmed before the lookup, so dictionary keys
                            // must be stored without padding.
                            if (HardwareID.Length > 10 && CStaticObject.Dict_nt88.ContainsKey(HardwareID.ToString().Trim()))
                            {
                                string userPwd = CStaticObject.Dict_nt88[HardwareID.ToString().Trim()];

                                if (CNT88.NTLogin(userPwd) == 0)
                                {
                                    result = true;
                                }
                            }
                        }

                    }
                }
              
            }

            return result;

        }

        /// <summary>
        /// 验证是否合法
        /// </summary>
        /// <param name="camrea">机器码</param>
        /// <param name="valid">验证码</param>
        /// <returns></returns>
        public bool valid(string camrea, string valid)
        {
            // A passing hardware key returns true at once, without checking any code.
            if (validUKey(CStaticObject.SN))
            {
                return true;
            }
            //验证相机适用软件
            string[] arrStr = camrea.Trim().Split('&');
            string[] arrStr2 = valid.Trim().Split('&');
            // Each non-empty '&' entry of camrea is paired with each non-empty '&' entry of valid.
            // A pair passes when the valid entry equals validCode(SN, camera entry). For example,
            // "A&B" with "X&Y" makes up to four comparisons, and validCode is recomputed for each
            // one.
            foreach (string str in arrStr)
            {
                if (str.Trim() != string.Empty)
                {
                    foreach (string str_1 in arrStr2)
                    {
                        if (str_1.Trim() != string.Empty && str_1.Trim() == validCode(CStaticObject.SN, str.Trim()))
                        {
                            return true;
                        }
                    }
                }
            }
      
            return false;
        }

        /// <summary>
        /// 验证相机的合法性 1代表可以操作，0代表不能操作
        /// </summary>
        /// <param name="cameraId"></param>
        /// <returns></returns>
        public bool validCamera(string cameraId)
        {
            // Reads the camrea node from sys.config; an empty or missing value means no
            // restriction, and the method returns true.
            CXmlOperation xml = new CXmlOperation();

            string str = xml.XmlReader("camrea").Trim();

            if (str.Equals(string.Empty))
            {
                return true;
            }

            // The stored list is upper-cased and split on '&'. cameraId is upper-cased, stripped
            // of '&' and trimmed, so "ab&c" matches a stored "ABC". Stored entries are not
            // trimmed.
            string[] arrStr = str.ToUpper().Split('&');

            foreach (string str_1 in arrStr)
            {
                if (cameraId.ToUpper().Replace("&", "").Trim().Equals(str_1))
                {
                    return true;
                }
            }

            // On no match, the camrea and valid nodes are emptied and CStaticObject.IsValid is
            // cleared before returning false; XmlWriter exceptions, such as a missing file,
            // propagate.
            xml.XmlWriter("camrea", string.Empty);

            xml.XmlWriter("valid", string.Empty);

            CStaticObject.IsValid = false;

            return false;
        }

        public int GetCountPrinter()
        {
            // print_count holds the count encrypted with SN as key text. Any failure in reading,
            // decrypting or parsing gives 0, including an empty Decryption result, because
            // int.Parse("") throws.
            int num = 0;
            try
            {
                CXmlOperation xml = new CXmlOperation();

                string str = xml.XmlReader("print_count").Trim();

                num = int.Parse(Decryption(str, CStaticObject.SN, "13, 122, 21, 5, 243, 12, 124, 13"));
            }
            catch
            {
                num = 0;
            }

            return num;
        }

        public void SetCountPrinter(int num)
        {
            // Errors are swallowed. XmlWriter only replaces an existing print_count node, so
            // nothing is stored if the node is absent, and an empty string is stored when SN is
            // not 16 bytes.
            try
            {
                CXmlOperation xml = new CXmlOperation();

                string str = Encryption(num.ToString(), CStaticObject.SN, "13, 122, 21, 5, 243, 12, 124, 13");

                xml.XmlWriter("print_count", str);
            }
            catch
            { }
        }

        /// <summary>
        /// Checks the date part of a 15- or 18-character identity number. For 15 characters, the
        /// two-digit year at offset 6 is read as 19YY and must be at least 10. For 18 characters,
        /// the four-digit year must lie between 1910 and the current year. Only the year, month and
        /// day positions are examined.
        /// </summary>
        public bool CheckTheCode(string code)
        {
            //验证身份证规则

            try
            {
                if (code.Trim().Length != 15 && code.Trim().Length != 18)
                    return false;

                if (code.Trim().Length == 15)
                {                    
                   
                    if (Convert.ToInt32(code.Trim().Substring(6, 2)) < 10)
                        return false;
                    if (Convert.ToInt32(code.Trim().Substring(8, 2)) < 1 || Convert.ToInt32(code.Trim().Substring(8, 2)) > 12)
                        return false;
                    if (Convert.ToInt32(code.Trim().Substring(10, 2)) < 1 || Convert.ToInt32(code.Trim().Substring(10, 2)) > 31)
                        return false;
                    string Y, M, D;
                    Y = code.Trim().Substring(6, 2);
                    M = code.Trim().Substring(8, 2);
                    D = code.Trim().Substring(10, 2);
                    DateTime dt;
                    try
                    {
                         // Convert.ToDateTime rejects impossible dates such as "1985-02-30", which
                         // the 1–31 day check alone lets through.
                         dt = Convert.ToDateTime("19" + Y + "-" + M + "-" + D);
                    }
                    catch
                    {
                        return false;
                        
                    }
                    
                }
                else
                {
                    if (Convert.ToInt32(code.Trim().Substring(6, 4)) < 1910 || Convert.ToInt32(code.Trim().Substring(6, 4)) > DateTime.Now.Year)
                        return false;
                    if (Convert.ToInt32(code.Trim().Substring(10, 2)) < 1 || Convert.ToInt32(code.Trim().Substring(10, 2)) > 12)
                        return false;
                    if (Convert.ToInt32(code.Trim().Substring(12, 2)) < 1 || Convert.ToInt32(code.Trim().Substring(12, 2)) > 31)
                        return false;

                    string Y, M, D;
                    Y = code.Trim().Substring(6, 4);
                    M = code.Trim().Substring(10, 2);
                    D = code.Trim().Substring(12, 2);
                    DateTime dt;
                    try
                    {
                         // Same calendar check for the 18-character form; e.g. "2001-04-31" fails
                         // here even though 31 passed the range test.
                         dt = Convert.ToDateTime(Y + "-" + M + "-" + D);
                    }
                    catch
                    {
                        return false;
                    }
                }

                return true;
            }
            catch {
                // Non-numeric characters in the year, month or day positions throw FormatException
                // and end here as false.
                return false;
            }
        
        }

        //验证学号和姓名
        public static string getMainColumn(string type, DataGridView dgv)
        {
            // DataSource is cast directly to DataTable, so any other source type throws
            // InvalidCastException.
            return getMainColumn(type, (DataTable)dgv.DataSource);
        }

        public static string getMainColumn(string type, DataTable dt)
        {
            // Returns the first listed column name present in dt for the requested kind, or an
            // empty string when none match or type is unknown. Lists are searched in order, so
            // earlier names win; the Columns indexer returns null for an absent name.
            string ret = string.Empty;
            string[] nc = { "姓名", "名字", "xm", "xingming" };
            string[] xhc = { "学籍号", "xjh", "xj", "xueji", "xuejihao", "学号", "学生号", "学生证号", "学生编号", "xuehao", "xh" };
            // The last four names of this list also appear in xhc, so "sfz" can return a
            // student-number column when no identity-number column exists.
            string[] sfzc = { "身份证", "身份证号", "身份证编号", "身份证号码", "sfz", "sfzh", "shenfenzheng", "学生证号", "学生编号", "xuehao", "xh" };
            switch (type)
            {
                case "name":
                    foreach (string cName in nc)
                    {
                        if (dt.Columns[cName] != null)
                        {
                            ret = cName;
                            break;
                        }
                    }
                    break;
                case "code":
                    foreach (string cName in xhc)
                    {
                        if (dt.Columns[cName] != null)
                        {
                            ret = cName;
                            break;
                        }
                    }
                    // For "code", the identity-number list is tried only when no student-number
                    // column was found.
                    if(ret.Length == 0)
                    {
                        foreach (string cName in sfzc)
                        {
                            if (dt.Columns[cName] != null)
                            {
                                ret = cName;
                                break;
                            }
                        }
                    }
                    break;
                case "xh":
                    foreach (string cName in xhc)
                    {
                        if (dt.Columns[cName] != null)
                        {
                            ret = cName;
                            break;
                        }
                    }

                    break;
                case "sfz":
                    foreach (string cName in sfzc)
                    {
                        if (dt.Columns[cName] != null)
                        {
                            ret = cName;
                            break;
                        }
                    }
                    break;
                default:
                    break;

            }
            return ret;
        }




    }
}
