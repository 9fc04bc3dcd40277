/*
 * These are the button and key handlers for the reader's main form. Each one turns text-box and
 * combo-box choices into arguments for a static call on ReaderB.StaticClassReaderB, then shows any
 * returned bytes as hex and records the outcome through AddCmdLog or the status bar. The 14443A
 * handlers compute a block address from a sector index and a block index, and move 4-byte or
 * 16-byte buffers. The 14443B handlers share the form-level PUPI array: Request and Anticoll pass
 * it as their output buffer, Select replaces it from a text box, and Halt sends it. Two network
 * handlers broadcast a one-byte UDP probe, parse the replies into the shared Information fields,
 * and list the devices in listView1.
 */
using System;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Resources;
using System.Net;
using System.Net.Sockets;
using System.Configuration;



namespace DL300ADemoCSharp
{
    public partial class MainFrmHFReader : Form
    {
        /// <summary>
        /// read block command
        /// </summary>

        private void btn14443ARWRead_Click(object sender, EventArgs e)
        {
            Byte readBlockAdr;
            Byte errCode = 0x00;
            Byte[] blockData = new Byte[16];

            String strTemp;

            Int32 retflag = INV_REQUEST_FAILURE;
            HFReaderStatusBar.Panels[0].Text = "";

            // Sectors below 32 hold 4 blocks each, at address sector*4+block (sector 5, block 2
            // gives 22). Sectors from 32 up hold 16 blocks each, starting at 0x80 (sector 33,
            // block 15 gives 128+16+15 = 159).
            if (cbb14443ARWSector.SelectedIndex >= 32)
            {
                // The byte cast keeps only the low 8 bits, so the sum must stay at or below 255.
                // Sector index 39 with block 15 gives exactly 128+112+15 = 255.
                readBlockAdr = (byte)(0x80 + ((cbb14443ARWSector.SelectedIndex - 32) * 16) + cbb14443ARWBlockNumber.SelectedIndex);
            }
            else
            {
                readBlockAdr = (byte)(cbb14443ARWSector.SelectedIndex * 4 + cbb14443ARWBlockNumber.SelectedIndex);
            }

            // blockData receives the 16 bytes of the block. Its length is only 16, so the reader
            // must not return more than that.
            retflag = ReaderB.StaticClassReaderB.ISO14443ARead(ref readerAddr, readBlockAdr, blockData, ref errCode, portFrmIndex);

            if (retflag == OK)
            {
                // Spaces are stripped, which gives the same 32-character form that the write
                // handler requires before it sends a block back.
                strTemp = ByteArrayToHexString(blockData).Replace(" ", "");

                // A sector's last block (block 3 of a 4-block sector, block 15 of a 16-block
                // sector) goes to the key box and empties the data box. Any other block does the
                // reverse, so only one box ever holds the last read.
                if (((cbb14443ARWSector.SelectedIndex < 32) && (cbb14443ARWBlockNumber.SelectedIndex == 3)) || ((cbb14443ARWSector.SelectedIndex >= 32) && (cbb14443ARWBlockNumber.SelectedIndex == 15)))
                {
                    tb14443ADataBlock.Text = "";
                    tb14443AKeyBlock.Text = strTemp;
                }
                else
                {
                    tb14443ADataBlock.Text = strTemp;
                    tb14443AKeyBlock.Text = "";
                }
            }

            AddCmdLog(btn14443ARWRead.Text, retflag, errCode);

        }

        /// <summary>
        /// init value command
        /// </summary>
        private void btn14443AInitValue_Click(object sender, EventArgs e)
        {
            Byte errCode = 0x00;
            Byte readBlockAdr;
            String tempStr;
            Byte[] opernumber = new byte[4];

            Int32 retflag = INV_REQUEST_FAILURE;

            tempStr = tb14443AOperNumber.Text;
            // The operation number must be exactly 8 characters, which HexStringToByteArray turns
            // into the operand bytes. Any other length stops here, before the reader is called.
            if (tempStr != "" && tempStr.Length == 8)
            {
                opernumber = HexStringToByteArray(tempStr);
            }
            else
            {
                MessageBox.Show("Invalid operation number");
                return;
            }

            // The block address is built from cbbSector2 and cbb14443ABlockNum with the 4-block
            // and 16-block formulas worked through in the read handler.
            if (cbbSector2.SelectedIndex > 32)
            {
                readBlockAdr = (Byte)(0x80 + ((cbbSector2.SelectedIndex - 32) * 16) + cbb14443ABlockNum.SelectedIndex);
            }
            else
            {
                readBlockAdr = (Byte)(cbbSector2.SelectedIndex * 4 + cbb14443ABlockNum.SelectedIndex);
            }

            // InitValue, Increment and Decrement differ only in the reader call they make. Each
            // sends the operand bytes to the block address, and only the return code and error
            // byte are reported.
            retflag = ReaderB.StaticClassReaderB.ISO14443AInitValue(ref readerAddr, readBlockAdr, opernumber, ref errCode, portFrmIndex);

            AddCmdLog(btn14443AInitValue.Text, retflag, errCode);

        }
        /// <summary>
        /// increment command
        /// </summary>
        private void btn14443AIncrement_Click(object sender, EventArgs e)
        {
            Byte errCode = 0x00;
            Byte readBlockAdr;
            String tempStr;
            Byte[] opernumber = new byte[4];

            Int32 retflag = INV_REQUEST_FAILURE;

            tempStr = tb14443AOperNumber.Text;
            if (tempStr != "" && tempStr.Length == 8)
            {
                opernumber = HexStringToByteArray(tempStr);
            }
            else
            {
                MessageBox.Show("Invalid operation number");
                return;
            }


            if (cbbSector2.SelectedIndex > 32)
            {
                readBlockAdr = (Byte)(0x80 + ((cbbSector2.SelectedIndex - 32) * 16) + cbb14443ABlockNum.SelectedIndex);
            }
            else
            {
                readBlockAdr = (Byte)(cbbSector2.SelectedIndex * 4 + cbb14443ABlockNum.SelectedIndex);
            }

            // The block's new value is not read back here. Read Value shows it, by writing it into
            // the same operand box.
            retflag = ReaderB.StaticClassReaderB.ISO14443AIncrement(ref readerAddr, readBlockAdr, opernumber, ref errCode, portFrmIndex);

            AddCmdLog(btn14443AIncrement.Text, retflag, errCode);

        }
        /// <summary>
        /// decrement command
        /// </summary>
        private void btn14443ADecrement_Click(object sender, EventArgs e)
        {
            Byte errCode = 0x00;
            Byte readBlockAdr;
            String tempStr;
            Byte[] opernumber = new byte[4];

            Int32 retflag = INV_REQUEST_FAILURE;

            tempStr = tb14443AOperNumber.Text;
            if (tempStr != "" && tempStr.Length == 8)
            {
                opernumber = HexStringToByteArray(tempStr);
            }
            else
            {
                MessageBox.Show("Invalid operation number");
                return;
            }

            if (cbbSector2.SelectedIndex > 32)
            {
                readBlockAdr = (Byte)(0x80 + ((cbbSector2.SelectedIndex - 32) * 16) + cbb14443ABlockNum.SelectedIndex);
            }
            else
            {
                readBlockAdr = (Byte)(cbbSector2.SelectedIndex * 4 + cbb14443ABlockNum.SelectedIndex);
            }

            // The decrement uses the same operand box and address as the increment, so the two can
            // undo each other on the same block.
            retflag = ReaderB.StaticClassReaderB.ISO14443ADecrement(ref readerAddr, readBlockAdr, opernumber, ref errCode, portFrmIndex);

            AddCmdLog(btn14443ADecrement.Text, retflag, errCode);

        }
        /// <summary>
        /// readvalue command
        /// </summary>
        private void btn14443AReadValue_Click(object sender, EventArgs e)
        {
            Byte errCode = 0x00;
            Byte readBlockAdr;

            string tempStr;
            Byte[] value = new byte[4];

            Int32 retflag = INV_REQUEST_FAILURE;

            // No operand is needed. The address comes from the same two combo boxes that the value
            // commands use.
            if (cbbSector2.SelectedIndex > 32)
            {
                readBlockAdr = (Byte)(0x80 + ((cbbSector2.SelectedIndex - 32) * 16) + cbb14443ABlockNum.SelectedIndex);
            }
            else
            {
                readBlockAdr = (Byte)(cbbSector2.SelectedIndex * 4 + cbb14443ABlockNum.SelectedIndex);
            }


            retflag = ReaderB.StaticClassReaderB.ISO14443AReadValue(ref readerAddr, readBlockAdr, value, ref errCode, portFrmIndex);
            // On success the 4 returned bytes replace the text in tb14443AOperNumber, so the next
            // Init, Increment or Decrement reuses them unless they are edited.
            if (retflag == OK)
            {
                tempStr = ByteArrayToHexString(value).Replace(" ", "");
                tb14443AOperNumber.Text = tempStr;
            }

            AddCmdLog(btn14443AReadValue.Text, retflag, errCode);

        }


        /// <summary>
        /// close window, clear the test mode flag
        /// </summary>
        private void MainFrmHFReader_FormClosing(object sender, FormClosingEventArgs e)
        {
            // These flags are shared with the form's other code. Disabling both timers while the
            // form closes stops any further Tick events from those timers.
            fAppClose = true;
            fIsTestMode = false;
            timerTestMode.Enabled = false;
            timer1.Enabled = false;



        }


        /// <summary>
        /// ISO14443B sends REQB command to read card PUPI, APPData and Protocol info
        /// </summary>
        private void btn14443BReqAll_Click(object sender, EventArgs e)
        {
            Byte flag = 0x00;
            Byte AFI = 0x00;
            Byte errCode = 0x00;
            Byte[] ApplicationData = new Byte[4];
            Byte[] ProtocolInfo = new Byte[3];
            Int32 retflag = INV_REQUEST_FAILURE;

            tb14443BPUPI1.Clear();
            tb14443BAppData1.Clear();
            tb14443BProtocolInfo1.Clear();

            // One handler serves four buttons, and sender chooses the case. The All variants send
            // flag 0x01 and the Idel variants send 0x00. Only the AFI variants read an AFI from
            // tb14443BAFI1; the others send AFI 0.
            if (sender == btn14443BReqAll)
            {
                flag = 0x01;
                AFI = 0x00;
            }
            else if (sender == btn14443BReqIdel)
            {
                flag = 0x00;
                AFI = 0x00;
            }
            else if (sender == btn14443BReqIdelAFI)
            {
                flag = 0x00;
                // TryParse with AllowHexSpecifier accepts text such as "1F" without a 0x prefix.
                // On success, Convert.ToByte parses the same text again to the same value.
                if (byte.TryParse(tb14443BAFI1.Text, System.Globalization.NumberStyles.AllowHexSpecifier, null, out AFI))
                {
                    // Text that is not hex or is above FF shows "Invalid AFI" as an empty box does.
                    AFI = Convert.ToByte(tb14443BAFI1.Text, 16);
                }
                else
                {
                    MessageBox.Show("Invalid AFI");
                    return;
                }
            }
            else if (sender == btn14443BReqAllAFI)
            {
                flag = 0x01;
                if (byte.TryParse(tb14443BAFI1.Text, System.Globalization.NumberStyles.AllowHexSpecifier, null, out AFI))
                {
                    AFI = Convert.ToByte(tb14443BAFI1.Text, 16);
                }
                else
                {
                    MessageBox.Show("Invalid AFI");
                    return;
                }

            }

            // PUPI is the form-level array, not a local, so whatever the reader writes into it
            // stays available to the Halt handler until Select replaces it.
            retflag = ReaderB.StaticClassReaderB.ISO14443BRequest(ref readerAddr, flag, AFI, PUPI, ApplicationData, ProtocolInfo, ref errCode, portFrmIndex);
            if (retflag == OK)
            {
                // Results are written only on OK. All three boxes were cleared at the start, so a
                // failed request leaves them empty.
                tb14443BPUPI1.Text = ByteArrayToHexString(PUPI).Replace(" ", "");
                tb14443BAppData1.Text = ByteArrayToHexString(ApplicationData).Replace(" ", "");
                tb14443BProtocolInfo1.Text = ByteArrayToHexString(ProtocolInfo).Replace(" ", "");
            }

            // The clicked button's own caption names the command in the log, which tells the four
            // variants apart.
            AddCmdLog(((Button)sender).Text, retflag, errCode);

        }


        /// <summary>
        /// ISO14443B AnticollB send command to query PUPI, APPData and Protocol info
        /// query a card for PUPI ,APPData and Protocol info
        /// </summary>
        private void btn14443BAnticollAll_Click(object sender, EventArgs e)
        {
            Byte flag = 0x00;
            Byte AFI = 0x00;
            Byte errCode = 0x00;
            Byte[] ApplicationData = new Byte[4];
            Byte[] ProtocolInfo = new Byte[3];
            Int32 retflag = INV_REQUEST_FAILURE;

            tb14443BPUPI2.Clear();
            tb14443BAppData2.Clear();
            tb14443BProtocolInfo2.Clear();

            // This is the same four-way choice as the request handler, but the AFI is read from
            // tb14443BAFI2 and the results go to the second set of boxes.
            if (sender == btn14443BAnticollAll)
            {
                flag = 0x01;
                AFI = 0x00;
            }
            else if (sender == btn14443BAnticollIdel)
            {
                flag = 0x00;
                AFI = 0x00;
            }
            else if (sender == btn14443BAnticollIdelAFI)
            {
                flag = 0x00;
                if (byte.TryParse(tb14443BAFI2.Text, System.Globalization.NumberStyles.AllowHexSpecifier, null, out AFI))
                {
                    AFI = Convert.ToByte(tb14443BAFI2.Text, 16);
                }
                else
                {
                    MessageBox.Show("Invalid AFI");
                    return;
                }
            }
            else if (sender == btn14443BAnticollAllAFI)
            {
                flag = 0x01;
                if (byte.TryParse(tb14443BAFI2.Text, System.Globalization.NumberStyles.AllowHexSpecifier, null, out AFI))
                {
                    AFI = Convert.ToByte(tb14443BAFI2.Text, 16);
                }
                else
                {
                    MessageBox.Show("Invalid AFI");
                    return;
                }

            }


            // All thirteen 14443B command buttons are disabled around the anticollision call and
            // are re-enabled as soon as it returns, whatever its result.
            btn14443BAnticollIdelAFI.Enabled = false;
            btn14443BReqIdelAFI.Enabled = false;
            btn14443BAnticollIdel.Enabled = false;
            btn14443BSelect.Enabled = false;
            btn14443BCloseRF.Enabled = false;
            btn14443BSendTrspCmd.Enabled = false;
            btn14443BHalt.Enabled = false;
            btn14443BOpenRF.Enabled = false;
            btn14443BAnticollAll.Enabled = false;
            btn14443BReqAll.Enabled = false;
            btn14443BAnticollAllAFI.Enabled = false;
            btn14443BReqIdel.Enabled = false;
            btn14443BReqAllAFI.Enabled = false;

            retflag = ReaderB.StaticClassReaderB.ISO14443BAnticoll(ref readerAddr, flag, AFI, PUPI, ApplicationData, ProtocolInfo, ref errCode, portFrmIndex);

            btn14443BAnticollIdelAFI.Enabled = true;
            btn14443BReqIdelAFI.Enabled = true;
            btn14443BAnticollIdel.Enabled = true;
            btn14443BSelect.Enabled = true;
            btn14443BCloseRF.Enabled = true;
            btn14443BSendTrspCmd.Enabled = true;
            btn14443BHalt.Enabled = true;
            btn14443BOpenRF.Enabled = true;
            btn14443BAnticollAll.Enabled = true;
            btn14443BReqAll.Enabled = true;
            btn14443BAnticollAllAFI.Enabled = true;
            btn14443BReqIdel.Enabled = true;
            btn14443BReqAllAFI.Enabled = true;

            if (retflag == OK)
            {
                // The PUPI shown here is the shared field, so Halt will send this identifier until
                // another Request, Anticoll or Select changes it.
                tb14443BPUPI2.Text = ByteArrayToHexString(PUPI).Replace(" ", "");
                tb14443BAppData2.Text = ByteArrayToHexString(ApplicationData).Replace(" ", "");
                tb14443BProtocolInfo2.Text = ByteArrayToHexString(ProtocolInfo).Replace(" ", "");
            }

            AddCmdLog(((Button)sender).Text, retflag, errCode);
        }


        /// <summary>
        /// ISO14443B halt command
        /// </summary>
        private void btn14443BHalt_Click(object sender, EventArgs e)
        {
            Int32 retflag = INV_REQUEST_FAILURE;
            Byte errCode = 0x00;

            // Halt sends whatever the shared PUPI field holds at that moment. It reads no text
            // box.
            retflag = ReaderB.StaticClassReaderB.ISO14443BHalt(ref readerAddr, PUPI, ref errCode, portFrmIndex);
            AddCmdLog(((Button)sender).Text, retflag, errCode);
        }

     

        /// <summary>
        /// ISO14443B sends SELECT command to get card CID and MBLI values
        /// </summary>
        private void btn14443BSelect_Click(object sender, EventArgs e)
        {

            Byte Con1 = 0x00;
            Byte Con = 0x00;
            Byte len = 0x00;
            Byte speed = 0x00;

            Byte CID = 0x00;
            Byte MBLI = 0x00;
            Byte errCode = 0x00;

            Byte delay = 0x00;
            Byte transferdata = 0x00; ;

            Byte speed1 = 0x00;
            Byte speed2 = 0x00;

            Byte cid1 = 0x00;

            Int32 retflag = INV_REQUEST_FAILURE;

            tb14443BCID.Clear();
            tb14443BMBLI.Clear();

            // Con packs the two checkboxes as bits: SOF break sets bit 0 and EOF break sets bit 1.
            // Both checked gives 0x03 and neither gives 0x00.
            if (ckb14443BEOFBreak.Checked == true && ckb14443BSOFBreak.Checked == true)
            {
                Con = 0x03;
            }
            else if (ckb14443BEOFBreak.Checked == false && ckb14443BSOFBreak.Checked == true)
            {
                Con = 0x01;
            }
            else if (ckb14443BEOFBreak.Checked == true && ckb14443BSOFBreak.Checked == false)
            {
                Con = 0x02;
            }
            else if (ckb14443BEOFBreak.Checked == false && ckb14443BSOFBreak.Checked == false)
            {
                Con = 0x00;
            }

            delay = (Byte)cbb14443BPCDDelay.SelectedIndex;
            transferdata = (Byte)cbb14443BPCDTransDataDelay.SelectedIndex;
            // Con1 puts the transfer-data delay index in the high nibble and the PCD delay index
            // in the low nibble, so indices 2 and 5 give 0x25. Each index must stay below 16 or it
            // overlaps the other nibble or is cut by the byte cast.
            Con1 = (byte)((transferdata << 4) | delay);
            // The receive-length code is the combo index plus 2, so the first entry sends 2.
            len = (Byte)(cbb14443BPCDRcvMaxLen.SelectedIndex + 2);

            speed1 = (Byte)cbb14443BSpeedTToR.SelectedIndex;
            speed2 = (Byte)cbb14443BSpeedRToT.SelectedIndex;
            // speed puts the cbb14443BSpeedTToR index in the high nibble and the
            // cbb14443BSpeedRToT index in the low nibble, so indices 1 and 3 give 0x13.
            speed = (byte)((speed1 << 4) | speed2);

            // The length test runs on the raw text with any spaces included, so only exactly 8
            // characters pass. The converted bytes then replace the shared PUPI field.
            if (tb14443BPUPI3.Text.Length == 8)
            {
                PUPI = HexStringToByteArray(tb14443BPUPI3.Text.Replace(" ", ""));
            }
            else
            {
                MessageBox.Show("Invalid PUPI");
                return;
            }

            // cid1 is the combo index, sent as the requested CID. The card's CID and MBLI come
            // back by reference.
            cid1 = (Byte)cbb14443BCID.SelectedIndex;

            retflag = ReaderB.StaticClassReaderB.ISO14443BSelect(ref readerAddr, PUPI, cid1, Con, Con1, len, speed, ref CID, ref MBLI, ref errCode, portFrmIndex);
            if (retflag == OK)
            {
                // Convert.ToString(value, 16) gives lowercase hex with no padding, so 10 shows as
                // " a" and 0x1F as " 1f".
                tb14443BCID.Text = " " + Convert.ToString(CID, 16);
                tb14443BMBLI.Text = " " + Convert.ToString(MBLI, 16);
            }
            AddCmdLog(((Button)sender).Text, retflag, errCode);

        }


        /// <summary>
        /// ISO14443B sends transmission command to card and revice respons data
        /// APDU transfer command
        /// </summary>
        private void btn14443BSendTrspCmd_Click(object sender, EventArgs e)
        {
            Byte TimeM = 0x00;
            Byte TimeN = 0x00;

            Byte CmdLength = 0x00;
            Byte RespondLength = 0x00;
            Byte errCode = 0x00;

            String ConStr;
            Byte[] cmd = new Byte[0x3f];
            Byte[] ReceiveData = new Byte[0x64];//0x64 is 100 bytes

            Int32 retflag = INV_REQUEST_FAILURE;

            tb14443BResponeData.Clear();
            // The command length is the combo index plus 1. The response length is the index
            // itself, so the first response entry means 0 bytes.
            CmdLength = (Byte)(cbb14443BTrspCMDLen.SelectedIndex + 1);
            RespondLength = (Byte)cbb14443BTrspRSPLen.SelectedIndex;

            TimeM = (Byte)cbb14443BTimeM.SelectedIndex;
            TimeN = (Byte)cbb14443BTimeN.SelectedIndex;

            ConStr = tb14443BTrspCmd.Text.Replace(" ", "");
            // Spaces are removed before the checks, so "00 84" counts as 4 characters. At most 126
            // characters (63 bytes) are allowed.
            if (ConStr == "")
            {
                MessageBox.Show("cmd data too short");
                return;
            }
            if (ConStr.Length > 126)
            {
                MessageBox.Show("cmd data too long");
                return;
            }

            // Integer division halves the character count, rounding down. For example, 10
            // characters give 5, which must match a CmdLength of 5.
            if ((Byte)(ConStr.Length / 2) != CmdLength)
            {
                MessageBox.Show("length of command data different from set value");
                return;
            }

            // HexStringToByteArray returns a new array, so the 63-byte buffer allocated above is
            // replaced by one sized from the text.
            cmd = HexStringToByteArray(ConStr);

            // ReceiveData is a 100-byte buffer for the reply. TimeM and TimeN are sent as the raw
            // combo indices.
            retflag = ReaderB.StaticClassReaderB.ISO14443BTransparentCmd(ref readerAddr, TimeM, TimeN, CmdLength, RespondLength, cmd, ReceiveData, ref errCode, portFrmIndex);

            if (retflag == OK)
            {
                // Array.Resize trims the buffer to RespondLength before display (100 bytes down to
                // 8 for an 8-byte response), so the unused tail is not shown.
                Array.Resize(ref ReceiveData, RespondLength);
                tb14443BResponeData.Text = ByteArrayToHexString(ReceiveData);
            }

            // This handler logs a fixed label instead of the button caption.
            AddCmdLog("Transparent Cmd", retflag, errCode);
        }

        /// <summary>
        /// Clears only the transparent command input box.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            tb14443BTrspCmd.Clear();

        }

        /// <summary>
        /// Clears only the transparent response box.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            tb14443BResponeData.Clear();

        }


        /// <summary>
        /// set command input data only Hex
        /// </summary>
        private void tb14443BTrspCmd_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Keys are upper-cased before the lookup, so a to f are accepted too. Backspace and
            // space pass; setting Handled for any other character drops it from the box.
            const string strFilter = "0123456789ABCDEF\b ";
            e.Handled = (strFilter.IndexOf(char.ToUpper(e.KeyChar)) < 0);
        }

        /// <summary>
        /// set address input only Hex
        /// </summary>
        private void tbReaderAddr_KeyPress(object sender, KeyPressEventArgs e)
        {
            // This is the same filter as the command box but without space, so typing can put only
            // hex digits and backspace into the reader address box.
            const string strFilter = "0123456789ABCDEF\b";
            e.Handled = (strFilter.IndexOf(char.ToUpper(e.KeyChar)) < 0);
        }
        /// <summary>
        /// Choosing an entry in the UID list enables the per-UID command buttons. Nothing in this
        /// handler disables them again.
        /// </summary>
        private void cbUIDListforInfo_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnGetSystemInfo.Enabled = true;
            btnResetToReady.Enabled = true;
            btnSelect.Enabled = true;
            btnGetSystemInfo.Enabled = true;
            btnLockAFI.Enabled = true;
            btnWriteAFI.Enabled = true;
            btnLockDSFID.Enabled = true;
            btnWriteDSFID.Enabled = true;
            btnStayQuite.Enabled = true;
        }

        /// <summary>
        /// Opens a fixed-size window that shows the "formal" bitmap from the
        /// HFReaderDemoCSharp.myResources resources. The window is the width of the image and 40
        /// pixels taller.
        /// </summary>
        private void button38_Click(object sender, EventArgs e)
        {
            Form f = new Form();
            PictureBox p = new PictureBox();
            ResourceManager resources = new ResourceManager("HFReaderDemoCSharp.myResources", System.Reflection.Assembly.GetExecutingAssembly());
            Bitmap b = (Bitmap)resources.GetObject("formal");
            p.Image = b;
            p.Height = p.Image.Height;
            p.Width = p.Image.Width;
            f.Height = p.Height + 40;
            f.Width = p.Width;
            f.MaximizeBox = false;
            f.Text = "Information";
            f.FormBorderStyle = FormBorderStyle.FixedDialog;
            f.Controls.Add(p);
            f.StartPosition = FormStartPosition.CenterScreen;
            // Show returns at once without waiting, so each click opens another window.
            f.Show();
        }

        /// <summary>
        /// The multi-block read button is enabled only once cbb15693BlockSize has entries. An empty
        /// list leaves the button as it was.
        /// </summary>
        private void cbb15693StartBlokNum_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbb15693BlockSize.Items.Count != 0)
            {
                btnReadMultiBlock.Enabled = true;
            }
        }


        /// <summary>
        /// Writes 16 bytes to the chosen block, taken from the key box for a sector's last block
        /// and from the data box otherwise. Whichever box is used must hold exactly 32 characters.
        /// </summary>
        private void btn14443ARWWrite_Click(object sender, EventArgs e)
        {
            Byte errCode = 0x00;
            Byte writeBlockAdr;
            Byte[] writeData = new byte[16];

            Int32 retflag = INV_REQUEST_FAILURE;

            if (cbb14443ARWSector.SelectedIndex > 32)
            {
                writeBlockAdr = (byte)(0x80 + ((cbb14443ARWSector.SelectedIndex - 32) * 16) + cbb14443ARWBlockNumber.SelectedIndex);
            }
            else
            {
                writeBlockAdr = (byte)(cbb14443ARWSector.SelectedIndex * 4 + cbb14443ARWBlockNumber.SelectedIndex);
            }


            // This is the same last-block test as the read handler, so the box filled by a read is
            // the one written back.
            if (((cbb14443ARWSector.SelectedIndex < 32) && (cbb14443ARWBlockNumber.SelectedIndex == 3)) || ((cbb14443ARWSector.SelectedIndex >= 32) && (cbb14443ARWBlockNumber.SelectedIndex == 15)))
            {
                if (tb14443AKeyBlock.Text.Length != (16 * 2))
                {
                    MessageBox.Show("Input correct data");
                    return;
                }
                writeData = HexStringToByteArray(tb14443AKeyBlock.Text);
            }
            else
            {
                if (tb14443ADataBlock.Text.Length != (16 * 2))
                {
                    MessageBox.Show("Input correct data");
                    return;
                }
                writeData = HexStringToByteArray(tb14443ADataBlock.Text);

            }

            retflag = ReaderB.StaticClassReaderB.ISO14443AWrite(ref readerAddr, writeBlockAdr, writeData, ref errCode, portFrmIndex);

            AddCmdLog(btn14443ARWWrite.Text, retflag);
        }

        /// <summary>
        /// Changes one key of a sector by reading its last block, overwriting 6 bytes, and writing
        /// all 16 bytes back. The rest of that block keeps what the card already held.
        /// </summary>
        private void btn14443AChangeKey_Click(object sender, EventArgs e)
        {
            Byte errCode = 0x00;
            Byte BlockAddr = 0x00;
            Byte[] trailer = new Byte[16];
            Byte[] newKey = new Byte[6];
            Int32 retflag = INV_REQUEST_FAILURE;

            // The key must be 12 characters once spaces are removed, which gives the 6 bytes
            // copied into the block.
            if (tb14443AKeyToWrite.Text.Replace(" ", "").Length != 12)
            {
                MessageBox.Show("ker error");
                return;
            }
            // This always targets the sector's last block: sector*4+3 below 32, or
            // 0x80+(sector-32)*16+15 from 32 up. For example, sector 2 gives 11.
            if (this.cbb14443ARWSector.SelectedIndex >= 32)
            {
                BlockAddr = (Byte)(0x80 + ((cbb14443ARWSector.SelectedIndex - 32) * 16) + 15);
            }
            else
            {
                BlockAddr = (Byte)(cbb14443ARWSector.SelectedIndex * 4 + 3);
            }

            retflag = ReaderB.StaticClassReaderB.ISO14443ARead(ref readerAddr, BlockAddr, trailer, ref errCode, portFrmIndex);
            // The write happens only if the read succeeded. Otherwise the read's return code is
            // what the status bar reports.
            if (retflag == OK)
            {
                newKey = HexStringToByteArray(tb14443AKeyToWrite.Text);
                if (radioButton2.Checked)  // chang A key
                {
                    // The new key lands in bytes 0 to 5 or bytes 10 to 15. Bytes 6 to 9 between
                    // them are left exactly as read.
                    Array.Copy(newKey, 0, trailer, 0, 6);
                }
                else  // change B Key
                {
                    Array.Copy(newKey, 0, trailer, 10, 6);
                }
                retflag = ReaderB.StaticClassReaderB.ISO14443AWrite(ref readerAddr, BlockAddr, trailer, ref errCode, portFrmIndex);
            }


            // The outcome goes to the status bar rather than AddCmdLog, and communicationErr is
            // reported apart from other failures.
            HFReaderStatusBar.Panels[0].Text = "";
            if (retflag == OK)
            {

                HFReaderStatusBar.Panels[0].Text = DateTime.Now.ToLongTimeString() + " " + btn14443AChangeKey.Text + ": success";
            }
            else if (retflag == communicationErr)
            {
                HFReaderStatusBar.Panels[0].Text = DateTime.Now.ToLongTimeString() + " " + btn14443AChangeKey.Text + ": Communication Error";
            }
            else
            {
                HFReaderStatusBar.Panels[0].Text = DateTime.Now.ToLongTimeString() + " " + btn14443AChangeKey.Text + ": failed";
            }

        }


        /// <summary>
        /// Sends the 14443A halt command and logs its return code and error byte.
        /// </summary>
        private void btn14443AHalt2_Click_1(object sender, EventArgs e)
        {
            Int32 retflag = INV_REQUEST_FAILURE;
            Byte errCode = 0x00;

            retflag = ReaderB.StaticClassReaderB.ISO14443AHalt(ref readerAddr, ref errCode, portFrmIndex);
            AddCmdLog(btn14443AHalt2.Text, retflag, errCode);
        }

        /// <summary>
        /// Authenticates a sector with a 6-byte key. The key type is 0x00 for rb14443AKeyA and 0x01
        /// for rb14443AKeyB, and stays 0x00 if neither is checked.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            Byte errCode = 0x00;
            Byte keyType = 0x00;
            Byte SectorNumber;
            Byte[] key = new byte[6];
            String tempStr;

            Int32 retflag = INV_REQUEST_FAILURE;

            if (rb14443AKeyA.Checked == true)
            {
                keyType = 0x00;
            }
            else if (rb14443AKeyB.Checked == true)
            {
                keyType = 0x01;
            }


            // Unlike the value handlers, this sends the sector index as it is, not converted to a
            // block address.
            SectorNumber = (byte)cbbSector2.SelectedIndex;

            tempStr = tb14443AAuthKey.Text;
            // 12 characters give the 6-byte key. Any other length stops here, before the reader is
            // called.
            if (tempStr != "" && tempStr.Length == 12)
            {
                key = HexStringToByteArray(tempStr);
            }
            else
            {
                MessageBox.Show(" a invalid key");
                return;
            }


            retflag = ReaderB.StaticClassReaderB.ISO14443AAuthKey(ref readerAddr, keyType, SectorNumber, key, ref errCode, portFrmIndex);

            AddCmdLog("AuthKey", retflag, errCode);


        }

        /// <summary>
        /// Searches the network for devices. It clears the list and the shared Information fields,
        /// broadcasts a probe, and adds one numbered row for each reply received.
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            listView1.Items.Clear();
            string userAndDevice = "";
            // Information holds the fields of the last parsed reply. Clearing them first keeps
            // values from an earlier search from carrying over.
            Information.IP = "";
            Information.usename = "";
            Information.dsname = "";
            Information.mac = "";
            Information.portnum = "";
            Information.tup = "";
            Information.rm = "";
            Information.cm = "";
            Information.ct = "";
            Information.fc = "";
            Information.dt = "";
            Information.br = "";
            Information.pr = "";
            Information.bb = "";
            Information.rc = "";
            Information.ml = "";
            Information.md = "";
            Information.di = "";
            Information.dp = "";
            Information.gi = "";
            Information.nm = "";
            ListViewItem item = new ListViewItem();
            Socket socketSend = null;
            try
            {
                socketSend = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                // The probe is a single ASCII "X" sent to UDP port 65535 at the SearchAddress
                // setting from the same socket that then receives the replies.
                IPEndPoint target = new IPEndPoint(IPAddress.Parse(ConfigurationManager.AppSettings["SearchAddress"]), 65535);
                EndPoint ep = target;
                // The Broadcast option lets SendTo reach a broadcast address when SearchAddress is
                // one. A missing or malformed setting makes IPAddress.Parse throw; the catch
                // swallows it and the list stays empty.
                socketSend.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                byte[] probe = Encoding.ASCII.GetBytes("X");
                socketSend.SendTo(probe, target);

                // The loop reads up to 255 replies. With the 10 ms timeout, ReceiveFrom throws
                // once the replies stop, and the catch below then ends the scan; the socket is
                // closed either way.
                for (int j = 0; j < 255; j++)
                {
                    byte[] buffer = new byte[1000];
                    socketSend.ReceiveTimeout = 10;
                    // ReceiveFrom overwrites ep with the sender of each datagram, and that sender
                    // is later shown as the device's IP.
                    int received = socketSend.ReceiveFrom(buffer, ref ep);
                    if (received > 0)
                    {

                        // The row is added before the reply is checked, so a reply that does not
                        // start with "A" still gets a numbered row with three empty columns.
                        item = listView1.Items.Add((listView1.Items.Count + 1).ToString());
                        item.SubItems.Add("");
                        item.SubItems.Add("");
                        item.SubItems.Add("");


                        string reply = Encoding.ASCII.GetString(buffer, 0, received);
                        if (reply.Substring(0, 1) == "A")
                        {
                            // The reply is parsed as "A", then the MAC up to the first '/', then 4
                            // port characters. With '/' at index 13, mac is characters 1 to 12 and
                            // portnum is characters 14 to 17.
                            int index = reply.IndexOf('/');
                            Information.mac = reply.Substring(1, index - 1);
                            Information.portnum = reply.Substring(index + 1, 4);

                            // The user/device text starts 8 characters after the first '*' and
                            // runs to the end. With '*' at index 30 in a 50-character reply, that
                            // is 12 characters from index 38.
                            index = reply.IndexOf('*');
                            int length = reply.Length - index - 8;
                            string UserAndDevname = reply.Substring(index + 8, length);
                            if (UserAndDevname != "")
                            {
                                // usename is the text before the first '/' and dsname is
                                // everything after it, so "ab/cd" gives "ab" and "cd".
                                Information.usename = UserAndDevname.Substring(0, UserAndDevname.IndexOf('/'));
                                Information.dsname = UserAndDevname.Substring(UserAndDevname.IndexOf('/') + 1, UserAndDevname.Length - UserAndDevname.IndexOf('/') - 1);
                                // ep.ToString() gives "address:port", so the text before ':' is
                                // the IPv4 address.
                                Information.IP = ep.ToString().Substring(0, ep.ToString().IndexOf(':'));
                                // An empty pair, or a dsname of "/", shows as a blank third column
                                // instead of a bare separator.
                                if ((Information.usename == "" && Information.dsname == "") || Information.dsname == "/")
                                {
                                    userAndDevice = "";
                                }
                                else
                                {
                                    userAndDevice = Information.usename + '/' + Information.dsname;
                                }
                            }
                            else
                            {
                                Information.usename = "";
                                Information.dsname = "";
                                Information.IP = ep.ToString().Substring(0, ep.ToString().IndexOf(':'));
                                userAndDevice = "";
                            }
                            item.SubItems[1].Text = Information.mac;
                            item.SubItems[2].Text = Information.IP;
                            item.SubItems[3].Text = userAndDevice;
                        }
                    }
                }
                socketSend.Close();
            }
            catch (Exception)
            {
            }
            finally
            {
                if (socketSend != null)
                    socketSend.Close();
            }
        }

        /// <summary>
        /// Looks for one device. It asks locateForm for four address parts, sends the same probe,
        /// and keeps reading replies until one arrives from that address.
        /// </summary>
        private void button23_Click(object sender, EventArgs e)
        {
            // The shared fields are cleared even when the dialog is cancelled, so a cancel still
            // wipes the last search's values.
            Information.IP = "";
            Information.usename = "";
            Information.dsname = "";
            Information.mac = "";
            Information.portnum = "";
            Information.tup = "";
            Information.rm = "";
            Information.cm = "";
            Information.ct = "";
            Information.fc = "";
            Information.dt = "";
            Information.br = "";
            Information.pr = "";
            Information.bb = "";
            Information.rc = "";
            Information.ml = "";
            Information.md = "";
            Information.di = "";
            Information.dp = "";
            Information.gi = "";
            Information.nm = "";
            locateForm l = new locateForm();
            // Nothing is sent unless the dialog returns OK. The dialog is disposed at the end
            // either way.
            DialogResult dr = l.ShowDialog();
            if (dr == System.Windows.Forms.DialogResult.OK)
            {
                Socket socketSend = null;
                try
                {
                    // The four parts are joined with dots (parts a, b, c, d give "a.b.c.d") and
                    // compared as text with the address taken from each reply.
                    string NewIP = l.IP1 + "." + l.IP2 + "." + l.IP3 + "." + l.IP4;
                    listView1.Items.Clear();
                    string userAndDevice = "";
                    ListViewItem item = new ListViewItem();
                    socketSend = new Socket(AddressFamily.InterNetwork, SocketType.Dgram, ProtocolType.Udp);
                    IPEndPoint target = new IPEndPoint(IPAddress.Parse(ConfigurationManager.AppSettings["SearchAddress"]), 65535);
                    EndPoint ep = target;
                    socketSend.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.Broadcast, 1);
                    byte[] probe = Encoding.ASCII.GetBytes("X");
                    socketSend.SendTo(probe, target);

                    // Replies are examined until one comes from the address entered in the dialog.
                    for (int j = 0; j < 255; j++)
                    {
                        byte[] buffer = new byte[1000];
                        socketSend.ReceiveTimeout = 10;
                        target = new IPEndPoint(IPAddress.Parse(NewIP), 65535);
                        // As in the full search, ep takes the sender of each datagram, and only
                        // that value is compared with the entered address.
                        int received = socketSend.ReceiveFrom(buffer, ref ep);
                        if (received > 0)
                        {
                            item = listView1.Items.Add((listView1.Items.Count + 1).ToString());
                            item.SubItems.Add("");
                            item.SubItems.Add("");
                            item.SubItems.Add("");

                            string reply = Encoding.ASCII.GetString(buffer, 0, received);
                            if (reply.Substring(0, 1) == "A")
                            {
                                int index = reply.IndexOf('/');
                                Information.mac = reply.Substring(1, index - 1);
                                Information.portnum = reply.Substring(index + 1, 4);

                                index = reply.IndexOf('*');

                                int length = reply.Length - index - 8;
                                string UserAndDevname = reply.Substring(index + 8, length);
                                Information.usename = UserAndDevname.Substring(0, UserAndDevname.IndexOf('/'));
                                Information.dsname = UserAndDevname.Substring(UserAndDevname.IndexOf('/') + 1, UserAndDevname.Length - UserAndDevname.IndexOf('/') - 1);
                                Information.IP = ep.ToString().Substring(0, ep.ToString().IndexOf(':'));
                                if ((Information.usename == "" && Information.dsname == "") || Information.dsname == "/")
                                {
                                    userAndDevice = "";
                                }
                                else
                                {
                                    userAndDevice = Information.usename + '/' + Information.dsname;
                                }

                                // A reply from another address leaves its row blank, and the
                                // search goes on to the next reply.
                                if (NewIP != Information.IP)
                                {
                                    continue;
                                }
                                // A matching reply fills its row and stops the loop, so at most
                                // one device is listed with details.
                                item.SubItems[1].Text = Information.mac;
                                item.SubItems[2].Text = Information.IP;
                                item.SubItems[3].Text = userAndDevice;
                                break;
                            }
                            else
                            {
                                // A reply that does not start with "A" ends the search at once and
                                // leaves its row blank.
                                break;
                            }
                        }
                    }
                    socketSend.Close();
                }
                catch (Exception)
                {
                }
                finally
                {
                    if (socketSend != null)
                        socketSend.Close();
                }
            }
            // Disposing here releases the dialog whether the search ran, found nothing, or was
            // cancelled.
            l.Dispose();
        }
    }
}
