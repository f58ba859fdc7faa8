using System;
using System.Collections.Generic;
using System.Management;
using System.Runtime.Remoting.Metadata.W3cXsd2001;  

using Microsoft.Win32;


namespace PelnoRio.GenSerial6
{
    public class SerialManager
    {
        public const string g_NoiseCode = "01-01-87-11-01-15";
        public const string g_NoiseRule = "361425";
        public const string g_RepZero = "Z";

        System.Int64 c_Mask = 100;
        System.Int64 c_DemoVersion = 1;
        private const string c_HomeEditon = "2222";
        private const string c_Department = "3333";
        private const string c_FullNoiseCode = "8864";
        private string NoiseCode;
        private System.Int64 c_FullVersion;
        /// <summary>
        /// Get Mac Address
        /// </summary>
        /// <returns></returns>
        public List<ComputerInfo> GetMACAddress()
        {
            List<ComputerInfo> nics = new List<ComputerInfo>();
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * FROM Win32_NetworkAdapter WHERE PhysicalAdapter=1");
            ManagementObjectCollection queryCollection = searcher.Get();
            List<ManagementObject> Enableds = new List<ManagementObject>();


            if (queryCollection != null && queryCollection.Count > 0)
            {
                foreach (ManagementObject mo in queryCollection)
                {
                    try
                    {
                        if (mo["MacAddress"] == null)
                        {
                            continue;
                        }
                        string add = mo["MacAddress"].ToString();
                        string MacAddress = mo["PNPDeviceID"].ToString();
                        ComputerInfo cInfo = new ComputerInfo();
                        cInfo.MacAddress = MacAddress;
                        cInfo.Descript = mo["Description"] == null ? "" : mo["Description"].ToString();
                        add = add.Replace(":", "-");
                        cInfo.ComputerID = ModifyNIC(add).ToString();
                        nics.Add(cInfo);
                    }
                    catch
                    {

                    }
                }
            }
            return nics;
        }

        private string FillString(string text, int count)
        {
            string retStr = "";
            for (int i = 0; i <= count / text.Length; i++)
            {
                retStr = retStr + text;
            }
            return retStr;
        }
        /// <summary>
        /// 字符串转byte数组
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public byte[] GetStringToBytes(string value)
        {
            SoapHexBinary shb = SoapHexBinary.Parse(value);
            return shb.Value;
        }

        /// <summary>
        /// Byte Array to String
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        public string GetBytesToString(byte[] value)
        {
            SoapHexBinary shb = new SoapHexBinary(value);
            return shb.ToString();
        }
        /// <summary>
        /// long to Hex
        /// </summary>
        /// <param name="decValue"></param>
        /// <returns></returns>
        public string LongToHex(System.Int64 decValue)
        {
            return decValue.ToString("X");
        }

        public string Hex(System.Int64 val)
        {
            return val.ToString("X");
        }

        /// <summary>
        /// Hex To Long
        /// </summary>
        /// <param name="hexValue"></param>
        /// <returns></returns>
        public System.Int64 HexToLong(string hexValue)
        {
            try
            {
                hexValue = hexValue.Replace(g_RepZero, "0");
                return System.Int64.Parse(hexValue, System.Globalization.NumberStyles.HexNumber);
            }
            catch
            { throw; }
        }

        /// <summary>
        /// 生成序列号
        /// </summary>
        /// <param name="NicMAC"></param>
        /// <returns></returns>
        public string EncodeSerial(string NicMAC, bool isHome, bool isD)
        {
            try
            {
                int i;
                string result = "";
                for (i = 1; i <= 6; i++)
                {

                    System.Int64 NicVar = HexToLong(NicMAC.Substring((i - 1) * 5, 4));
                    int RuleVar = System.Int32.Parse(g_NoiseRule.Substring(i - 1, 1));

                    System.Int64 CodeVar = HexToLong(g_NoiseCode.Substring((RuleVar - 1) * 3, 2));
                    System.Int64 SerialVar = NicVar ^ CodeVar;
                    string SerialStr = LongToHex(SerialVar);

                    if (SerialStr.Length == 1)
                        SerialStr = "0" + SerialStr;

                    if (i % 2 == 0 && i < 6)
                        result = result + SerialStr + "-";
                    else
                        result = result + SerialStr;
                }
                result = result.Replace(g_RepZero, "0");

                string[] n = new string[3];
                n = result.Split("-".ToCharArray());
                for (i = 0; i <= 2; i++)
                {
                    if (isHome == true)
                    {
                        n[i] = LongToHex(HexToLong(n[i]) ^ HexToLong(c_HomeEditon));
                    }
                    else if (isD == true)
                    {
                        n[i] = LongToHex(HexToLong(n[i]) ^ HexToLong(c_Department));
                    }
                }
                return string.Join("-", n);
            }
            catch
            { throw; }
        }


        /// <summary>
        ///  生成注册码
        /// </summary>
        /// <param name="computerId"></param>
        /// <returns></returns>
        public string GenKey(string computerId, bool isHome, bool isD, bool isDemo, Int32 demoMonths)
        {
            string regSerial;
            try
            {
                NoiseCode = isDemo ? (demoMonths * 30).ToString() : c_FullNoiseCode;
                regSerial = EncodeSerial(computerId, isHome, isD);
                regSerial = regSerial.Replace(g_RepZero, "0");
                string[] n = new string[3];
                n = regSerial.Split("-".ToCharArray());
                for (System.Int64 i = 0; i <= 2; i++)
                {
                    n[i] = Hex(HexToLong(n[i]) ^ HexToLong(NoiseCode));
                    n[i] = FillString("0", 7 - n[i].Length) + n[i];
                }
                regSerial = string.Join("-", n);
            }
            catch { throw; }

            return regSerial;
        }

        /// <summary>
        /// 取得原始序列号，判断与所给的序列号是否一致
        /// </summary>
        /// <param name="Serial">用户输入的序列号</param>
        /// <param name="OrignalSerial">生成的序列号</param>
        /// <param name="Version">返回此序列号对应的版本，如果无则返回-2</param>
        /// <returns></returns>
        public bool GetRightSerial(string Serial, string OrignalSerial, out System.Int64 Version, out string TimeOut)
        {
            try
            {
                string[] s = new string[3];
                string[] o = new string[3];
                string[] n = new string[3];
                s = Serial.Split("-".ToCharArray());
                o = OrignalSerial.Split("-".ToCharArray());
                for (System.Int64 i = 0; i <= 2; i++)
                {
                    n[i] = Hex(HexToLong(s[i]) ^ HexToLong(o[i]));
                }
                if (n[0] != "" && n[0] == n[1] && n[1] == n[2])
                {
                    switch (n[0])
                    {
                        case c_FullNoiseCode:
                            {
                                Version = c_FullVersion;//标准版
                                TimeOut = c_FullNoiseCode;
                                break;
                            }
                        case "30":
                        case "60":
                        case "90":
                        case "120":
                        case "150":
                        case "180":
                        case "210":
                        case "240":
                        case "270":
                        case "300":
                        case "330":
                        case "360":
                            {
                                TimeOut = n[0];
                                Version = c_DemoVersion;
                                break;
                            }
                        default:
                            {
                                TimeOut = "0";
                                Version = -2;
                                return false;//未知序列号
                            }
                    }
                    return true;
                }
                else
                {
                    Version = c_DemoVersion;
                    TimeOut = "0";
                    return false;
                }
            }
            catch
            {
                Version = -2;
                TimeOut = "0";
                return false;
            }
        }

        /// <summary>
        /// Use mask variable to convert Mac Address
        /// </summary>
        /// <param name="nic"></param>
        /// <returns></returns>
        private string ModifyNIC(string nic)
        {
            try
            {
                System.Int64 i;
                string[] splitNic = new string[100];
                splitNic = nic.Split("-".ToCharArray());
                string modifyHex;
                for (i = 0; i < splitNic.Length; i++)//modefy the pads
                {
                    modifyHex = Hex(HexToLong(splitNic[i]) ^ c_Mask);
                    if (modifyHex.Length == 1)
                    {
                        modifyHex = "0" + modifyHex;
                    }
                    splitNic[i] = splitNic[i] + modifyHex.ToString();
                }
                string retNic = string.Join("-", splitNic);
                return retNic;
            }
            catch
            { throw; }
        }
    }
}
