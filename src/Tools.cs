/*
 * Holds a message-box helper and the byte offsets and lengths of every field in the configuration
 * image, for use with IAccess reads and writes. The map packs fields end to end with no gaps: each
 * field's address plus its length gives the next field's address. The last mapped byte is 306, so
 * bytes 307 to 4095 of the image lie outside the map.
 */
using System.Windows.Forms;

namespace AVL02ConfigSoft
{
    /// <summary>
    /// Messages, and the address map of the 4096-byte configuration image: each field's offset,
    /// laid out in the order ConstructionPackets writes them. A number is two bytes, low (L)
    /// before high (H); a state byte is one byte; a text field is as long as its box allows.
    /// </summary>
    public static class Tools
    {
        public static DialogResult ShowMessage(string text, MessageBoxIcon icon)
        {
            // A Question icon gets Yes and No buttons so the caller can branch on the returned
            // DialogResult; every other icon gets only OK.
            MessageBoxButtons buttons = icon == MessageBoxIcon.Question ? MessageBoxButtons.YesNo : MessageBoxButtons.OK;
            return MessageBox.Show(text, "Notice", buttons, icon);
        }

        //002 Set User Password
        public const int SetUser_PasswordADDR = 0;
        /// <summary>
        /// The password occupies bytes 0 to 5, and a field written with this length keeps at most
        /// six bytes.
        /// </summary>
        public const int SetUser_PasswordLEN = 6;
        //003 SMS status transmission interval
        public const int SetSMS_IntervalsLADDR = 6;
        /// <summary>
        /// An L/H pair sits on adjacent bytes, low first, so interval bytes 6 and 7 holding 30 and
        /// 0 read back as 30.
        /// </summary>
        public const int SetSMS_IntervalsHADDR = 7;
        //004 SMS status transmission number
        public const int SetSMS_TimesLADDR = 8;
        public const int SetSMS_TimesHADDR = 9;
        //005 SOS Number setting
        public const int SetSOS_EnableSetStart = 10;
        /// <summary>
        /// A Start/Offset pair gives the address and span of a one-byte state field; an offset of 1
        /// puts the next field right after it, at 11.
        /// </summary>
        public const int SetSOS_EnableSetOffset = 1;
        public const int SetSOS_CallNumberADDR = 11;
        /// <summary>
        /// The call number spans bytes 11 to 34 and the SMS number spans bytes 35 to 58.
        /// </summary>
        public const int SetSOS_CallNumberLEN = 24;
        public const int SetSOS_SMSNumberADDR = 35;
        public const int SetSOS_SMSNumberLEN = 24;
        //006 Low power alarm
        public const int SetLow_PowerLADDR = 59;
        public const int SetLow_PowerHADDR = 60;
        public const int SetLow_AotuShutDownLADDR = 61;
        public const int SetLow_AotuShutDownHADDR = 62;
        //008 Overspeed alarm
        public const int SetOver_SpeedStateADDR = 63;
        public const int SetOver_SpeedStateLEN = 1;
        public const int SetOver_SpeedIntervalLADDR = 64;
        public const int SetOver_SpeedIntervalHADDR = 65;
        /// <summary>
        /// A lone ADDR with no LEN or L/H partner is one byte, so the over speed count holds 0 to
        /// 255.
        /// </summary>
        public const int SetOver_SpeedCountADDR = 66;
        public const int SetOver_SpeedLADDR = 67;
        public const int SetOver_SpeedHADDR = 68;
        //009 Geo Fence Safe area setting
        public const int SetGEO_lat1ADDR = 69;
        /// <summary>
        /// The geofence coordinates are text fields laid out lat1, long1, lat2, long2 across bytes
        /// 69 to 114.
        /// </summary>
        public const int SetGEO_lat1LEN = 11;
        public const int SetGEO_long1ADDR = 80;
        public const int SetGEO_long1LEN = 12;
        public const int SetGEO_lat2ADDR = 92;
        public const int SetGEO_lat2LEN = 11;
        public const int SetGEO_long2ADDR = 103;
        public const int SetGEO_long2LEN = 12;
        public const int SetGEO_IntervalLADDR = 115;
        public const int SetGEO_IntervalHADDR = 116;
        public const int SetGEO_ModeADDR = 117;
        //010 Different Requirements Setting
        public const int SetExternd_ExterndADDR = 118;
        public const int SetExternd_ExterndLEN = 1;
        //011 GSM LBS Alarm
        public const int SetGSMBaud_stateADDR = 119;
        public const int SetGSMBaud_stateLEN = 1;
        /// <summary>
        /// APN, user name and password are three 27-byte text fields covering bytes 120 to 200.
        /// </summary>
        public const int SetAPN_APNADDR = 120;
        public const int SetAPN_APNLEN = 27;
        public const int SetAPN_UserNameADDR = 147;
        public const int SetAPN_UserNameLEN = 27;
        public const int SetAPN_PasswordADDR = 174;
        public const int SetAPN_PasswordLEN = 27;
        //012 SET IP & DNS
        public const int SetDNS_stateADDR = 201;
        public const int SetDNS_stateLEN = 1;
        public const int SetDNS_DNS1ADDR = 202;
        public const int SetDNS_DNS1LEN = 16;
        public const int SetDNS_DNS2ADDR = 218;
        public const int SetDNS_DNS2LEN = 16;
        public const int SetIP_ModeStart = 234;
        public const int SetIP_ModeOffset = 1;
        public const int SetIP_IPADDR = 235;
        /// <summary>
        /// The server address is text of up to 30 bytes, and the port is also text, five bytes at
        /// 265 to 269, not an L/H number.
        /// </summary>
        public const int SetIP_IPLEN = 30;
        public const int SetIP_PortADDR = 265;
        public const int SetIP_PortLEN = 5;
        //013 GPRS Sets
        public const int SetGPRS_stateADDR = 270;
        public const int SetGPRS_stateLEN = 1;
        /// <summary>
        /// Keep interval is a single byte, while the GPRS interval beside it is an L/H pair.
        /// </summary>
        public const int SetKeep_IntervalADDR = 271;
        public const int SetGPRS_IntervalLADDR = 272;
        public const int SetGPRS_IntervalHADDR = 273;
        public const int SetGPRS_TimesLADDR = 274;
        public const int SetGPRS_TimesHADDR = 275;
        public const int SetTCP_stateADDR = 276;
        public const int SetTCP_stateLEN = 1;
        //015 Module Setting
        public const int SetSleep_WaitTimeLADDR = 277;
        public const int SetSleep_WaitTimeHADDR = 278;
        public const int SetSleep_SleepStart = 279;
        public const int SetSleep_SleepOffset = 1;
        public const int SetModule_modeADDR = 280;
        public const int SetModule_modeLEN = 1;
        public const int SetIO_PortADDR = 281;
        public const int SetIO_PortLEN = 1;
        public const int SetHeatbeat_SwitchADDR = 282;
        public const int SetHeatbeat_SwitchLEN = 1;
        public const int SetHeatbeat_IntervalLADDR = 283;
        public const int SetHeatbeat_IntervalHADDR = 284;
        /// <summary>
        /// Wake-up time is one byte at 285, and sleep time is an L/H pair at 286 and 287.
        /// </summary>
        public const int SetWakeup_TimeADDR = 285;
        public const int SetSleep_TimeLADDR = 286;
        public const int SetSleep_TimeHADDR = 287;
        //020 Parking Alarm
        public const int SetParking_stateADDR = 288;
        public const int SetParking_stateLEN = 1;
        //022 Oil sensor settings
        public const int SetOilSenser_EmptyLADDR = 289;
        public const int SetOilSenser_EmptyHADDR = 290;
        public const int SetOilSenser_FullLADDR = 291;
        public const int SetOilSenser_FullHADDR = 292;
        public const int SetShutOil_SpeedLADDR = 293;
        public const int SetShutOil_SpeedHADDR = 294;
        public const int SetShutOil_OffTimesLADDR = 295;
        public const int SetShutOil_OffTimesHADDR = 296;
        public const int SetShutOil_OnTimesLADDR = 297;
        public const int SetShutOil_OnTimesHADDR = 298;
        /// <summary>
        /// Shut times is the single byte 299 that closes the oil block.
        /// </summary>
        public const int SetShutOil_ShutTimesADDR = 299;
        //6060 Set Extend_2
        public const int SetExternd_setting2ADDR = 300;
        public const int SetExternd_setting2LEN = 1;
        //send type
        public const int SetSendType_stateADDR = 301;
        public const int SetSendType_stateLEN = 1;
        //Acceleration detection
        public const int SetACC_stateADDR = 302;
        public const int SetACC_stateLEN = 1;
        public const int SetACC_HighACCLADDR = 303;
        public const int SetACC_HighACCHADDR = 304;
        public const int SetACC_LowACCLADDR = 305;
        /// <summary>
        /// The low ACC threshold ends at byte 306, the last mapped byte.
        /// </summary>
        public const int SetACC_LowACCHADDR = 306;
    }
}
