/*
 * Drives an HF RFID reader over a serial port from a Windows Forms window. It opens and closes
 * ports, reads and writes reader settings, switches the reader between protocol modes and runs tag
 * inventories, all through static calls on StaticClassReaderB. Every call passes readerAddr by ref
 * together with portFrmIndex, so those two fields carry the current target from one handler to the
 * next. The "COMn" text in the opened-port combo box is the record from which portFrmIndex is
 * parsed again. Buttons start disabled: a successful port open enables reader-level and
 * mode-change buttons, and a successful mode change enables that mode's buttons. Each handler
 * reports its result through AddCmdLog, which turns return and error codes into status-bar text.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using ReaderB;


namespace DL300ADemoCSharp
{
    public partial class MainFrmHFReader : Form
    {
        /// <summary>
        /// Result codes compared against what the reader calls return. INV_REQUEST_FAILURE only
        /// seeds rslt in each handler; the reader call then overwrites it before anything is
        /// logged.
        /// </summary>
        const int INV_OPERATION_OK = 0x00;
        /// <summary>
        /// INV_FIRST_UID_OVERTIME and INV_NOTAGERR are accepted alongside success by the scan
        /// handler. In test mode an overtime result also triggers a follow-up continue scan.
        /// </summary>
        const int INV_FIRST_UID_OVERTIME = 0x0B;
        const int INV_NOTAGERR = 0x0E;
        const int INV_REQUEST_FAILURE = 0x30;

        /// <summary>
        /// Passed by ref to every reader call, so a call may change it. It is reset to 0xFF
        /// whenever an opened port is selected, and it is replaced by the new address after a
        /// successful address write.
        /// </summary>
        byte readerAddr = 0xFF;
        int portFrmIndex = -1;            //已打开的串口号，用于关闭指定串口
        /// <summary>
        /// Copies portFrmIndex after a successful open and returns to -1 when the last listed port
        /// is closed.
        /// </summary>
        int fopencomport = -1;
        byte[] UL_SNR = new byte[7];        //ultralight 卡的snr
        byte[] SNR = new byte[4];           //mifare卡的snr
        byte[] PUPI = new byte[4];          //14443B类卡的pupi
        /// <summary>
        /// Starts true. The mode-change handlers set it true only after a successful switch to
        /// ISO15693, and false after switching to another mode or after a failed switch to
        /// ISO15693.
        /// </summary>
        bool ISO15693MODE = true;
        /*  Initial  */
        public MainFrmHFReader()
        {
            /*  1)This call is required by the Windows Form Designer.  Forms Designer support  */
            InitializeComponent();
            /*  2)Initialize the values in the ComboBoxes.  */
            InitializeComboBox();
            /*  3)Disable the non connected buttons  */
            DisableButton();
        }
        #region user_initialize_code
        /************************************************************************/
        /*  Initialize the values in the ComboBoxes                             */
        /************************************************************************/
        private void InitializeComboBox()
        {
            /*  Com port list combobox initial  */
            cbComPortList.SelectedIndex = 0;
            /*  LED operation combobox initial  */
            cbLEDOffTime.SelectedIndex = 0;
            // The LED and buzzer setters send SelectedIndex itself as the byte value, so with
            // these startup indexes the first command sends 0 for on time, off time and repeats.
            cbLEDOnTime.SelectedIndex = 0;
            cbLEDRepeatTimes.SelectedIndex = 0;
            /*  Buzzer operation combobox initial  */
            cbBuzzerOffTime.SelectedIndex = 0;
            cbBuzzerOnTime.SelectedIndex = 0;
            cbBuzzerRepeatTimes.SelectedIndex = 0;
            /*  setting inventory scan time combobox initial  */
            cbInventoryScanTimeToWrite.SelectedIndex = 27;
            /*  initial the  key number  */
            cbb14443AKeyBlockNumber.SelectedIndex = 0;
            /*  initial the block number */
            cbb14443ARWBlockNumber.SelectedIndex = 0;
            /*  initial the sector number */
            cbb14443ARWSector.SelectedIndex = 0;
            /* read block number */
            cbb14443ABlockNum.SelectedIndex = 1;
            /* read start block index */
            cbbSector2.SelectedIndex = 0;

            //initial B mode
            cbb14443BCID.SelectedIndex = 0;
            // Every 14443B parameter box starts at its first entry, so the first B-mode command
            // uses index 0 for each setting.
            cbb14443BPCDDelay.SelectedIndex = 0;
            cbb14443BPCDTransDataDelay.SelectedIndex = 0;
            cbb14443BSpeedRToT.SelectedIndex = 0;
            cbb14443BSpeedTToR.SelectedIndex = 0;
            cbb14443BPCDRcvMaxLen.SelectedIndex = 0;
            cbb14443BTrspCMDLen.SelectedIndex = 0;
            cbb14443BTrspRSPLen.SelectedIndex = 0;
            cbb14443BTimeM.SelectedIndex = 0;
            cbb14443BTimeN.SelectedIndex = 0;
        }

        /************************************************************************/
        /*  DisableButton                                                       */
        /************************************************************************/
        void DisableButton()
        {
            // Returns the form to its unconnected state by disabling every reader, mode-change and
            // per-protocol button, button5 and button4 included. It runs at startup and again when
            // the last opened port is closed.
            btnWriteSingleBlock.Enabled = false;
            btnReadSingleBlock.Enabled = false;
            btnGetReaderInfo.Enabled = false;
            btnContinueInventoryScanWithAFI.Enabled = false;
            btnContinueInventoryScanNoAFI.Enabled = false;
            btnNewInventoryScanWithAFI.Enabled = false;
            btnNewInventoryScanNoAFI.Enabled = false;
            btnStayQuite.Enabled = false;
            btnInventoryWithAFI.Enabled = false;
            btnInventoryNoAFI.Enabled = false;
            btnReadMultiBlock.Enabled = false;
            btnCloseRF.Enabled = false;
            btnLcokBlock.Enabled = false;
            btnOpenRF.Enabled = false;
            btnResetToReady.Enabled = false;
            btnSelect.Enabled = false;
            btnGetSystemInfo.Enabled = false;
            btnLockAFI.Enabled = false;
            btnWriteAFI.Enabled = false;
            btnLockDSFID.Enabled = false;
            btnWriteDSFID.Enabled = false;
            btnWriteAddress.Enabled = false;
            btnWriteInventoryScanTime.Enabled = false;
            btnSetLED.Enabled = false;
            btnSetBuzzer.Enabled = false;
            btnChangeToISO15693.Enabled = false;
            btnStopTestMode.Enabled = false;
            btnStartTestMode.Enabled = false;

            // Apart from the mode-change and RF buttons, which EnableButton turns on, these 14443A
            // buttons come back only through a successful btnChangeToISO14443A_Click.
            btnChangeToISO14443A.Enabled = false;
            btn14443ACloseRF.Enabled = false;
            btn14443AOpenRF.Enabled = false;
            btn14443AAuth2.Enabled = false;
            btn14443AAuth1.Enabled = false;
            btn14443ALoadKey.Enabled = false;
            btn14443AAuthKey.Enabled = false;
            btn14443AHalt2.Enabled = false;
            btn14443ASelect.Enabled = false;
            btn14443AULAnticoll.Enabled = false;
            btn14443AAnticoll.Enabled = false;
            btn14443ARequest.Enabled = false;
            btn14443ARWWrite.Enabled = false;
            btn14443ARWRead.Enabled = false;
            btn14443ADecrement.Enabled = false;
            btn14443AIncrement.Enabled = false;
            btn14443AInitValue.Enabled = false;
            btn14443AReadValue.Enabled = false;

            // Apart from the mode-change and RF buttons, these 14443B buttons come back only
            // through a successful btnChangeToISO14443B_Click.
            btn14443BReqAll.Enabled = false;
            btn14443BReqIdelAFI.Enabled = false;
            btn14443BReqAllAFI.Enabled = false;
            btn14443BReqIdel.Enabled = false;
            btn14443BAnticollIdelAFI.Enabled = false;
            btn14443BAnticollAllAFI.Enabled = false;
            btn14443BAnticollIdel.Enabled = false;
            btn14443BAnticollAll.Enabled = false;
            btn14443BSelect.Enabled = false;
            btn14443BSendTrspCmd.Enabled = false;
            btnChangeToISO14443B.Enabled = false;
            btn14443BCloseRF.Enabled = false;
            btn14443BOpenRF.Enabled = false;
            btn14443BHalt.Enabled = false;
            button5.Enabled = false;
            button4.Enabled = false;
        }

        /************************************************************************/
        /*  EnableButton                                                        */
        /************************************************************************/
        void EnableButton()
        {
            // Enables only what a connected reader needs before a mode is chosen: reader settings,
            // RF on/off, the three mode-change buttons and button5. Per-mode buttons stay off
            // until a mode-change handler succeeds, and button4 is not enabled here.
            btnGetReaderInfo.Enabled = true;
            btnCloseRF.Enabled = true;
            btnOpenRF.Enabled = true;
            btnWriteAddress.Enabled = true;
            btnWriteInventoryScanTime.Enabled = true;
            btnSetLED.Enabled = true;
            btnSetBuzzer.Enabled = true;
            btnChangeToISO15693.Enabled = true;

            btnChangeToISO14443A.Enabled = true;
            btn14443ACloseRF.Enabled = true;
            btn14443AOpenRF.Enabled = true;
            btnChangeToISO14443B.Enabled = true;
            btn14443BCloseRF.Enabled = true;
            btn14443BOpenRF.Enabled = true;
            button5.Enabled = true;
        }
        #endregion

        /************************************************************************/
        /*  AddCmdLog                                                           */
        /************************************************************************/ 
        void AddCmdLog(string cmdStr, int cmdRet, byte errorCode)
        {
            // Writes nothing while fAppClose is true. Otherwise panel 0 is blanked and then
            // refilled with the local long time, the command label and the code text.
            if (fAppClose == false)
            {
                /* clear the last error */
                HFReaderStatusBar.Panels[0].Text = "";

                if (cmdRet == 0x10)   //error 
                {
                    // For return code 0x10 only one description is shown: the return-code text
                    // when errorCode is 0, otherwise the error-code text alone.
                    if (errorCode == 0)
                    {
                        HFReaderStatusBar.Panels[0].Text = DateTime.Now.ToLongTimeString() + " " + cmdStr + ": " + GetReturnCodeDesc(cmdRet);
                    }
                    else
                    {
                        HFReaderStatusBar.Panels[0].Text = DateTime.Now.ToLongTimeString() + " " + cmdStr + ": " + GetErrorCodeDesc(errorCode);
                    }
                }
                else
                {
                    // Any other return code shows both descriptions. An errorCode that no case
                    // matches adds only a trailing space, because GetErrorCodeDesc returns an
                    // empty string for it.
                    HFReaderStatusBar.Panels[0].Text = DateTime.Now.ToLongTimeString() + " " + cmdStr + ": " + GetReturnCodeDesc(cmdRet) + " " + GetErrorCodeDesc(errorCode);
                }
            }
        }
        /************************************************************************/
        /*  AddCmdLog                                                           */
        /************************************************************************/ 
        void AddCmdLog(string cmdStr, int cmdRet)
        {
            if (fAppClose == false)
            {
                /* clear the last error */
                HFReaderStatusBar.Panels[0].Text = "";
                // Used for calls that return no error byte. The result reads as time, label, colon
                // and the return-code description; an unmatched cmdRet leaves only "label: ".
                HFReaderStatusBar.Panels[0].Text = DateTime.Now.ToLongTimeString() + " " + cmdStr + ": " + GetReturnCodeDesc(cmdRet);
            }
        }
        /************************************************************************/
        /* HEX string to byte array                                             */
        /************************************************************************/
        byte[] HexStringToByteArray(string s)
        {
            // Spaces are removed first, so "0A 1B" and "0A1B" both give {0x0A, 0x1B}.
            s = s.Replace(" ", "");
            // Each byte takes two hex digits. With an odd digit count the last Substring(i, 2)
            // runs past the end and throws, and a non-hex pair makes Convert.ToByte throw
            // FormatException.
            byte[] buffer = new byte[s.Length / 2];
            for (int i = 0; i < s.Length; i += 2)
                buffer[i / 2] = Convert.ToByte(s.Substring(i, 2), 16);
            return buffer;
        }
        /************************************************************************/
        /* byte array to HEX string                                             */
        /************************************************************************/
        string ByteArrayToHexString(byte[] data)
        {
            // Capacity is three characters per byte: two hex digits and one space.
            StringBuilder sb = new StringBuilder(data.Length * 3);
            foreach (byte b in data)
                sb.Append(Convert.ToString(b, 16).PadLeft(2, '0').PadRight(3, ' '));
            return sb.ToString().ToUpper();
        }
        /************************************************************************/
        /* Get the returned error code description                              */
        /************************************************************************/
        string GetErrorCodeDesc(byte errorCode)
        {
            // Maps a reader error byte to text. C# rejects duplicate case labels, so none of the
            // named constants can equal the literal codes 0x20–0x38 listed below. Codes matched by
            // no case return an empty string.
            switch (errorCode)
            {
                case cmdNotSupport: return "Commands  not supported";
                case cmdNotIdentify: return "Unknown Command";
                case unknownError: return "Unknown error";
                case blockError: return "Appointed  block can't be used or does not exist";
                case blockLockedAndCntLock: return "Appointed  block is locked";
                case blockLockedAndCntWrite: return "Appointed  block is locked";
                case blockCntOperate: return "Appointed  block can't be operated normally";
                case blockCntLock: return "Appointed  block can't be locked normally";
                case cmdNotOperation: return "CMD can't execute at current";
                //Mifare
                case 0x33: return "Utralight tag anticollision failed";
                case 0x32: return "MF1 and Utralight tag collision";
                case 0x31: return "Unallow more than one tag in RF field";
                case 0x30: return "Anticollision failed";
                case 0x2e: return "Utralight tag write failed";
                case 0x2d: return "Value operation failed";
                case 0x2c: return "CheckWrite data not match";
                case 0x2b: return "Check write failed";
                case 0x2a: return "Storage key failed";
                case 0x29: return "Read/Write E2PROM failed";
                case 0x28: return "Transfer failed";
                case 0x27: return "Increment/Decrement failed";
                case 0x26: return "Read e-Wallet failed";
                case 0x25: return "e-Wallet initialization failed";
                case 0x24: return "Write failed";
                case 0x23: return "Read failed";
                case 0x22: return "Authentication failed";
                case 0x21: return "Select failed";
                case 0x20: return "No ISO14443A tag";
                // 0x21 and 0x35 share "Select failed", and 0x30 and 0x38 share "Anticollision
                // failed", so the text alone does not show which code came back.
                case 0x35: return "Select failed";
                case 0x34: return "No ISO14443B tag";
                case 0x36: return "Halt failed";
                case 0x37: return "Transparent command failed";
                case 0x38: return "Anticollision failed";
                default: return "";
            }
        }


        /************************************************************************/
        /* Get the returned value code description                              */
        /************************************************************************/
        string GetReturnCodeDesc(int retCode)
        {
            // Maps a reader call's return value to text. cmdNotOperation appears in both tables
            // with the same wording, so it reads alike as a return code or as an error byte. 0x1F
            // and 0x21 are matched as literals, and anything unmatched gives an empty string.
            switch (retCode)
            {
                case OK: return "success";
                case lengthError: return "Command operand length error";
                case operationNotSupport: return "Command not supported";
                case RfClosed: return "RF field is inactive";
                case EEPROM: return "E2PROM operation error";
                case timeOut: return "InventoryScanTime overflow,no UID collected";
                case moreUID: return "Not all tag's UID are collected before the InventoryScanTime overflow";
                case ISOError: return "ISO error";
                case noElectronicTag: return "No Tags";
                case operationError: return "Operation error";
                case communicationErr: return "Communication Error";
                case retCRCErr: return "CRC checksummat Error";
                case retDataErr: return "Return data error";
                case communicationBusy: return "Communication busy";
                case cmdNotOperation: return "CMD can't execute at current";
                case dataRangError: return "Operation data range error";
                case invalidHandle: return "Invalid PortHandle";
                case 0x1F: return "Work pattern error";
                case 0x21: return "time over,return 0x21";
                default: return "";
            }
        }
        /************************************************************************/
        /*    Open com port                                                     */
        /************************************************************************/
        private void btnOpenComPort_Click(object sender, EventArgs e)
        {
            int rslt = INV_REQUEST_FAILURE;
            // Only a starting value. AutoOpenComPort receives it by ref, and whatever it holds
            // after the call names the new list entry. Manual mode replaces it with the combo
            // index.
            int openingComPortNumber = 1; /* com1 */

            try
            {
                // The cursor is restored in finally. That block also runs on the early return
                // below and when Convert.ToByte throws on a non-hex address.
                this.Cursor = Cursors.WaitCursor;
                if (tbReaderAddr.Text != "")
                {
                    // The address is typed as hex, e.g. "FF" gives 0xFF. It goes by ref to the
                    // open call, so it may be changed there.
                    readerAddr = Convert.ToByte(tbReaderAddr.Text, 16);
                }
                else
                {
                    MessageBox.Show("input reader address");
                    return;
                }
                // Combo index 0 selects auto mode. Any other index is used as the COM number
                // directly, so index 3 opens COM3.
                if (cbComPortList.SelectedIndex == 0)   /* Auto mode to open com port */
                {
                    rslt = StaticClassReaderB.AutoOpenComPort(ref openingComPortNumber, ref readerAddr, ref portFrmIndex);
                }
                else
                {
                    openingComPortNumber = cbComPortList.SelectedIndex; /* open it */
                    rslt = StaticClassReaderB.OpenComPort(openingComPortNumber, ref readerAddr, ref portFrmIndex);
                }

                if (rslt == INV_OPERATION_OK)
                {
                    // The "COMn" text is the only record of the opened port; later handlers parse
                    // n back out of it as portFrmIndex. Setting SelectedIndex raises the combo
                    // box's SelectedIndexChanged event, before EnableButton runs and before
                    // fopencomport copies portFrmIndex.
                    cbAlreadyOpenedPortList.Items.Add("COM" + openingComPortNumber.ToString());
                    cbAlreadyOpenedPortList.SelectedIndex = cbAlreadyOpenedPortList.Items.Count - 1;
                    EnableButton();
                    fopencomport = portFrmIndex;
                }
                else
                {
                    // With no port open yet there is nothing to fall back to. Otherwise
                    // portFrmIndex, which the failed call received by ref, is parsed again from
                    // the selected entry so later commands keep using the port that is still open.
                    if (cbAlreadyOpenedPortList.Items.Count == 0)
                    {
                        MessageBox.Show("Communication error", "Information");
                    }
                    else
                    {
                        string strPort = cbAlreadyOpenedPortList.SelectedItem.ToString();
                        // Strips the three-letter prefix and parses the rest in base 10, e.g.
                        // "COM12" gives "12" and then 12.
                        portFrmIndex = Convert.ToInt16(strPort.Substring(3, strPort.Length - 3), 10);
                    }
                }

                // Logged whether the open succeeded or not; only the early return for a missing
                // address skips the log.
                AddCmdLog(btnOpenComPort.Text, rslt);
            }
            finally
            {
                this.Cursor = Cursors.Default;
            }
        }
        /************************************************************************/
        /*    Clear  textbox                                                    */
        /************************************************************************/
        private void SystemClear()
        {
            /* system information */
            tbSystemInfo.Clear();
            // Blanks the tag-related boxes and lists so nothing from a closed reader stays on
            // screen. It is called once the last port has been closed.
            tbSystemInfoData.Clear();
            lbUIDList.Items.Clear();
            this.cbUIDListforInfo.Items.Clear();
            cb15693BlockNum.Items.Clear();
            cbb15693BlockSize.Items.Clear();
            cbb15693MaxBlockNum.Items.Clear();
            cbb15693OverBlokNum.Items.Clear();
            cbb15693StartBlokNum.Items.Clear();
            cbb15693WriteType.Items.Clear();

            /* mifare */
            tb14443ADataBlock.Clear();
            tb14443AKeyBlock.Clear();

            /* B */
            tb14443BAFI1.Clear();
            tb14443BAFI2.Clear();
            tb14443BAppData1.Clear();
            tb14443BAppData2.Clear();
            tb14443BProtocolInfo1.Clear();
            tb14443BProtocolInfo2.Clear();
        }
        /************************************************************************/
        /*    Close com port                                                    */
        /************************************************************************/
        private void btnCloseComPort_Click(object sender, EventArgs e)
        {
            int rslt = INV_REQUEST_FAILURE;

            // An empty list means there is nothing to close. The || stops before SelectedItem is
            // read, so an empty list never reaches ToString.
            if (cbAlreadyOpenedPortList.Items.Count == 0 || cbAlreadyOpenedPortList.SelectedItem.ToString() == "")
            {
                MessageBox.Show("Select a port");
                return;
            }

            // portFrmIndex is refreshed from the selected entry, so the port picked in the list is
            // the one closed.
            GetPortFrmIndex();

            rslt = StaticClassReaderB.CloseSpecComPort(portFrmIndex);
            // The entry is removed only when the close succeeds; after a failed close it stays in
            // the list.
            if (rslt == INV_OPERATION_OK)
            { cbAlreadyOpenedPortList.Items.Remove(cbAlreadyOpenedPortList.SelectedItem); }

            // While ports remain, the first entry is selected, which raises SelectedIndexChanged
            // for it. Removing the selected entry raises the event beforehand with no selection,
            // which the handler ignores.
            if (cbAlreadyOpenedPortList.Items.Count != 0)
            { cbAlreadyOpenedPortList.SelectedIndex = 0; }
            else
            {
                // Last port gone: port state returns to -1, reader info and tag lists are cleared,
                // the timer stops, button4 gets its "Inventory" text back and DisableButton
                // restores the startup button state.
                portFrmIndex = -1;
                fopencomport = -1;
                ClearReaderInfo();
                SystemClear();
                button4.Text = "Inventory";
                timer1.Enabled = false;
                HFReaderStatusBar.Panels[1].Text = "Port closed";
                DisableButton();
            }
            AddCmdLog(btnCloseComPort.Text, rslt);
        }
        /************************************************************************/
        /*   Clear reader information                                           */
        /************************************************************************/
        void ClearReaderInfo()
        {
            // btnGetReaderInfo_Click calls this first, so a failed query leaves these boxes empty
            // instead of showing the previous reader's data.
            tbReaderInfoInventoryScanTime.Text = "";
            tbReaderInfoProtocol.Text = "";
            tbReaderInfoVersion.Text = "";
            tbReadInfoAddr.Text = "";
            tbReaderInfoType.Text = "";
        }
        /************************************************************************/
        /*   Get Reader Information                                             */
        /************************************************************************/
        private void btnGetReaderInfo_Click(object sender, EventArgs e)
        {
            // Output buffers for the library: two version bytes and two type/protocol bytes.
            // readerAddr, readerType and the scan time come back through ref.
            byte[] version = new byte[2];
            byte[] readerTypeAndProtocol = new byte[2];
            byte readerType = 0;
            byte bInventoryScanTime = 0;
            int rslt = INV_REQUEST_FAILURE;

            ClearReaderInfo();
            // Uses whatever portFrmIndex holds at this point, so a port switch must set it first.
            // Other handlers call this method with null arguments to refresh the display.
            rslt = StaticClassReaderB.GetReaderInformation(ref readerAddr, version, ref readerType, readerTypeAndProtocol, ref bInventoryScanTime, portFrmIndex);
            if (rslt == INV_OPERATION_OK)
            {
                // readerAddr may have been updated by the call. It is shown as two uppercase hex
                // digits, e.g. 10 gives "0A".
                tbReadInfoAddr.Text = Convert.ToString(readerAddr, 16).PadLeft(2, '0').ToUpper();
                // Both numbers are left-padded: {2, 3} gives "02.03", and {2, 13} gives "02.13".
                tbReaderInfoVersion.Text = Convert.ToString(version[0], 10).PadLeft(2, '0') + "." + Convert.ToString(version[1], 10).PadLeft(2, '0');
                // Type bytes 0x45 and 0x66 show the same text. Any other value leaves the box
                // blank, as cleared by ClearReaderInfo.
                if (readerType == 0x45)
                {
                    tbReaderInfoType.Text = "HFReader";
                }
                if (readerType == 0x66)
                {
                    tbReaderInfoType.Text = "HFReader";
                }
                // Only bit 0x08 of the second byte is tested. When that bit is clear, the protocol
                // box stays blank.
                if ((readerTypeAndProtocol[1] & 0x08) == 0x08)
                {
                    tbReaderInfoProtocol.Text = "ISO15693, ISO14443A, ISO14443B";
                }
                // The scan time is shown in decimal, so a byte of 30 reads "30".
                tbReaderInfoInventoryScanTime.Text = bInventoryScanTime.ToString().ToUpper();
            }

            AddCmdLog(btnGetReaderInfo.Text, rslt);
        }
        /************************************************************************/
        /*   Get  Port   Index                                                  */
        /************************************************************************/
        void GetPortFrmIndex()
        {
            // Precondition: an entry is selected, or ToString is called on null. Example: "COM7"
            // gives 7; Convert.ToInt16 throws on a non-numeric remainder.
            string strPort = cbAlreadyOpenedPortList.SelectedItem.ToString();
            portFrmIndex = Convert.ToInt16(strPort.Substring(3, strPort.Length - 3), 10);
        }
        /************************************************************************/
        /*  Select Port                                                         */
        /************************************************************************/
        private void cbAlreadyOpenedPortList_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Removing the selected port also raises this event, with nothing selected.
            if (cbAlreadyOpenedPortList.SelectedItem == null)
                return;
            // Makes the selected entry the current port. readerAddr is reset to 0xFF before the
            // info query, and that query may then replace it with the address the reader reports.
            string strPort = cbAlreadyOpenedPortList.SelectedItem.ToString();
            portFrmIndex = Convert.ToInt16(strPort.Substring(3, strPort.Length - 3), 10);
            readerAddr = 0xFF;
            btnGetReaderInfo_Click(null, null);

            // Panel 1 names the current port, e.g. "COM3".
            HFReaderStatusBar.Panels[1].Text = "COM" + portFrmIndex.ToString();


        }
        /************************************************************************/
        /* Open RF                                                              */
        /************************************************************************/
        private void btnOpenRF_Click(object sender, EventArgs e)
        {
            int rslt = INV_REQUEST_FAILURE;

            // Only the return code is logged; no field other than what the call may write back
            // into readerAddr changes.
            rslt = StaticClassReaderB.OpenRf(ref readerAddr, portFrmIndex);

            AddCmdLog(btnOpenRF.Text, rslt);
        }
        /************************************************************************/
        /*  Close RF                                                            */
        /************************************************************************/
        private void btnCloseRF_Click(object sender, EventArgs e)
        {
            int rslt = INV_REQUEST_FAILURE;

            // Same pattern as RF on: the current address and port are used, and only the result is
            // logged.
            rslt = StaticClassReaderB.CloseRf(ref readerAddr, portFrmIndex);

            AddCmdLog(btnCloseRF.Text, rslt);
        }
        /************************************************************************/
        /*  Reset reader address                                                */
        /************************************************************************/
        private void btnWriteAddress_Click(object sender, EventArgs e)
        {
            int rslt = INV_REQUEST_FAILURE;
            byte bNewReaderAddr = 0;

            // Empty input stops before any reader call. A non-hex entry throws from
            // Convert.ToByte.
            if (tbReaderAddrToWrite.Text == "")
            {
                MessageBox.Show("Input a reader address");
                return;
            }
            bNewReaderAddr = Convert.ToByte(tbReaderAddrToWrite.Text, 16);
            // The command is still addressed with the old readerAddr; both addresses go by ref.
            rslt = StaticClassReaderB.WriteComAdr(ref readerAddr, ref bNewReaderAddr, portFrmIndex);
            if (rslt == INV_OPERATION_OK)
            {
                // After success every later command must use the new address, so readerAddr is
                // replaced before the info refresh that reads back from the reader.
                readerAddr = bNewReaderAddr;
                btnGetReaderInfo_Click(null, null);
            }

            AddCmdLog("Write Reader Address", rslt);
        }
        /************************************************************************/
        /*   Set LED onTime,offTime and repeat times                            */
        /************************************************************************/
        private void btnSetLED_Click(object sender, EventArgs e)
        {
            int rslt = INV_REQUEST_FAILURE;
            // Each value is the entry's position in its list: index 0 sends 0 and index 5 sends 5.
            byte bLEDOnTime = (byte)cbLEDOnTime.SelectedIndex;
            byte bLEDOffTime = (byte)cbLEDOffTime.SelectedIndex;
            byte bRepeats = (byte)cbLEDRepeatTimes.SelectedIndex;

            rslt = StaticClassReaderB.SetLED(ref readerAddr, bLEDOnTime, bLEDOffTime, bRepeats, portFrmIndex);

            AddCmdLog("Set LED", rslt);
        }
        /************************************************************************/
        /*   Set BUZZER            onTime,offTime and repeat times                */
        /************************************************************************/
        private void btnSetBuzzer_Click(object sender, EventArgs e)
        {
            int rslt = INV_REQUEST_FAILURE;
            // As with the LED, the three values sent are the combo indexes themselves.
            byte bBuzzerOnTime = (byte)cbBuzzerOnTime.SelectedIndex;
            byte bBuzzerOffTime = (byte)cbBuzzerOffTime.SelectedIndex;
            byte bRepeats = (byte)cbBuzzerRepeatTimes.SelectedIndex;

            rslt = StaticClassReaderB.SetBeep(ref readerAddr, bBuzzerOnTime, bBuzzerOffTime, bRepeats, portFrmIndex);

            AddCmdLog("Set Buzzer", rslt);
        }
        /************************************************************************/
        /* Set  InventoryScanTime                                               */
        /************************************************************************/
        private void btnWriteInventoryScanTime_Click(object sender, EventArgs e)
        {
            int rslt = INV_REQUEST_FAILURE;
            byte bInventoryScanTime = 30;

            // Sends the combo index plus 3: index 0 sends 3, and the startup index 27 sends 30.
            // The initial 30 above is always replaced.
            bInventoryScanTime = (byte)(cbInventoryScanTimeToWrite.SelectedIndex + 3);
            rslt = StaticClassReaderB.WriteInventoryScanTime(ref readerAddr, ref bInventoryScanTime, portFrmIndex);
            if (rslt == INV_OPERATION_OK)
            {
                // On success the info panel is reloaded, so the displayed scan time is read back
                // from the reader.
                btnGetReaderInfo_Click(null, null);
            }

            AddCmdLog("Write inventoryscantime", rslt);
        }

        /************************************************************************/
        /*   Change To ISO15693 mode                                            */
        /************************************************************************/
        private void btnChangeToISO15693_Click(object sender, EventArgs e)
        {
            int rslt = INV_REQUEST_FAILURE;

            // On success only the six inventory buttons are enabled, and ISO15693MODE becomes the
            // one true mode flag. Buttons enabled by an earlier mode are not disabled here.
            rslt = StaticClassReaderB.ChangeTo15693(ref readerAddr, portFrmIndex);
            if (rslt == INV_OPERATION_OK)
            {
                btnContinueInventoryScanWithAFI.Enabled = true;
                btnContinueInventoryScanNoAFI.Enabled = true;
                btnNewInventoryScanWithAFI.Enabled = true;
                btnNewInventoryScanNoAFI.Enabled = true;
                btnInventoryWithAFI.Enabled = true;
                btnInventoryNoAFI.Enabled = true;
                ISO15693MODE = true;
                ISO14443BMODE = false;
                ISO14443AMODE = false;
                ISO18000MODE = false;
            }
            else
                ISO15693MODE = false;

            AddCmdLog(btnChangeToISO15693.Text, rslt);
        }

        /************************************************************************/
        /*   Change To ISO14443A mode                                            */
        /************************************************************************/
        private void btnChangeToISO14443A_Click(object sender, EventArgs e)
        {
            int rslt = INV_REQUEST_FAILURE;
            // On success the 14443A card buttons are enabled and ISO14443AMODE becomes the one
            // true flag. On failure only that flag is cleared, and the others keep their values.
            rslt = StaticClassReaderB.ChangeTo14443A(ref readerAddr, portFrmIndex);
            if (rslt == INV_OPERATION_OK)
            {
                btn14443AAuth2.Enabled = true;
                btn14443AAuth1.Enabled = true;
                btn14443ALoadKey.Enabled = true;
                btn14443AAuthKey.Enabled = true;
                btn14443AHalt2.Enabled = true;
                btn14443ASelect.Enabled = true;
                btn14443AULAnticoll.Enabled = true;
                btn14443AAnticoll.Enabled = true;
                btn14443ARequest.Enabled = true;
                btn14443ARWWrite.Enabled = true;
                btn14443ARWRead.Enabled = true;
                btn14443ADecrement.Enabled = true;
                btn14443AIncrement.Enabled = true;
                btn14443AInitValue.Enabled = true;
                btn14443AReadValue.Enabled = true;
                ISO15693MODE = false;
                ISO14443BMODE = false;
                ISO14443AMODE = true;
                ISO18000MODE = false;
            }
            else
                ISO14443AMODE = false;

            AddCmdLog(btnChangeToISO14443A.Text, rslt);
        }
        /************************************************************************/
        /*   Change To ISO14443B mode                                            */
        /************************************************************************/
        private void btnChangeToISO14443B_Click(object sender, EventArgs e)
        {
            int rslt = INV_REQUEST_FAILURE;
            // On success the 14443B request, anticollision, select, halt and transparent-command
            // buttons are enabled and ISO14443BMODE becomes the one true flag. On failure only
            // that flag is cleared.
            rslt = StaticClassReaderB.ChangeTo14443B(ref readerAddr, portFrmIndex);
            if (rslt == INV_OPERATION_OK)
            {
                btn14443BReqAll.Enabled = true;
                btn14443BReqIdelAFI.Enabled = true;
                btn14443BReqAllAFI.Enabled = true;
                btn14443BReqIdel.Enabled = true;
                btn14443BAnticollIdelAFI.Enabled = true;
                btn14443BAnticollAllAFI.Enabled = true;
                btn14443BAnticollIdel.Enabled = true;
                btn14443BAnticollAll.Enabled = true;
                btn14443BSelect.Enabled = true;
                btn14443BSendTrspCmd.Enabled = true;
                btn14443BHalt.Enabled = true;
                ISO15693MODE = false;
                ISO14443BMODE = true;
                ISO14443AMODE = false;
                ISO18000MODE = false;
            }
            else
                ISO14443BMODE = false;

            AddCmdLog(btnChangeToISO14443B.Text, rslt);
        }
        /************************************************************************/
        /*  Inventory         NO AFI   with  or   without AFI                   */
        /************************************************************************/
        private void btnInventoryNoAFI_Click(object sender, EventArgs e)
        {
            int rslt = INV_REQUEST_FAILURE;
            byte parameter = 0;
            byte afi = 0;
            // Room for exactly one 9-byte entry. Hex characters 0–1 of the entry are skipped, and
            // characters 2–17, eight bytes, are shown as the UID.
            byte[] UIDAndDSFIDList = new byte[9];
            byte uidlength = 0;
            string tempUIDString = "";

            // Previous tag results and block choices are cleared before the call, so a failed
            // inventory leaves the lists empty.
            cbUIDListforInfo.Items.Clear();
            lbUIDList.Items.Clear();
            labelCardNum.Text = "0";
            tbSystemInfoData.Text = "";
            tbSystemInfo.Text = "";
            cbb15693WriteType.Items.Clear();
            cbb15693StartBlokNum.Items.Clear();
            cbb15693OverBlokNum.Items.Clear();
            cb15693BlockNum.Items.Clear();

            // Shared by both single-inventory buttons: parameter is 0 without AFI, or 1 with an
            // AFI parsed as hex from tbAFI. An empty AFI box stops before the call.
            if (sender == btnInventoryWithAFI)
            {
                if (tbAFI.Text == "")
                {
                    MessageBox.Show("Input AFI");
                    return;
                }
                afi = Convert.ToByte(tbAFI.Text, 16);
                parameter = 1;
            }

            rslt = StaticClassReaderB.Inventory(ref readerAddr, ref parameter, ref afi, UIDAndDSFIDList, ref uidlength, portFrmIndex);
            if (rslt == INV_OPERATION_OK)
            {
                tempUIDString = ByteArrayToHexString(UIDAndDSFIDList).Replace(" ", "");
                cbUIDListforInfo.Items.Add(tempUIDString.Substring(2, 16));
                cbUIDListforInfo.SelectedIndex = 0;

                lbUIDList.Items.Add(tempUIDString.Substring(2, 16));
                // Shows uidlength as returned by the call.
                labelCardNum.Text = uidlength.ToString();
            }
            // sender is cast to Button for the label, so this handler must be invoked with a
            // Button.
            AddCmdLog(((Button)sender).Text, rslt);
        }


        /************************************************************************/
        /* Inventory ScanMode NO AFI  CONTINUE WITH or WITHOUT AFI              */
        /*                                    NEW WITH or WITHOUT AFI           */
        /************************************************************************/
        private void btnNewInventoryScanNoAFI_Click(object sender, EventArgs e)
        {
            int rslt = INV_REQUEST_FAILURE;
            // 0x06 is used for btnNewInventoryScanNoAFI and for any sender not matched below. The
            // other three buttons choose 0x02, 0x07 or 0x03.
            byte parameter = 0x06;
            byte afi = 0;
            // Room for 17 entries of 9 bytes, 153 bytes in all.
            byte[] UIDAndDSFIDList = new byte[9 * 17];
            byte uidlength = 0;
            ListViewItem item = new ListViewItem();
            string tempUIDString = "";
            string itemstring = "";
            byte blockNum = 0;
            byte blockSize = 0;
            string firmName = "";

            cbUIDListforInfo.Items.Clear();
            lbUIDList.Items.Clear();
            labelCardNum.Text = "0";
            tbSystemInfoData.Text = "";
            tbSystemInfo.Text = "";
            cbb15693WriteType.Items.Clear();
            cbb15693StartBlokNum.Items.Clear();
            cbb15693OverBlokNum.Items.Clear();
            cb15693BlockNum.Items.Clear();
            cbb15693BlockSize.Items.Clear();
            cbb15693MaxBlockNum.Items.Clear();

            if (sender == btnContinueInventoryScanNoAFI)
            {
                parameter = 0x02;
            }
            else if (sender == btnNewInventoryScanWithAFI)
            {
                if (tbAFI.Text == "")
                {
                    MessageBox.Show("Input AFI");
                    return;
                }
                afi = Convert.ToByte(tbAFI.Text, 16);
                parameter = 0x07;
            }
            else if (sender == btnContinueInventoryScanWithAFI)
            {
                if (tbAFI.Text == "")
                {
                    MessageBox.Show("Input AFI");
                    return;
                }
                afi = Convert.ToByte(tbAFI.Text, 16);
                parameter = 0x03;
            }

            rslt = StaticClassReaderB.Inventory(ref readerAddr, ref parameter, ref afi, UIDAndDSFIDList, ref uidlength, portFrmIndex);

            // Overtime and no-tag results are processed as well, so whatever entries came back are
            // still used.
            if ((rslt == INV_OPERATION_OK) || (rslt == INV_FIRST_UID_OVERTIME) || (rslt == INV_NOTAGERR))
            {
                // Trimmed to the entries reported. uidlength 3 keeps 27 bytes, which become a
                // 54-character hex string of three 18-character entries; uidlength 0 gives an
                // empty string.
                Array.Resize(ref UIDAndDSFIDList, uidlength * 9);
                tempUIDString = ByteArrayToHexString(UIDAndDSFIDList).Replace(" ", "");

                //With Test Mode button
                if (fIsTestMode == true)
                {
                    // Test mode appends each entry not seen before to DSFIDAndUIDList, so the
                    // string keeps tags from earlier calls in the order they were first seen.
                    DeleteRepeatUID(tempUIDString, ref DSFIDAndUIDList);
                    // Eighteen characters per stored entry. The byte cast keeps only the low 8
                    // bits, so 256 entries would give 0.
                    totalCardNumber = (byte)(DSFIDAndUIDList.Length / 18);

                    if ((rslt == INV_OPERATION_OK) || (rslt == INV_NOTAGERR))
                    {
                        // Rows are added or removed until there is one row per stored entry. Every
                        // row is then rewritten in place, so row n always shows entry n.
                        while (lvTestMode.Items.Count < totalCardNumber)
                        {
                            // The row text is its 1-based number, followed by three blank subitems
                            // for firm name, UID and first byte.
                            item = lvTestMode.Items.Add((lvTestMode.Items.Count + 1).ToString());
                            item.SubItems.Add("");
                            item.SubItems.Add("");
                            item.SubItems.Add("");
                        }

                        while (lvTestMode.Items.Count > totalCardNumber)
                        {
                            lvTestMode.Items.Remove(lvTestMode.Items[lvTestMode.Items.Count - 1]);
                        }

                        for (int index = 0; index < totalCardNumber; index++)
                        {
                            item = lvTestMode.Items[index];
                            // Entry bytes 7 and 8 (hex chars 14 and 16) are passed as FirmCode and
                            // OtherCode. The firm name is shown in column 1; itemstring receives the
                            // tag type, which is overwritten right after.
                            GetTagInfo(Convert.ToByte(DSFIDAndUIDList.Substring(18 * index + 14, 2), 16),
                                Convert.ToByte(DSFIDAndUIDList.Substring(18 * index + 16, 2), 16),
                                ref firmName,
                                ref blockSize, ref blockNum, ref itemstring);

                            // Column 1 gets the firm name from GetTagInfo; it is blank when the
                            // firm code matches no case there.
                            ChangeSubItem(item, 1, firmName);
                            itemstring = DSFIDAndUIDList.Substring(18 * index + 2, 16);
                            ChangeSubItem(item, 2, itemstring);
                            // Column 3 gets the entry's first byte, hex characters 0–1.
                            itemstring = DSFIDAndUIDList.Substring(18 * index, 2);
                            ChangeSubItem(item, 3, itemstring);
                        }
                    }

                    // On overtime the handler calls itself as if btnContinueInventoryScanNoAFI
                    // were clicked. parameter becomes 0x02, without AFI, whatever button started
                    // the scan, and each further overtime nests one more call.
                    if (rslt == INV_FIRST_UID_OVERTIME)
                    {
                        btnNewInventoryScanNoAFI_Click(btnContinueInventoryScanNoAFI, null);
                    }
                }
                else//without test mode
                {
                    // Outside test mode a no-tag result shows nothing. Each 18-character entry
                    // goes whole into lbUIDList, while cbUIDListforInfo gets only characters 2–17.
                    if ((rslt == INV_OPERATION_OK) || (rslt == INV_FIRST_UID_OVERTIME))
                    {
                        for (int index = 0; index < uidlength; index++)
                        {
                            itemstring = tempUIDString.Substring(18 * index, 18);
                            cbUIDListforInfo.Items.Add(itemstring.Substring(2, 16));
                            lbUIDList.Items.Add(itemstring);
                            labelCardNum.Text = uidlength.ToString();
                        }

                        // Skipped when no entry came back, since an empty combo box has no index
                        // 0.
                        if (uidlength > 0)
                        {
                            cbUIDListforInfo.SelectedIndex = 0;
                        }
                    }
                }
            }

            // In test mode, success and overtime are both logged as 0, so the overtime code does
            // not appear. Other results, and every result outside test mode, are logged as
            // returned.
            if (fIsTestMode == true)//testmode
            {
                if ((rslt == INV_OPERATION_OK) || (rslt == INV_FIRST_UID_OVERTIME ))
                {
                    AddCmdLog(((Button)sender).Text, 0);
                }
                else
                { AddCmdLog(((Button)sender).Text, rslt); }
            }
            else
                AddCmdLog(((Button)sender).Text, rslt);
        }
        /************************************************************************/
        /* Change Listview Subitem                                              */
        /************************************************************************/
        void ChangeSubItem(ListViewItem ListItem, int subItemIndex, string ItemText)
        {
            // Assigns only when the text differs, so unchanged cells are left as they are on each
            // test-mode refresh.
            if (ListItem.SubItems[subItemIndex].Text != ItemText)
            {
                ListItem.SubItems[subItemIndex].Text = ItemText;
            }
        }
        /************************************************************************/
        /* Delete Repeat in inventory and get new uid                           */
        /************************************************************************/
        void DeleteRepeatUID(string tempUIDString, ref string uniqueUIDString)
        {
            int i;
            // Walks the input in 18-character entries; integer division drops a trailing partial
            // entry. uniqueUIDString must not be null, since IndexOf is called on it.
            for (i = 0; i < tempUIDString.Length / 18; i++)
            {
                string tempItemstring = tempUIDString.Substring(18 * i, 18);
                // Entries already present are skipped. If one scan yields X, Y and the next yields
                // X, Y, Z, the second call appends only Z.
                if (uniqueUIDString.IndexOf(tempItemstring) < 0)
                {
                    uniqueUIDString += tempItemstring;
                }
            }
        }
        /************************************************************************/
        /* Get Current tag information                                          */
        /************************************************************************/
        void GetTagInfo(byte FirmCode, byte OtherCode, ref string FirmName, ref byte BlockSize, ref byte BlockNum, ref string TagType)
        {
            // Fills block size, block count, tag type and firm name from FirmCode. A code outside
            // the six cases only blanks FirmName and leaves the other ref outputs as the caller
            // passed them.
            switch (FirmCode)
            {
                case 0x02://STMicroelectronics:
                    BlockSize = 0x04;
                    BlockNum = 0x10;
                    // TagType is "A", "B" or "A/B"; "A" and "A/B" both contain the letter that the
                    // GetState overloads test for.
                    TagType = "B";
                    FirmName = "STMicroelectronics";
                    break;

                case 0x04://Philips Semiconductors:
                    BlockSize = 0x04;
                    BlockNum = 0x1c;
                    TagType = "B";
                    FirmName = "Philips Semiconductors";
                    break;

                case 0x05://Infineon
                    BlockSize = 04;
                    BlockNum = 58;
                    // For FirmCode 0x05 the block count is 58 unless OtherCode is 0xE0, which
                    // gives 250; 0x60 and every other value keep 58.
                    if (OtherCode == 0xE0)
                    {
                        BlockNum = 250;
                    }
                    else if (OtherCode == 0x60)
                    {
                        BlockNum = 58;
                    }
                    TagType = "B";
                    FirmName = "Infineon";
                    break;

                case 0x07://Texas Instruments:
                    BlockSize = 0x04;
                    BlockNum = 0x40;
                    TagType = "A";
                    FirmName = "Texas Instruments";
                    break;

                case 0x08://Fujitsu:
                    BlockSize = 0x08;
                    BlockNum = 0xfa;//fa-->250
                    TagType = "A/B";
                    FirmName = "Fujitsu";
                    break;

                case 0x16:// EM Microelectronic
                    BlockSize = 0x04;
                    BlockNum = 0x0e;
                    TagType = "A";
                    FirmName = "EM Microelectronic";
                    break;


                default:
                    FirmName = "";
                    break;
            }
        }
        /************************************************************************/
        /* Get Current State                                                    */
        /************************************************************************/
        byte GetState()
        {
            // 0 when rbAddressMode is checked, 1 otherwise. The overloads below add higher bits to
            // this same low bit.
            return (byte)(rbAddressMode.Checked ? 0 : 1);
        }
        /************************************************************************/
        /* Get Current State                                                    */
        /************************************************************************/
        byte GetState(string writeType)
        {
            byte state;
            // Any 'A' in writeType, as in "A" or "A/B", keeps the value at 0 or 1. Otherwise 0x08
            // is added, giving 0x08 or 0x09.
            if (writeType.IndexOf('A') >= 0)
            {
                state = (byte)(rbAddressMode.Checked ? 0 : 1);
            }
            else
            {
                state = (byte)(rbAddressMode.Checked ? 0x08 : 0x09);
            }

            return state;
        }
        /************************************************************************/
        /* Get Current State                                                    */
        /************************************************************************/
        byte GetState(byte blockSize, string writeType, bool isCheckWriteType)
        {
            byte state;

            // Built from three choices: bit 0 set when rbAddressMode is unchecked, 0x04 added when
            // blockSize is not 4, and 0x08 added only when isCheckWriteType is true and writeType
            // has no 'A'. Example: blockSize 8, writeType "B", check on and address mode unchecked
            // give 0x0D.
            if (isCheckWriteType == false)
            {
                // Without the write-type check writeType is never read, so it may be null on this
                // path.
                if (blockSize == 0x04)
                {
                    state = (byte)(rbAddressMode.Checked ? 0 : 1);
                }
                else
                {
                    state = (byte)(rbAddressMode.Checked ? 0x04 : 0x05);
                }
            }
            else
            {
                if (blockSize == 0x04)
                {
                    // Block size 4 with the check on behaves like GetState(writeType): 0/1 when
                    // 'A' is present, otherwise 0x08/0x09.
                    if (writeType.IndexOf('A') >= 0)
                    {
                        state = (byte)(rbAddressMode.Checked ? 0 : 1);
                    }
                    else
                    {
                        state = (byte)(rbAddressMode.Checked ? 0x08 : 0x09);
                    }
                }
                else
                {
                    if (writeType.IndexOf('A') >= 0)
                    {
                        state = (byte)(rbAddressMode.Checked ? 0x04 : 0x05);
                    }
                    else
                    {
                        state = (byte)(rbAddressMode.Checked ? 0x0C : 0x0D);
                    }
                }
            }
            return state;
        }


    }
}
