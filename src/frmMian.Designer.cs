namespace AVL02ConfigSoft
{
    public partial class frmMian : System.Windows.Forms.Form
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.Windows.Forms.OpenFileDialog OpenConfig;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.ToolStripStatusLabel SerialPortStatus;
        private System.Windows.Forms.ToolStripProgressBar progressBar;
        private System.Windows.Forms.StatusStrip Status;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button btnExit;
        private System.Windows.Forms.Button btnOpenPort;
        private System.Windows.Forms.ComboBox cmbBaudRate;
        private System.Windows.Forms.ComboBox cmbSP;
        private System.Windows.Forms.Label lblBaudRate;
        private System.Windows.Forms.Label lblSerialPort;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Button btnWriteToDevice;
        private System.Windows.Forms.Button btnReadFromDevice;
        private System.Windows.Forms.Button BTNWriteF;
        private System.Windows.Forms.Button BTNReadF;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage Quicksetup;
        private System.Windows.Forms.TabPage COM;
        private System.Windows.Forms.GroupBox groupExrendSetting;
        private System.Windows.Forms.CheckBox chkAutoHangup;
        private System.Windows.Forms.CheckBox chkGPRMCMode;
        private System.Windows.Forms.CheckBox chkSendSMSWhenCall;
        private System.Windows.Forms.GroupBox groupLowBatteryAlarm;
        private System.Windows.Forms.Label lbl28;
        private System.Windows.Forms.Label lbl26;
        private System.Windows.Forms.TextBox txtShutDownVoltage;
        private System.Windows.Forms.TextBox txtLowBatteryAlarm;
        private System.Windows.Forms.Label lblShutDownVoltage;
        private System.Windows.Forms.Label lblLowBatteryAlarm;
        private System.Windows.Forms.GroupBox groupOverSpeedAlarm;
        private System.Windows.Forms.Label lbl13;
        private System.Windows.Forms.Label lbl11;
        private System.Windows.Forms.Label lbl9;
        private System.Windows.Forms.Label lbl12;
        private System.Windows.Forms.CheckBox chkSpeedState;
        private System.Windows.Forms.Label lbl10;
        private System.Windows.Forms.Label lbl8;
        private System.Windows.Forms.TextBox txtSendAlarmInterval;
        private System.Windows.Forms.TextBox txtKeepOverSpeedTime;
        private System.Windows.Forms.TextBox txtOverSpeedValue;
        private System.Windows.Forms.Label lblSendAlarmInterval;
        private System.Windows.Forms.Label lblKeepOverSpeedTime;
        private System.Windows.Forms.Label lblOverSpeedValue;
        private System.Windows.Forms.Label lblSpeedState;
        private System.Windows.Forms.GroupBox groupNoTrembleIntoSleep;
        private System.Windows.Forms.Label lbl17;
        private System.Windows.Forms.Label lbl15;
        private System.Windows.Forms.Label lbl16;
        private System.Windows.Forms.Label lbl14;
        private System.Windows.Forms.TextBox txtTrembleTimetoWakeup;
        private System.Windows.Forms.Label lblTrembleTimetoWakeup;
        private System.Windows.Forms.CheckBox chkTrembleSensor;
        private System.Windows.Forms.CheckBox chkSleepMode;
        private System.Windows.Forms.TextBox txtIntoSleepWaitingTime;
        private System.Windows.Forms.Label lblIntoSleepWaitingTime;
        private System.Windows.Forms.GroupBox groupPassword;
        private System.Windows.Forms.TextBox txtPassword;
        private System.Windows.Forms.Label lbl24;
        private System.Windows.Forms.Label lblPassword;
        private System.Windows.Forms.GroupBox groupSMSIP;
        private System.Windows.Forms.Label lbl6;
        private System.Windows.Forms.Label lbl4;
        private System.Windows.Forms.Label lbl7;
        private System.Windows.Forms.Label lbl5;
        private System.Windows.Forms.TextBox txtCount;
        private System.Windows.Forms.TextBox txtSMSTimerInterval;
        private System.Windows.Forms.Label lblCount;
        private System.Windows.Forms.Label lblSMSTimerInterval;
        private System.Windows.Forms.GroupBox groupSOS;
        private System.Windows.Forms.TextBox txtSMSNumber;
        private System.Windows.Forms.Label lblSMSNumber;
        private System.Windows.Forms.GroupBox groupGPRS;
        private System.Windows.Forms.Label lbl1;
        private System.Windows.Forms.CheckBox chkGPRSState;
        private System.Windows.Forms.TextBox txtPort;
        private System.Windows.Forms.TextBox txtIP;
        private System.Windows.Forms.TextBox txtAPNPassword;
        private System.Windows.Forms.TextBox txtAPNUser;
        private System.Windows.Forms.TextBox txtAPN;
        private System.Windows.Forms.Label lblGPRSState;
        private System.Windows.Forms.Label lblPort;
        private System.Windows.Forms.Label lblIP;
        private System.Windows.Forms.Label lblAPNPassword;
        private System.Windows.Forms.Label lblAPNUser;
        private System.Windows.Forms.Label lblAPN;
        private System.Windows.Forms.TextBox txtSport;
        private System.Windows.Forms.Button btnClear;
        private System.IO.Ports.SerialPort SPort;
        private System.Windows.Forms.TextBox txtOldPassword;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel2;
        private System.Windows.Forms.Label lbl25;
        private System.Windows.Forms.Label lbl27;
        private System.Windows.Forms.GroupBox groupGEOFenceAlarm;
        private System.Windows.Forms.Label lbl18;
        private System.Windows.Forms.Label lbl19;
        private System.Windows.Forms.ComboBox cmbGEOState;
        private System.Windows.Forms.Label lblGEOState;
        private System.Windows.Forms.TextBox txtGEOSendAlarmInterval;
        private System.Windows.Forms.TextBox txtLang2;
        private System.Windows.Forms.TextBox txtLat2;
        private System.Windows.Forms.TextBox txtLang1;
        private System.Windows.Forms.TextBox txtLat1;
        private System.Windows.Forms.Label lblGEOSendAlarmInterval;
        private System.Windows.Forms.Label lblLang2;
        private System.Windows.Forms.Label lblLat2;
        private System.Windows.Forms.Label lblLang1;
        private System.Windows.Forms.Label lblLat1;
        private System.Windows.Forms.Button btnInitialize;
        private System.Windows.Forms.SaveFileDialog SaveConfig;
        private System.Windows.Forms.CheckBox chkADA;
        private System.Windows.Forms.CheckBox chkADB;
        private System.Windows.Forms.RadioButton radDNS;
        private System.Windows.Forms.RadioButton radIP;
        private System.Windows.Forms.TextBox txtDNS2;
        private System.Windows.Forms.Label lblDNS2;
        private System.Windows.Forms.TextBox txtDNS1;
        private System.Windows.Forms.Label lblDNS1;
        private System.Windows.Forms.TextBox txtDomain;
        private System.Windows.Forms.Label lblDomain;
        private System.Windows.Forms.RadioButton radUDP;
        private System.Windows.Forms.RadioButton radTCP;
        private System.Windows.Forms.CheckBox chkGSM;
        private System.Windows.Forms.CheckBox chkGPS;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbl23;
        private System.Windows.Forms.Label lbl21;
        private System.Windows.Forms.CheckBox chkAccelerationState;
        private System.Windows.Forms.Label lbl22;
        private System.Windows.Forms.Label lbl20;
        private System.Windows.Forms.TextBox txtReverse;
        private System.Windows.Forms.TextBox txtForward;
        private System.Windows.Forms.Label lblReverse;
        private System.Windows.Forms.Label lblForward;
        private System.Windows.Forms.Label lblAccelerationstate;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label lbl30;
        private System.Windows.Forms.Label lbl29;
        private System.Windows.Forms.TextBox txtMaxSpeed;
        private System.Windows.Forms.Label lblMaxSpeed;
        private System.Windows.Forms.Label lbl36;
        private System.Windows.Forms.Label lbl34;
        private System.Windows.Forms.Label lbl32;
        private System.Windows.Forms.Label lbl33;
        private System.Windows.Forms.Label lbl31;
        private System.Windows.Forms.TextBox txtOutACount;
        private System.Windows.Forms.TextBox txtIntervalOutAOn;
        private System.Windows.Forms.TextBox txtIntervalOutAOff;
        private System.Windows.Forms.Label lblOutACount;
        private System.Windows.Forms.Label lblIntervalOutAOn;
        private System.Windows.Forms.Label lblIntervalOutAOff;
        private System.Windows.Forms.Label lblProtocol;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lbl39;
        private System.Windows.Forms.Label lbl37;
        private System.Windows.Forms.Label lbl40;
        private System.Windows.Forms.Label lbl38;
        private System.Windows.Forms.TextBox txtOilPercentFull;
        private System.Windows.Forms.TextBox txtOilPercentEmpty;
        private System.Windows.Forms.Label lblOilPercentFull;
        private System.Windows.Forms.Label lblOilPercentEmpty;
        private System.Windows.Forms.Label lbl35;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rad900;
        private System.Windows.Forms.RadioButton rad850;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel3;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtGPSSendTimes;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbl2;
        private System.Windows.Forms.Label lbl3;
        private System.Windows.Forms.TextBox txtTimeInterval;
        private System.Windows.Forms.Label lblTimeInterval;
        private System.Windows.Forms.TextBox txtSend;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.CheckBox chkAPPSave;

        private System.IO.FileStream fs;
        private byte[] app_byte;
        private bool IsSave;
        private int flagCount;
        private int DOnum;
        private int count;
    }
}
