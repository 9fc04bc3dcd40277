/*
 * Holds the state of a Windows Forms window that works with an HF reader. It declares a table of
 * byte status codes, the controls on the protocol and connection tab pages, a few flags for the
 * current protocol mode and for test mode, and the Dispose override. The class is partial, so
 * these declarations merge with the other parts of MainFrmHFReader at compile time into one type,
 * and each control field is one shared member of it. The status codes are private constants, so
 * the compiler copies their values into each place that uses them. Dispose releases the components
 * container before handing control to the Form base class.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Resources;


namespace DL300ADemoCSharp
{
    public partial class MainFrmHFReader : System.Windows.Forms.Form
    {
        #region "Global defined variables"
        /// <summary>
        /// OK is 0 and every other constant below is nonzero, so comparing a result byte with OK is
        /// enough to tell success from any of the named failures.
        /// </summary>
        private const byte OK = 0;
        private const byte lengthError = 1;
        private const byte operationNotSupport = 2;
        private const byte dataRangError = 3;
        private const byte cmdNotOperation = 4;
        private const byte RfClosed = 5;
        private const byte EEPROM = 6;
        /// <summary>
        /// The numbering jumps from 6 to 10 and from 12 to 14, so a byte of 7, 8, 9 or 13 matches
        /// none of these names and falls outside every named case.
        /// </summary>
        private const byte timeOut = 10;
        private const byte moreUID = 11;
        private const byte ISOError = 12;
        private const byte noElectronicTag = 14;
        private const byte operationError = 15;
        /// <summary>
        /// cmdNotSupport and cmdNotIdentify reuse 1 and 2, the values of lengthError and
        /// operationNotSupport. unknownError also reuses 15, the value of operationError. A byte of
        /// 1, 2 or 15 therefore equals two names at once, and two constants with the same value
        /// cannot both be case labels in one C# switch, because the compiler rejects duplicate
        /// labels.
        /// </summary>
        private const byte cmdNotSupport = 1;
        private const byte cmdNotIdentify = 2;
        private const byte unknownError = 15;
        /// <summary>
        /// Codes 16 to 20 carry on directly after 15 with block-related names, so none of them
        /// clashes with a lower constant.
        /// </summary>
        private const byte blockError = 16;
        private const byte blockLockedAndCntLock = 17;
        private const byte blockLockedAndCntWrite = 18;
        private const byte blockCntOperate = 19;
        private const byte blockCntLock = 20;
        /// <summary>
        /// Codes 48 to 56 form a separate run for communication and port conditions. The gap above
        /// 20 keeps them apart from every lower code, so each of these nine values has exactly one
        /// name.
        /// </summary>
        private const byte communicationErr = 48;
        private const byte retCRCErr = 49;
        private const byte retDataErr = 50;
        private const byte communicationBusy = 51;
        private const byte executeCmdBusy = 52;
        private const byte comPortOpened = 53;
        private const byte comPortClose = 54;
        private const byte invalidHandle = 55;
        private const byte invalidPort = 56;
        /// <summary>
        /// Container for components that need disposing. It is a plain field with no initializer,
        /// so it can be null, which is why Dispose tests it before calling into it.
        /// </summary>
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Top-level tab control with four pages named for the ISO15693 operations, its test mode,
        /// ISO14443A and ISO14443B. Like every control field here, each one is null until something
        /// assigns it, so using one earlier throws NullReferenceException.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tpISO15693;
        private System.Windows.Forms.TabPage tpISO15693TestMode;
        private System.Windows.Forms.TabPage tpISO14443A;
        private System.Windows.Forms.TabPage tpISO14443B;
        /// <summary>
        /// Windows Forms automatically unchecks the other radio buttons that share the same parent
        /// control. These three stay mutually exclusive only while they sit in one container, and
        /// moving one of them to another group box would let two be checked at once.
        /// </summary>
        private System.Windows.Forms.RadioButton rbNonAddressMode;
        private System.Windows.Forms.RadioButton rbSelectMode;
        private System.Windows.Forms.RadioButton rbAddressMode;
        private System.Windows.Forms.Button btnWriteSingleBlock;
        private System.Windows.Forms.TextBox tbDataReaded;
        private System.Windows.Forms.Button btnReadSingleBlock;
        private System.Windows.Forms.Label label22;
        /// <summary>
        /// The block-number and block-size combo boxes report SelectedIndex as -1 while nothing is
        /// picked, and their Text can differ from any list item when the style allows typing. Code
        /// reading numbers from them sees whichever of these the user left.
        /// </summary>
        private System.Windows.Forms.ComboBox cbb15693OverBlokNum;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox cbb15693StartBlokNum;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ComboBox cb15693BlockNum;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.ComboBox cbb15693BlockSize;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.ComboBox cbb15693MaxBlockNum;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.ComboBox cbb15693WriteType;
        private System.Windows.Forms.ComboBox cbUIDListforInfo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox tbReaderInfoInventoryScanTime;
        private System.Windows.Forms.GroupBox gpbReaderInfo;
        private System.Windows.Forms.TextBox tbReadInfoAddr;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox tbReaderInfoProtocol;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox tbReaderInfoType;
        private System.Windows.Forms.Button btnGetReaderInfo;
        private System.Windows.Forms.Button btnContinueInventoryScanWithAFI;
        private System.Windows.Forms.Button btnContinueInventoryScanNoAFI;
        private System.Windows.Forms.Button btnNewInventoryScanWithAFI;
        private System.Windows.Forms.Button btnNewInventoryScanNoAFI;
        private System.Windows.Forms.Button btnStayQuite;
        private System.Windows.Forms.Button btnInventoryWithAFI;
        private System.Windows.Forms.Button btnInventoryNoAFI;
        private System.Windows.Forms.Button btnReadMultiBlock;
        private System.Windows.Forms.Button btnCloseRF;
        private System.Windows.Forms.Button btnLcokBlock;
        private System.Windows.Forms.GroupBox gbpRFSwitch;
        private System.Windows.Forms.Button btnOpenRF;
        private System.Windows.Forms.GroupBox gbpInventorySingle;
        private System.Windows.Forms.GroupBox gbpOtherCmd;
        private System.Windows.Forms.Button btnResetToReady;
        private System.Windows.Forms.Button btnSelect;
        private System.Windows.Forms.Label labelCardNum;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        /// <summary>
        /// Plain ListBox of UIDs. Items hold objects, and the list displays their ToString text, so
        /// what appears is whatever string form the added values produce.
        /// </summary>
        private System.Windows.Forms.ListBox lbUIDList;
        private System.Windows.Forms.GroupBox gbpInventoryMulti;
        private System.Windows.Forms.GroupBox gpbSystemInfo;
        private System.Windows.Forms.TextBox tbSystemInfo;
        private System.Windows.Forms.TextBox tbSystemInfoData;
        private System.Windows.Forms.Button btnGetSystemInfo;
        private System.Windows.Forms.Button btnLockAFI;
        private System.Windows.Forms.TextBox tbAFI;
        private System.Windows.Forms.Button btnWriteAFI;
        private System.Windows.Forms.GroupBox gbpBlockOperation;
        private System.Windows.Forms.TextBox tbDataToWrite;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Button btnLockDSFID;
        private System.Windows.Forms.GroupBox gbpDSFID;
        private System.Windows.Forms.TextBox tbDSFID;
        private System.Windows.Forms.Button btnWriteDSFID;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.GroupBox gbpAFI;
        private System.Windows.Forms.Label label23;
        /// <summary>
        /// Legacy StatusBar with three panel fields for command, communication and tag text. The
        /// panels are drawn only while ShowPanels is true; otherwise the bar shows its single Text
        /// value and the panel texts are hidden.
        /// </summary>
        private System.Windows.Forms.StatusBar HFReaderStatusBar;
        private System.Windows.Forms.StatusBarPanel sBPanelCmdInfo;
        private System.Windows.Forms.StatusBarPanel sBPanelCommunication;
        private System.Windows.Forms.StatusBarPanel sBPanelTagInfo;
        private System.Windows.Forms.GroupBox gbpWriteReaderAddress;
        private System.Windows.Forms.TextBox tbReaderAddrToWrite;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Button btnWriteAddress;
        private System.Windows.Forms.GroupBox gbpWriteInventoryTime;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.ComboBox cbInventoryScanTimeToWrite;
        private System.Windows.Forms.Button btnWriteInventoryScanTime;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSetLED;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ComboBox cbBuzzerRepeatTimes;
        private System.Windows.Forms.ComboBox cbBuzzerOffTime;
        private System.Windows.Forms.ComboBox cbBuzzerOnTime;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Button btnSetBuzzer;
        private System.Windows.Forms.ComboBox cbLEDRepeatTimes;
        private System.Windows.Forms.ComboBox cbLEDOffTime;
        private System.Windows.Forms.ComboBox cbLEDOnTime;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnChangeToISO15693;
        private System.Windows.Forms.Button btnStopTestMode;
        private System.Windows.Forms.Button btnStartTestMode;
        /// <summary>
        /// The four ColumnHeader fields after this list view belong with it. In Details view, the
        /// order of headers in the Columns collection decides which SubItems index appears under
        /// each heading, so reordering them shifts every value shown.
        /// </summary>
        private System.Windows.Forms.ListView lvTestMode;

        private System.Windows.Forms.ColumnHeader listViewCol_Number;
        private System.Windows.Forms.ColumnHeader listViewCol_Manufacturer;
        private System.Windows.Forms.ColumnHeader listViewCol_UID;
        private System.Windows.Forms.ColumnHeader listViewCol_DSFID;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnChangeToISO14443A;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btn14443ACloseRF;
        private System.Windows.Forms.Button btn14443AOpenRF;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button btn14443AAuth2;
        private System.Windows.Forms.Button btn14443AAuth1;
        private System.Windows.Forms.Button btn14443ALoadKey;
        private System.Windows.Forms.Button btn14443AAuthKey;
        private System.Windows.Forms.Button btn14443AHalt2;
        private System.Windows.Forms.Button btn14443ASelect;
        private System.Windows.Forms.Button btn14443AULAnticoll;
        private System.Windows.Forms.Button btn14443AAnticoll;
        private System.Windows.Forms.Button btn14443ARequest;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Button btn14443ARWWrite;
        private System.Windows.Forms.Button btn14443ARWRead;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.ComboBox cbb14443ARWBlockNumber;
        private System.Windows.Forms.ComboBox cbb14443ARWSector;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.TextBox tb14443AKeyBlock;
        private System.Windows.Forms.TextBox tb14443ADataBlock;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox cbb14443AKeyBlockNumber;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.TextBox tb14443ARWKey;
        private System.Windows.Forms.RadioButton rb14443ARWKeyB;
        private System.Windows.Forms.RadioButton rb14443ARWKeyA;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.TextBox tb14443AAuthKey;
        private System.Windows.Forms.RadioButton rb14443AKeyB;
        private System.Windows.Forms.RadioButton rb14443AKeyA;
        private System.Windows.Forms.TextBox tb14443AOperNumber;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.ComboBox cbb14443ABlockNum;
        private System.Windows.Forms.ComboBox cbbSector2;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Button btn14443ADecrement;
        private System.Windows.Forms.Button btn14443AIncrement;
        private System.Windows.Forms.Button btn14443AInitValue;
        private System.Windows.Forms.Button btn14443AReadValue;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.TextBox tb14443BAFI1;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox tb14443BProtocolInfo1;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox tb14443BAppData1;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox tb14443BPUPI1;
        private System.Windows.Forms.Button btn14443BReqAll;
        private System.Windows.Forms.Button btn14443BReqIdelAFI;
        private System.Windows.Forms.Button btn14443BReqAllAFI;
        private System.Windows.Forms.Button btn14443BReqIdel;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.Button btn14443BAnticollIdelAFI;
        private System.Windows.Forms.Button btn14443BAnticollAllAFI;
        private System.Windows.Forms.Button btn14443BAnticollIdel;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.TextBox tb14443BAFI2;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox tb14443BProtocolInfo2;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox tb14443BAppData2;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox tb14443BPUPI2;
        private System.Windows.Forms.Button btn14443BAnticollAll;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ComboBox cbb14443BCID;
        private System.Windows.Forms.ComboBox cbb14443BSpeedTToR;
        private System.Windows.Forms.Button btn14443BSelect;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox tb14443BMBLI;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox tb14443BCID;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox tb14443BPUPI3;
        private System.Windows.Forms.ComboBox cbb14443BSpeedRToT;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.ComboBox cbb14443BPCDDelay;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.CheckBox ckb14443BEOFBreak;
        private System.Windows.Forms.CheckBox ckb14443BSOFBreak;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.ComboBox cbb14443BPCDRcvMaxLen;
        private System.Windows.Forms.ComboBox cbb14443BPCDTransDataDelay;
        private System.Windows.Forms.GroupBox groupBox15;
        private System.Windows.Forms.Button btn14443BSendTrspCmd;
        private System.Windows.Forms.Button button38;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox tb14443BTrspCmd;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TextBox tb14443BResponeData;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Button btnChangeToISO14443B;
        private System.Windows.Forms.Button btn14443BCloseRF;
        private System.Windows.Forms.Button btn14443BOpenRF;
        private System.Windows.Forms.Button btn14443BHalt;
        /// <summary>
        /// A Windows Forms Timer raises Tick through the UI message loop on the form's own thread.
        /// Its handler may update controls directly without Invoke, but a slow handler freezes the
        /// window and holds back later ticks.
        /// </summary>
        private System.Windows.Forms.Timer timerTestMode;
        private System.Windows.Forms.ComboBox cbb14443BTimeN;
        private System.Windows.Forms.ComboBox cbb14443BTimeM;
        private System.Windows.Forms.ComboBox cbb14443BTrspRSPLen;
        private System.Windows.Forms.ComboBox cbb14443BTrspCMDLen;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.Label label64;
        /// <summary>
        /// One ToolTip component serves every control that is given tip text through it, rather
        /// than one tooltip per control.
        /// </summary>
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.TextBox tb14443AKeyToWrite;
        private System.Windows.Forms.Button btn14443AChangeKey;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.TextBox tb14443ACardVolume;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.TextBox tb14443ACardType;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox tb14443ASNR;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox tbReaderInfoVersion;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Second tab control, separate from tabControl1. Its four pages carry their own group
        /// boxes, buttons, list views and text boxes, so selecting a page here has no effect on the
        /// protocol pages above.
        /// </summary>
        private System.Windows.Forms.TabControl tabControl2;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button btnCloseComPort;
        private System.Windows.Forms.Button btnOpenComPort;
        private System.Windows.Forms.ComboBox cbAlreadyOpenedPortList;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox tbReaderAddr;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cbComPortList;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.GroupBox groupBox41;
        private System.Windows.Forms.Button CloseNetPort;
        private System.Windows.Forms.Button OpenNetPort;
        private System.Windows.Forms.TextBox textBox9;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.TextBox textBox8;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.GroupBox groupBox35;
        private System.Windows.Forms.Button button26;
        private System.Windows.Forms.Button button25;
        private System.Windows.Forms.Button button24;
        private System.Windows.Forms.Button button23;
        private System.Windows.Forms.Button button21;
        /// <summary>
        /// ListView with four generic column headers. The same column-order rule applies as for
        /// lvTestMode: the position of each header in Columns fixes which subitem it labels.
        /// </summary>
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ColumnHeader columnHeader2;
        private System.Windows.Forms.ColumnHeader columnHeader3;
        private System.Windows.Forms.ColumnHeader columnHeader4;
        private System.Windows.Forms.TabPage tabPage4;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.CheckBox CheckBox_TID;
        private System.Windows.Forms.GroupBox groupBox45;
        private System.Windows.Forms.TextBox textBox12;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.TextBox textBox13;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.ComboBox ComboBox_IntervalTime;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.TextBox textBox18;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.TextBox textBox17;
        private System.Windows.Forms.Label label79;
        /// <summary>
        /// List view for EPC entries with five headers, ID, length and times among them. Its
        /// subitem order has to match the order in which these headers are added to Columns.
        /// </summary>
        private System.Windows.Forms.ListView ListView1_EPC;
        private System.Windows.Forms.ColumnHeader columnHeader5;
        private System.Windows.Forms.ColumnHeader listViewCol_ID;
        private System.Windows.Forms.ColumnHeader listViewCol_Length;
        private System.Windows.Forms.ColumnHeader listViewCol_Times;
        /// <summary>
        /// Second UI-thread timer, independent of timerTestMode. Both can run at once, and each
        /// raises its own Tick on the same thread, one after the other, never in parallel.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button6;
        /// <summary>
        /// Starts false for each new form, because the initializer runs before the constructor
        /// body.
        /// </summary>
        private bool fAppClose = false;
        /// <summary>
        /// Public and static, so one ResourceManager is shared by every instance of this form and
        /// by any code in the assembly. It starts null, so calling GetString on it before
        /// assignment throws NullReferenceException.
        /// </summary>
        public static System.Resources.ResourceManager rm;
        /// <summary>
        /// Starts false, so a new form is not in test mode until the field is set.
        /// </summary>
        private bool fIsTestMode = false; 

        /// <summary>
        /// Has no initializer, so it starts null rather than empty. String concatenation with +
        /// treats null as empty, but calling a method such as Length or Split on it before
        /// assignment throws.
        /// </summary>
        private string DSFIDAndUIDList;

        /// <summary>
        /// A byte holds 0 to 255. In C#'s default unchecked context, incrementing it past 255 wraps
        /// to 0. For example, 255 plus 1 cast back to byte gives 0, so counting a 256th card would
        /// show zero.
        /// </summary>
        private byte totalCardNumber  = 0;

        /// <summary>
        /// The form starts with ISO18000MODE true and both ISO14443 flags false. They are three
        /// independent fields with no shared setter, so they stay consistent only if whatever
        /// changes one also updates the other two.
        /// </summary>
        bool ISO14443BMODE  =false;
        bool ISO14443AMODE = false;
        bool ISO18000MODE = true;

        #endregion "Global defined variables"
       
        /// <summary>
        /// Standard dispose override. disposing is true when the call comes through the public
        /// Dispose method or the form closing, and false when it comes from the finalizer, where
        /// other managed objects may already be finalized and must not be touched.
        /// </summary>
        protected override void Dispose(bool disposing )
        {
            // Managed components are released only on the explicit path. On the finalizer path,
            // this block is skipped and the container is left to its own finalization.
            if( disposing )
            {
                // Guards against a null container, which a plain field can be. Calling Dispose on
                // null would throw inside Dispose itself.
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // Runs on both paths and after the container is released, so the Form base class still
            // frees its window handle and its own resources. Leaving this call out would keep the
            // handle and base-class cleanup from ever running.
            base.Dispose( disposing );
        }
  
    }
}
