/*
 * Holds one configuration as plain auto-properties with no checks or defaults, so each property is
 * null, or 0 for GeoMode, until something sets it. BitArray matches what ReadbyteCount returns and
 * WritebyteCount takes, and a number kept as a string is the form WriteLH parses.
 */
using System.Collections;

namespace AVL02ConfigSoft
{
    /// <summary>
    /// The configuration values between the image and the form: text values as strings,
    /// the state bytes as BitArray.
    /// </summary>
    public class TypeModel
    {
        public string UserPassWord { get; set; }
        public string SmsIntervals { get; set; }
        public string SmsTimes { get; set; }
        /// <summary>
        /// A BitArray built by ReadbyteCount from one state byte has eight entries, with index 0
        /// the lowest bit of that byte.
        /// </summary>
        public BitArray SosEnable { get; set; }
        public string SosCallNumber { get; set; }
        public string SosSMSNumber { get; set; }
        public string LowPower { get; set; }
        public string LowAotuShutDown { get; set; }
        public BitArray OverSpeedState { get; set; }
        public string OverSpeed { get; set; }
        public string OverSpeedCount { get; set; }
        public string OverSpeedInterval { get; set; }
        public string Geolat1 { get; set; }
        public string Geolong1 { get; set; }
        public string Geolat2 { get; set; }
        public string Geolong2 { get; set; }
        public string GeoInterval { get; set; }
        /// <summary>
        /// GeoMode is the only int property; every other number is kept as a string.
        /// </summary>
        public int GeoMode { get; set; }
        /// <summary>
        /// A BitArray left null here fails at bits.CopyTo if it is passed to WritebyteCount.
        /// </summary>
        public BitArray ExterndExternd { get; set; }
        public BitArray GsmBaudstate { get; set; }
        public string ApnAPN { get; set; }
        public string ApnUserName { get; set; }
        public string ApnPassword { get; set; }
        public BitArray DnsState { get; set; }
        public string DnsDNS1 { get; set; }
        public string DnsDNS2 { get; set; }
        public BitArray IpMode { get; set; }
        public string IpIP { get; set; }
        public string IpPort { get; set; }
        public BitArray GprsState { get; set; }
        /// <summary>
        /// KeepInterval is a string like the other numbers, with no limit on its size here.
        /// </summary>
        public string KeepInterval { get; set; }
        public string GprsInterval { get; set; }
        public string GprsTimes { get; set; }
        public BitArray TcpState { get; set; }
        public string SleepWaitTime { get; set; }
        public BitArray SleepSleepStart { get; set; }
        public BitArray ModuleMode { get; set; }
        public BitArray IoPort { get; set; }
        public BitArray HeatbeatSwitch { get; set; }
        public string HeatbeatInterval { get; set; }
        public string WakeupTime { get; set; }
        public string SleepTime { get; set; }
        public BitArray ParkingState { get; set; }
        public string OilSenserEmpty { get; set; }
        public string OilSenserFull { get; set; }
        public string ShutOilSpeed { get; set; }
        public string ShutOilOffTimes { get; set; }
        public string ShutOilOnTimes { get; set; }
        public string ShutOilShutTimes { get; set; }
        public BitArray ExterndSetting2 { get; set; }
        public BitArray SendType { get; set; }
        public BitArray ACCState { get; set; }
        public string ACCHigh { get; set; }
        /// <summary>
        /// Both ACC thresholds are strings, so if one is passed to WriteLH it must be text that
        /// Convert.ToInt32 can parse; "abc" would throw there.
        /// </summary>
        public string ACCLow { get; set; }
    }
}
