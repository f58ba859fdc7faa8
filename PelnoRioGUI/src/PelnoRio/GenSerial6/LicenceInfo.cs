using System;
using System.Collections.Generic;
using System.Configuration;
using System.Globalization;

namespace PelnoRio.GenSerial6
{
    /// <summary>
    /// The versions a registration key gives (as SerialManager.GetRightSerial returns them).
    /// </summary>
    public static class TypeOfVersion
    {
        public const int Full = 0;
        public const int Demo = 1;
    }

    /// <summary>
    /// One network card of this machine and the id a registration key is made for.
    /// </summary>
    public class ComputerInfo
    {
        public string MacAddress { get; set; }
        public string Descript { get; set; }
        public string ComputerID { get; set; }
    }

    /// <summary>
    /// The registration stored in the program's configuration (appSettings "Serial" and
    /// "RegistedDay"), valid only when the key fits one of this machine's ids.
    /// </summary>
    public class LicenceInfo
    {
        public int Version { get; set; }
        public string Serial { get; set; }
        public DateTime? RegistedDay { get; set; }
        public int MonthOfDemo { get; set; }

        /// <summary>The ids of this machine's network cards; none where they cannot be read.</summary>
        public static List<ComputerInfo> MachineIds()
        {
            try { return new SerialManager().GetMACAddress(); }
            catch (Exception) { return new List<ComputerInfo>(); }
        }

        /// <summary>
        /// The licence that serial gives on this machine, or null when it fits none of its ids.
        /// </summary>
        public static LicenceInfo Check(string serial)
        {
            var sm = new SerialManager();
            foreach (ComputerInfo ci in MachineIds())
            {
                long version;
                string timeOut;
                if (sm.GetRightSerial(serial, sm.EncodeSerial(ci.ComputerID, false, false), out version, out timeOut))
                    return new LicenceInfo
                    {
                        Serial = serial,
                        Version = (int)version,
                        MonthOfDemo = version == TypeOfVersion.Demo ? int.Parse(timeOut) / 30 : 0
                    };
            }
            return null;
        }

        public LicenceInfo ReadFromConfig()
        {
            string serial = ConfigurationManager.AppSettings["Serial"];
            if (string.IsNullOrEmpty(serial)) return null;
            LicenceInfo licence = Check(serial);
            DateTime day;
            if (licence != null && DateTime.TryParse(ConfigurationManager.AppSettings["RegistedDay"], CultureInfo.InvariantCulture, DateTimeStyles.None, out day))
                licence.RegistedDay = day;
            return licence;
        }

        /// <summary>Stores a key that Check accepted, registered today.</summary>
        public void SaveToConfig()
        {
            Configuration config = ConfigurationManager.OpenExeConfiguration(ConfigurationUserLevel.None);
            RegistedDay = DateTime.Today;
            foreach (var kv in new[] { new[] { "Serial", Serial }, new[] { "RegistedDay", DateTime.Today.ToString("yyyy-MM-dd") } })
            {
                config.AppSettings.Settings.Remove(kv[0]);
                config.AppSettings.Settings.Add(kv[0], kv[1]);
            }
            config.Save(ConfigurationSaveMode.Modified);
            ConfigurationManager.RefreshSection("appSettings");
        }

        /// <summary>The clock is earlier than the day of registration.</summary>
        public bool IsWrongDate()
        {
            return RegistedDay != null && DateTime.Today < RegistedDay.Value.Date;
        }

        /// <summary>Days left of a demo licence.</summary>
        public int RemainsDays()
        {
            if (RegistedDay == null) return 0;
            return (RegistedDay.Value.Date.AddDays(MonthOfDemo * 30) - DateTime.Today).Days;
        }
    }
}
