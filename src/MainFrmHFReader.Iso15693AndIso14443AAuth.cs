/*
 * Event handlers on this form drive an HF reader through StaticClassReaderB. They cover ISO15693
 * tag commands, a repeating ISO15693 inventory test mode, tab switching, and ISO14443A request,
 * anticollision, select and authentication. Each command handler reads its options from the form's
 * controls, builds a UID and often a state byte, and calls one reader function with the shared
 * readerAddr and portFrmIndex. On success it shows the result, and every handler that reaches a
 * reader call then passes the return code and error code to AddCmdLog. Get System Information
 * fills the block-size, write-type and block-number lists that later block reads, writes and locks
 * index into. The ISO14443A anticollision handler fills the SNR field that Select then sends.
 */
namespace DL300ADemoCSharp
{
	using System;
	using System.Windows.Forms;
	using ReaderB;

	public partial class MainFrmHFReader : System.Windows.Forms.Form
	{		
		/// <summary>
		/// Queries the tag's system information and rebuilds every ISO15693 block control from the
		/// reply. The block buttons are disabled first and come back only through
		/// cb15693BlockNum_SelectionChangeCommitted, so they cannot run against lists this handler
		/// is about to clear and refill.
		/// </summary>
		private void btnGetSystemInfo_Click(object sender, System.EventArgs e)
		{
			int fCmdRet = INV_REQUEST_FAILURE;
			byte state = 0;

			byte InfoFlag = 0;

			byte DSFID = 0;
			byte AFI = 0;
		
			// UID receives the tag's UID from the reply, while UID0 carries the addressed UID in
			// the request; outside address mode UID0 stays the freshly allocated 8-byte array.
			byte[] UID = new byte[8];
            byte[] UID0 = new byte[8];
			byte[] MemorySize = new byte[2];
			byte ICRef = 0;
			byte ErrorCode = 0;

			string strFirmName;
			string strTagType;
			byte bytBlkLen, bytBlkNum;

            bytBlkLen = 0;
            bytBlkNum = 0;
            strTagType = "";
            strFirmName = "";

			btnReadSingleBlock.Enabled = false;
			btnReadMultiBlock.Enabled = false;
			btnWriteSingleBlock.Enabled = false;
			btnLcokBlock.Enabled = false;

			// In address mode a UID must be selected, and this check runs before anything is sent
			// to the reader.
			if(rbAddressMode.Checked)
			{
				if(cbUIDListforInfo.Items.Count == 0 || cbUIDListforInfo.SelectedItem == null)
				{
					MessageBox.Show("Select a UID");
					return;
				}
			}

			// The state byte comes from the parameterless GetState and is passed by ref, so the
			// reader call may change it.
			state = GetState();
			if(rbAddressMode.Checked)
			{
				UID0 = HexStringToByteArray(cbUIDListforInfo.SelectedItem.ToString());
			}
			fCmdRet = StaticClassReaderB.GetSystemInformation( ref readerAddr, ref state, UID0, ref InfoFlag,
							UID, ref DSFID, ref AFI, MemorySize, ref ICRef, ref ErrorCode, portFrmIndex );

			
			// The result fields and all block lists are cleared whether or not the command
			// succeeded, so a failed query leaves no values from an earlier tag.
			tbSystemInfoData.Text = "";
			tbSystemInfo.Text = "";
			cbb15693WriteType.Items.Clear();
			cbb15693OverBlokNum.Items.Clear();
			cbb15693StartBlokNum.Items.Clear();
			cb15693BlockNum.Items.Clear();
			cbb15693MaxBlockNum.Items.Clear();
			cbb15693BlockSize.Items.Clear();

			tbDataReaded.Text = "";
			tbDataToWrite.Text = "";

            if (fCmdRet == INV_OPERATION_OK)			
				{
				// tbSystemInfoData holds bare values separated by single spaces, while
				// tbSystemInfo holds the same values with labels; both begin with the reply UID as
				// hex with spaces removed.
				tbSystemInfoData.Text = ByteArrayToHexString(UID).Replace(" ", "");
				tbSystemInfo.Text = "UID0: " + ByteArrayToHexString(UID).Replace(" ", "");
					// Each InfoFlag bit marks a field as present: 0x01 DSFID, 0x02 AFI, 0x04
					// memory size, 0x08 IC reference. Fields are appended in that order, so
					// positions in tbSystemInfoData shift when a flag is clear.
					if((InfoFlag & 0x01) == 0x01)
					{
						tbSystemInfoData.Text += " " + Convert.ToString(DSFID,16).PadLeft(2,'0').ToUpper();
						tbSystemInfo.Text += " DSFID: " + Convert.ToString(DSFID,16).PadLeft(2,'0').ToUpper();
					}
					if((InfoFlag & 0x02) == 0x02)
					{
						tbSystemInfoData.Text += " " + Convert.ToString(AFI,16).PadLeft(2,'0').ToUpper();
						tbSystemInfo.Text += " AFI: " + Convert.ToString(AFI,16).PadLeft(2,'0').ToUpper();
					}
					if((InfoFlag & 0x04) == 0x04)
					{
						tbSystemInfoData.Text += " " + ByteArrayToHexString(MemorySize).Replace(" ", "");
						tbSystemInfo.Text += " MemorySize: " + ByteArrayToHexString(MemorySize).Replace(" ", "");
					}
					if((InfoFlag & 0x08) == 0x08)
					{
						tbSystemInfoData.Text += " " + Convert.ToString(ICRef,16).PadLeft(2,'0').ToUpper();
						tbSystemInfo.Text += " ICReference: " + Convert.ToString(ICRef,16).PadLeft(2,'0').ToUpper();
					}

					// Firm name, block length, block count and tag type are looked up from UID
					// bytes 6 and 7 only.
					GetTagInfo(UID[6], UID[7], ref strFirmName, ref bytBlkLen, ref bytBlkNum, ref strTagType);
                    // Only two write types are offered; the index chosen below is what the write
                    // and multi-block read handlers later pass to GetState as the selected item's
                    // text.
                    cbb15693WriteType.Items.Add("A");
                    cbb15693WriteType.Items.Add("B");

					// Write type B is preselected whenever the tag type contains "B".
					if(strTagType.IndexOf("B") != -1)
					{
						cbb15693WriteType.SelectedIndex = 1;
					}
					else
					{
						cbb15693WriteType.SelectedIndex = 0;
					}
			// Throughout this file the block size index maps to bytes as index*4+4: index 0 gives
			// 4 bytes and index 1 gives 8, so any block length other than 8 from GetTagInfo falls
			// back to 4.
			cbb15693BlockSize.Items.Add("4");
			cbb15693BlockSize.Items.Add("8");

					if(bytBlkLen == 0x08)
					{
						cbb15693BlockSize.SelectedIndex = 1;
					}
					else
					{
						cbb15693BlockSize.SelectedIndex = 0;
                    }
                    // Entries 0 to 255 make each list index equal the number it shows.
                    for (int i = 0; i < 256; i++)
                    {
                        cbb15693MaxBlockNum.Items.Add(i.ToString());
                    }
                    // Setting the index raises cbb15693MaxBlockNum_SelectedIndexChanged, which
                    // fills the three block-number lists; with bytBlkNum 28 the index is 27 and
                    // each list holds 0 to 27.
                    cbb15693MaxBlockNum.SelectedIndex = bytBlkNum - 1;
					// For a 4-byte, 28-block tag the panel shows the firm name, then ",Type ", the
					// type, then ",4bytes/Block,28Blocks".
					HFReaderStatusBar.Panels[2].Text = strFirmName + ",Type " + strTagType + "," + bytBlkLen.ToString() + "bytes/Block," + bytBlkNum.ToString() + "Blocks";
	
				} 

			// Logged on both success and failure, together with the reader's error code.
			AddCmdLog(btnGetSystemInfo.Text, fCmdRet, ErrorCode);

		}

		/// <summary>
		/// Rebuilds the single-block, start and end lists as 0 up to the selected index, so index
		/// 27 yields 28 entries each. Start and end are reset to block 0, while the single-block
		/// list is left without a selection, so the block buttons stay disabled until the user
		/// commits a choice.
		/// </summary>
		private void cbb15693MaxBlockNum_SelectedIndexChanged(object sender, System.EventArgs e)
		{

			cb15693BlockNum.Items.Clear();
			cbb15693StartBlokNum.Items.Clear();
			cbb15693OverBlokNum.Items.Clear();
			for(int i = 0; i < cbb15693MaxBlockNum.SelectedIndex+1; i++)
			{
				cb15693BlockNum.Items.Add(i.ToString());
				cbb15693StartBlokNum.Items.Add(i.ToString());
				cbb15693OverBlokNum.Items.Add(i.ToString());
			}
			cbb15693StartBlokNum.SelectedIndex = 0;
			cbb15693OverBlokNum.SelectedIndex = 0;
		}

		/// <summary>
		/// Enables the four block buttons once a block is picked; SelectionChangeCommitted is
		/// raised by the user's choice, not by the list rebuilds above.
		/// </summary>
		private void cb15693BlockNum_SelectionChangeCommitted(object sender, System.EventArgs e)
		{
			btnReadSingleBlock.Enabled = true;
			btnReadMultiBlock.Enabled = true;
			btnWriteSingleBlock.Enabled = true;
			btnLcokBlock.Enabled = true;
		}

		/// <summary>
		/// Reads one block and shows its status byte and data. The buffer size and the length given
		/// to GetState both come from the block size choice, so index 1 gives an 8-byte buffer and
		/// length 8.
		/// </summary>
		private void btnReadSingleBlock_Click(object sender, System.EventArgs e)
		{
			byte ErrorCode = 0;
			byte state = 0;

			int fCmdRet = INV_REQUEST_FAILURE;

			byte blockNumber = 0;

			byte blockStatus = 0;

            byte[] UID = new byte[8];
			byte[] blockData;

			tbDataReaded.Text = "";

			blockNumber = (byte)cb15693BlockNum.SelectedIndex;

			// The read passes false as the last argument, where the single-block write passes
			// true.
			state = GetState((byte)(cbb15693BlockSize.SelectedIndex * 4 + 4), cbb15693WriteType.SelectedText, false);
			
			if(rbAddressMode.Checked)
			{
				if(cbUIDListforInfo.Items.Count == 0 || cbUIDListforInfo.SelectedItem == null)
				{
					MessageBox.Show("Select a UID");
					return;
				}
			}

			// Sized to exactly one block; the reader fills it in place.
			blockData = new byte[cbb15693BlockSize.SelectedIndex * 4 + 4];
			if(rbAddressMode.Checked)
			{
				UID = HexStringToByteArray(cbUIDListforInfo.SelectedItem.ToString());
			}

			fCmdRet = StaticClassReaderB.ReadSingleBlock(ref readerAddr, ref state, UID, blockNumber, ref blockStatus, blockData, ref ErrorCode, portFrmIndex);

			if(fCmdRet == INV_OPERATION_OK)
			{
				// Status appears as two lowercase hex digits, then a space, then the data; status
				// 0 with a 4-byte block gives "00 " followed by eight hex digits.
				tbDataReaded.Text = blockStatus.ToString("x2") + " " + ByteArrayToHexString(blockData).Replace(" ", "");
			} 
			AddCmdLog(btnReadSingleBlock.Text, fCmdRet, ErrorCode);	

		}

		/// <summary>
		/// Writes one block from hex text. The text must hold exactly two hex digits per block
		/// byte, that is 8 characters for a 4-byte block or 16 for an 8-byte block, which matches
		/// the MaxLength set in cbb15693BlockSize_SelectedIndexChanged.
		/// </summary>
		private void btnWriteSingleBlock_Click(object sender, System.EventArgs e)
		{
			byte ErrorCode = 0;
			byte state = 0;
	
			int fCmdRet = INV_REQUEST_FAILURE;

			byte[] UID;
			byte blockNumber = 0;
			byte[] blockData;
			UID = new byte[8];

			if(tbDataToWrite.Text.Length != (cbb15693BlockSize.SelectedIndex*4+4)*2)
			{
				MessageBox.Show("please input correct data");
				return;
			}

			if(rbAddressMode.Checked)
			{
				if(cbUIDListforInfo.Items.Count == 0 || cbUIDListforInfo.SelectedItem == null)
				{
					MessageBox.Show("Select a UID");
					return;
				}
			}
			
			// The length check above makes the parsed text match the block size.
			blockData = HexStringToByteArray(tbDataToWrite.Text);
			if(rbAddressMode.Checked)
			{
				UID = HexStringToByteArray(cbUIDListforInfo.SelectedItem.ToString());
			}
			blockNumber = (byte)cb15693BlockNum.SelectedIndex;

			// Same block length and write type inputs as the reads, with true as the last
			// argument.
			state = GetState((byte)(cbb15693BlockSize.SelectedIndex * 4 + 4), cbb15693WriteType.SelectedItem.ToString(), true);
			
			// Nothing is displayed besides the log entry, so fCmdRet and ErrorCode are the only
			// report of success.
			fCmdRet = StaticClassReaderB.WriteSingleBlock(ref readerAddr, ref state, UID, blockNumber, blockData, ref ErrorCode, portFrmIndex);

			AddCmdLog(btnWriteSingleBlock.Text, fCmdRet, ErrorCode);
		}

		/// <summary>
		/// Reads a contiguous range of blocks and lists them in a new frmMultipleBlockDataList
		/// window. The start and end list indices equal block numbers, so they serve directly as
		/// the range.
		/// </summary>
		private void btnReadMultiBlock_Click(object sender, System.EventArgs e)
		{
			byte ErrorCode = 0;
			byte state = 0;
		
			int fCmdRet = INV_REQUEST_FAILURE;

			byte[] blockdata;
			byte[] errFlag;

			byte[] UID;
			byte firstBlockNumber = 0;
			byte blockCount = 0;
			byte blockLen = 0;
			UID = new byte[8];

			if(rbAddressMode.Checked)
			{
				if(cbUIDListforInfo.Items.Count == 0 || cbUIDListforInfo.SelectedItem == null)
				{
					MessageBox.Show("Select a UID");
					return;
				}
			}

			firstBlockNumber = (byte)cbb15693StartBlokNum.SelectedIndex;
			// An end block before the start is rejected before the count is computed, so
			// blockCount never wraps below 1.
			if(cbb15693OverBlokNum.SelectedIndex < firstBlockNumber)
			{
				MessageBox.Show("Block number error");
				return;
			}
			// The count is inclusive: start 2 and end 4 give 3 blocks.
			blockCount = (byte)(cbb15693OverBlokNum.SelectedIndex - firstBlockNumber + 1);
			blockLen = (byte)(cbb15693BlockSize.SelectedIndex * 4 + 4);
			// Both limits cap the data at 48 bytes: 12 blocks of 4 bytes or 6 blocks of 8 bytes.
			if(cbb15693BlockSize.SelectedIndex == 0)
			{
				if(blockCount > 12)
				{
					MessageBox.Show("block count can't over 12");
					return;
				}
			}
			else
			{
				if(blockCount > 6)
				{
					MessageBox.Show("block count can't over 6");
					return;
				}
			}
			
			// blockdata holds the blocks back to back, and errFlag gets one status byte per block.
			blockdata = new byte[blockLen * blockCount];
            errFlag = new byte[blockCount];

			state = GetState(blockLen, cbb15693WriteType.SelectedItem.ToString(), false);

			if(rbAddressMode.Checked)
			{
				UID = HexStringToByteArray(cbUIDListforInfo.SelectedItem.ToString());
			}
			fCmdRet = StaticClassReaderB.ReadMultipleBlock(ref readerAddr, ref state, UID, firstBlockNumber, blockCount, errFlag, blockdata, ref ErrorCode, portFrmIndex);
			
			if(fCmdRet == INV_OPERATION_OK)
			{
				frmMultipleBlockDataList frmMultiBlockRead = new frmMultipleBlockDataList();

				frmMultiBlockRead.Text = Convert.ToString(cbUIDListforInfo.SelectedItem) + "  block" +
					firstBlockNumber + " - block" + cbb15693OverBlokNum.SelectedIndex;
				// Each block occupies blockLen*2 hex characters of this string, and the loop below
				// slices it by that offset.
				string blockString = ByteArrayToHexString(blockdata).Replace(" ", "");

				// Rows are added in block order, so row i-firstBlockNumber is the item just added.
				// With start 2 and blockLen 4, block 3 is row 1, shows errFlag[1], and takes
				// characters 8 to 15.
				for(int i = firstBlockNumber; i < cbb15693OverBlokNum.SelectedIndex+1; i++)
					{
					frmMultiBlockRead.ListView1.Items.Add(i.ToString());
					frmMultiBlockRead.ListView1.Items[i - firstBlockNumber].SubItems.Add(Convert.ToString
						(errFlag[i - firstBlockNumber],16).PadLeft(2,'0') + " " + blockString.Substring((i - firstBlockNumber) * 
						blockLen * 2, blockLen * 2));
					}
				frmMultiBlockRead.Show();
			} 
			AddCmdLog(btnReadMultiBlock.Text, fCmdRet, ErrorCode);
		}

		/// <summary>
		/// Limits the write text to two hex digits per block byte: 8 characters for 4-byte blocks
		/// and 16 for 8-byte blocks.
		/// </summary>
		private void cbb15693BlockSize_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			tbDataToWrite.MaxLength = (cbb15693BlockSize.SelectedIndex * 4 + 4) *2;
		}

		/// <summary>
		/// Locks the selected block after a confirmation, and cancelling returns before any reader
		/// call. The UID check comes before the prompt, so no prompt appears when address mode has
		/// no UID selected.
		/// </summary>
		private void btnLcokBlock_Click(object sender, System.EventArgs e)
		{
			byte state = 0;
			
			byte[] UID;
			byte ErrorCode = 0;
			byte blockNumber = 0;
			int fCmdRet = INV_REQUEST_FAILURE;
            UID = new byte[8];

			if(rbAddressMode.Checked)
			{
				if(cbUIDListforInfo.Items.Count == 0 || cbUIDListforInfo.SelectedItem == null)
				{
					MessageBox.Show("Select a UID");
					return;
				}
			}

			if(MessageBox.Show(this, "Lock this block ?", "Lock", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
				return;

			if(rbAddressMode.Checked)
				UID = HexStringToByteArray(cbUIDListforInfo.SelectedItem.ToString());

            // The lock, AFI and DSFID commands use the GetState overload that takes only the write
            // type text, so no block length goes into their state.
            state = GetState(cbb15693WriteType.SelectedText);
			blockNumber = (byte)cb15693BlockNum.SelectedIndex;

			fCmdRet = StaticClassReaderB.LockBlock(ref readerAddr, ref state, UID, blockNumber, ref ErrorCode, portFrmIndex);
			
			AddCmdLog(btnLcokBlock.Text, fCmdRet, ErrorCode);

		}

		/// <summary>
		/// Writes a new AFI parsed from tbAFI as hex, so "07" gives 7. Text that is not hex or
		/// exceeds FF makes Convert.ToByte throw before the reader is called.
		/// </summary>
		private void btnWriteAFI_Click(object sender, System.EventArgs e)
		{
			byte state = 0;
			
			byte[] UID;
			byte ErrorCode = 0;
			byte newAFI = 0;
			int fCmdRet = INV_REQUEST_FAILURE;
            UID = new byte[8];

			if(rbAddressMode.Checked)
			{
				if(cbUIDListforInfo.Items.Count == 0 || cbUIDListforInfo.SelectedItem == null)
				{
					MessageBox.Show("Select a UID");
					return;
				}
			}

			if(tbAFI.Text == "")
			{
				MessageBox.Show("Input AFI");
				return;
			}
			newAFI = Convert.ToByte(tbAFI.Text, 16);
			if(rbAddressMode.Checked)
				UID = HexStringToByteArray(cbUIDListforInfo.SelectedItem.ToString());
            state = GetState(cbb15693WriteType.SelectedText);

			fCmdRet = StaticClassReaderB.WriteAFI(ref readerAddr, ref state, UID, newAFI, ref ErrorCode, portFrmIndex);
			AddCmdLog("Write AFI", fCmdRet, ErrorCode);

		}

		/// <summary>
		/// Locks the AFI in the same order as the block lock: UID check, then confirmation, then
		/// the command.
		/// </summary>
		private void btnLockAFI_Click(object sender, System.EventArgs e)
		{
			byte state = 0;
			
			byte[] UID;
			byte ErrorCode = 0;
			int fCmdRet = INV_REQUEST_FAILURE;
            UID = new byte[8];

			if(rbAddressMode.Checked)
			{
				if(cbUIDListforInfo.Items.Count == 0 || cbUIDListforInfo.SelectedItem == null)
				{
					MessageBox.Show("Select a UID");
					return;
				}
			}

			if(MessageBox.Show(this, "Lock AFI ?", "Lock", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
				return;
		
			if(rbAddressMode.Checked)
				UID = HexStringToByteArray(cbUIDListforInfo.SelectedItem.ToString());
			
            state = GetState(cbb15693WriteType.SelectedText);

			fCmdRet = StaticClassReaderB.LockAFI(ref readerAddr, ref state, UID, ref ErrorCode, portFrmIndex);
			AddCmdLog("Lock AFI", fCmdRet, ErrorCode);
		}

		/// <summary>
		/// Follows the same flow as Write AFI, with the value parsed as hex from tbDSFID.
		/// </summary>
		private void btnWriteDSFID_Click(object sender, System.EventArgs e)
		{
			byte state = 0;
			
			byte[] UID;
			byte ErrorCode = 0;
			byte newDSFID = 0;
			int fCmdRet = INV_REQUEST_FAILURE;
            UID = new byte[8];

			if(rbAddressMode.Checked)
			{
				if(cbUIDListforInfo.Items.Count == 0 || cbUIDListforInfo.SelectedItem == null)
				{
					MessageBox.Show("Select a UID");
					return;
				}
			}

			if(tbDSFID.Text == "")
			{
				MessageBox.Show("Input DSFID");
				return;
			}
			newDSFID = Convert.ToByte(tbDSFID.Text, 16);
			if(rbAddressMode.Checked)
				UID = HexStringToByteArray(cbUIDListforInfo.SelectedItem.ToString());

            state = GetState(cbb15693WriteType.SelectedText);

			fCmdRet = StaticClassReaderB.WriteDSFID(ref readerAddr, ref state, UID, newDSFID, ref ErrorCode, portFrmIndex);
			AddCmdLog("Write DSFID", fCmdRet, ErrorCode);
		}

		/// <summary>
		/// Follows the same flow as Lock AFI: UID check, confirmation, then LockDSFID.
		/// </summary>
		private void btnLockDSFID_Click(object sender, System.EventArgs e)
		{
			byte state = 0;
			
			byte[] UID;
			byte ErrorCode = 0;
			int fCmdRet = INV_REQUEST_FAILURE;
            UID = new byte[8];

			if(rbAddressMode.Checked)
			{
				if(cbUIDListforInfo.Items.Count == 0 || cbUIDListforInfo.SelectedItem == null)
				{
					MessageBox.Show("Select a UID");
					return;
				}
			}

			if(MessageBox.Show(this, "Lock DSFID ?", "Lock", MessageBoxButtons.OKCancel) == DialogResult.Cancel)
				return;
		
			if(rbAddressMode.Checked)
				UID = HexStringToByteArray(cbUIDListforInfo.SelectedItem.ToString());

            state = GetState(cbb15693WriteType.SelectedText);

			fCmdRet = StaticClassReaderB.LockDSFID(ref readerAddr, ref state, UID, ref ErrorCode, portFrmIndex);
			AddCmdLog("Lock DSFID", fCmdRet, ErrorCode);
		}

		/// <summary>
		/// Sends Stay Quiet to the selected UID. Unlike most commands here, it requires a UID
		/// whatever the addressing mode and passes no state byte.
		/// </summary>
		private void btnStayQuite_Click(object sender, System.EventArgs e)
		{
			int fCmdRet = INV_REQUEST_FAILURE;
			byte ErrorCode = 0;
			byte[] UID = new byte[8];
			
			if(cbUIDListforInfo.Items.Count == 0 || cbUIDListforInfo.SelectedItem == null)
			{
				MessageBox.Show("Select a UID");
				return;
			}

			UID = HexStringToByteArray(cbUIDListforInfo.SelectedItem.ToString());

			fCmdRet = StaticClassReaderB.StayQuiet(ref readerAddr, UID, ref ErrorCode, portFrmIndex);
			AddCmdLog(btnStayQuite.Text, fCmdRet, ErrorCode);
		}

		/// <summary>
		/// Select likewise requires a selected UID in every mode and sends no state byte.
		/// </summary>
		private void btnSelect_Click(object sender, System.EventArgs e)
		{
			int fCmdRet = INV_REQUEST_FAILURE;
			byte ErrorCode = 0;
			byte[] UID = new byte[8];
			
			if(cbUIDListforInfo.Items.Count == 0 || cbUIDListforInfo.SelectedItem == null)
			{
				MessageBox.Show("Select a UID");
				return;
			}

			UID = HexStringToByteArray(cbUIDListforInfo.SelectedItem.ToString());

			fCmdRet = StaticClassReaderB.Select(ref readerAddr, UID, ref ErrorCode, portFrmIndex);
			AddCmdLog(btnSelect.Text, fCmdRet, ErrorCode);
		}

		/// <summary>
		/// Uses the parameterless GetState, as Get System Information does, and addresses the
		/// selected UID only in address mode.
		/// </summary>
		private void btnResetToReady_Click(object sender, System.EventArgs e)
		{
			int fCmdRet = INV_REQUEST_FAILURE;

			byte state = 0;
			byte ErrorCode = 0;
			byte[] UID = new byte[8];
			
			if(rbAddressMode.Checked)
			{
				if(cbUIDListforInfo.Items.Count == 0 || cbUIDListforInfo.SelectedItem == null)
				{
					MessageBox.Show("Select a UID");
					return;
				}
			}

			if(rbAddressMode.Checked)
				UID = HexStringToByteArray(cbUIDListforInfo.SelectedItem.ToString());

			state = GetState();
			fCmdRet = StaticClassReaderB.ResetToReady(ref readerAddr, ref state, UID, ref ErrorCode, portFrmIndex);
			AddCmdLog(btnResetToReady.Text, fCmdRet, ErrorCode);
		}

		/// <summary>
		/// Runs one test-mode cycle. The timer is stopped first and re-armed at the end, so the
		/// interval counts from the end of each inventory rather than from its start. The card list
		/// text and count are reset, and then the new-inventory no-AFI handler is called directly.
		/// </summary>
		private void timerTestMode_Tick(object sender, System.EventArgs e)
		{
			timerTestMode.Enabled = false;

			DSFIDAndUIDList = "";
			totalCardNumber = 0;
			btnNewInventoryScanNoAFI_Click(btnNewInventoryScanNoAFI, null);
			// Checked after the inventory, so once Stop or a tab change has cleared fIsTestMode,
			// or fAppClose is set, the timer stays off.
			if(fIsTestMode && ! fAppClose)
				timerTestMode.Enabled = true;
		}

		/// <summary>
		/// Start only sets the flag and enables the timer; the first inventory runs at the first
		/// tick.
		/// </summary>
		private void btnStartTestMode_Click(object sender, System.EventArgs e)
		{
			btnStartTestMode.Enabled = false;
			btnStopTestMode.Enabled = true;

			fIsTestMode = true;
			timerTestMode.Enabled = true;
		}

		/// <summary>
		/// Clears the flag as well as the timer, so the check at the end of a tick will not re-arm
		/// it.
		/// </summary>
		private void btnStopTestMode_Click(object sender, System.EventArgs e)
		{
			timerTestMode.Enabled = false;
			fIsTestMode = false;

			btnStartTestMode.Enabled = true;
			btnStopTestMode.Enabled = false;

		}

		/// <summary>
		/// Runs whenever a tab is about to change. It ends test mode, clears the ISO15693 lists,
		/// results and status panels, and disables the block and UID commands, so a new tab starts
		/// without the previous tag. For each protocol tab, if a port is open but the reader is not
		/// in that tab's mode, the protocol commands are disabled and only the mode change and RF
		/// on/off buttons stay enabled.
		/// </summary>
		private void tabControl1_Selecting(object sender, System.Windows.Forms.TabControlCancelEventArgs e)
		{
			fIsTestMode = false;
			labelCardNum.Text = "0";
			cb15693BlockNum.Items.Clear();
			cbb15693WriteType.Items.Clear();
			cbb15693MaxBlockNum.Items.Clear();
			cbb15693BlockSize.Items.Clear();
			cbb15693StartBlokNum.Items.Clear();
			cbb15693OverBlokNum.Items.Clear();
			lbUIDList.Items.Clear();
			cbUIDListforInfo.Items.Clear();


			tbSystemInfoData.Clear();
			tbSystemInfo.Clear();

			btnReadSingleBlock.Enabled = false;
			btnWriteSingleBlock.Enabled = false;
			btnLcokBlock.Enabled = false;
			btnReadMultiBlock.Enabled = false;
			btnStayQuite.Enabled = false;
			btnSelect.Enabled = false;
			btnResetToReady.Enabled = false;

			tbDataReaded.Clear();
			tbDataToWrite.Clear();
			sBPanelCmdInfo.Text = "";
			sBPanelTagInfo.Text = "";

			// Test mode can start only while ISO15693MODE is set, and Stop stays disabled until
			// Start is pressed.
			if(tabControl1.SelectedTab == tpISO15693TestMode)
			{
				lvTestMode.Items.Clear();
				if(ISO15693MODE)
				{
					btnStartTestMode.Enabled = true;
					
				}
				else
				{
					btnStartTestMode.Enabled = false;
				}
				btnStopTestMode.Enabled = false;
			}

			if(tabControl1.SelectedTab == tpISO14443A)
			{
				if(cbAlreadyOpenedPortList.Items.Count != 0 && (!ISO14443AMODE))
				{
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
					btnChangeToISO14443A.Enabled = true;
					btn14443ACloseRF.Enabled = true;
					btn14443AOpenRF.Enabled = true;
				}
			}
			if(tabControl1.SelectedTab == tpISO14443B)
			{
				if(cbAlreadyOpenedPortList.Items.Count != 0 && (!ISO14443BMODE))
				{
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
					btnChangeToISO14443B.Enabled = true;
					btn14443BCloseRF.Enabled = true;
					btn14443BOpenRF.Enabled = true;
					btn14443BHalt.Enabled = false;
				}
			}

			if(tabControl1.SelectedTab == tpISO15693 )
			{
				if(cbAlreadyOpenedPortList.Items.Count != 0 && (!ISO15693MODE))
				{
					tbSystemInfo.Clear();
					tbSystemInfoData.Clear();
					btnContinueInventoryScanWithAFI.Enabled = false;
					btnContinueInventoryScanNoAFI.Enabled = false;
					btnNewInventoryScanWithAFI.Enabled = false;
					btnNewInventoryScanNoAFI.Enabled = false;
					btnInventoryWithAFI.Enabled = false;
					btnInventoryNoAFI.Enabled = false;
					btnGetSystemInfo.Enabled = false;
					btnResetToReady.Enabled = false;
					btnSelect.Enabled = false;
					btnGetSystemInfo.Enabled = false;
					btnLockAFI.Enabled = false;
					btnWriteAFI.Enabled = false;
					btnLockDSFID.Enabled = false;
					btnWriteDSFID.Enabled = false;
					btnStayQuite.Enabled = false;
				}
			}
			// The 14443 fields are cleared on every tab change, not only when those tabs are
			// chosen.
			tb14443ADataBlock.Clear();
			tb14443AKeyBlock.Clear();
			tb14443BPUPI1.Clear();
			tb14443BPUPI2.Clear();
			tb14443BPUPI3.Clear();
			tb14443BProtocolInfo1.Clear();
			tb14443BProtocolInfo2.Clear();
			tb14443BAppData1.Clear();
			tb14443BAppData2.Clear();
			tb14443ACardType.Clear();
			tb14443ACardVolume.Clear();
			tb14443ASNR.Clear();


			// timer1 is stopped and button4 relabelled on every tab change; on tabPage4 the button
			// is also disabled unless ISO18000MODE is set.
			button4.Text = "Inventory";
			timer1.Enabled = false;
			if(tabControl1.SelectedTab == tabPage4)
			{
				if(! ISO18000MODE)
				{
					button4.Text = "Inventory";
					button4.Enabled = false;
				}
			}


		}

		private void btn14443AReqIdel_Click(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Sends Halt with no card argument and only logs the result.
		/// </summary>
		private void btn14443AHalt2_Click(object sender, System.EventArgs e)
		{
			int fCmdRet = INV_REQUEST_FAILURE;

			byte ErrorCode = 0;
			fCmdRet = StaticClassReaderB.ISO14443AHalt(ref readerAddr, ref ErrorCode, portFrmIndex);
			AddCmdLog(btn14443AHalt2.Text, fCmdRet, ErrorCode);
		}

		/// <summary>
		/// Sends a request and shows the two reply bytes as hex, and that reply decides which
		/// commands are usable. A reply of "4400" disables the anticollision, select, key,
		/// authentication and value commands, forces sector 0 and enables only the UL
		/// anticollision; any other reply does the reverse.
		/// </summary>
		private void btn14443ARequest_Click(object sender, System.EventArgs e)
		{
			int fCmdRet = INV_REQUEST_FAILURE;
			byte[] CardType = new byte[2];
            byte ErrorCode = 0;

			fCmdRet = StaticClassReaderB.ISO14443ARequest(ref readerAddr, 0x01, CardType, ref ErrorCode, portFrmIndex);

			tb14443ACardType.Text = "";
			if(fCmdRet == INV_OPERATION_OK)
			{
				tb14443ACardType.Text = ByteArrayToHexString(CardType).Replace(" ", "");
				if(tb14443ACardType.Text == "4400")
				{
					btn14443AAnticoll.Enabled = false;
					btn14443AAuth1.Enabled = false;
					btn14443AAuth2.Enabled = false;
					btn14443AAuthKey.Enabled = false;
					btn14443ASelect.Enabled = false;
					btn14443ALoadKey.Enabled = false;
					button3.Enabled = false;
					btn14443AChangeKey.Enabled = false;
					btn14443AReadValue.Enabled = false;
					btn14443AIncrement.Enabled = false;
					btn14443ADecrement.Enabled = false;
					btn14443AInitValue.Enabled = false;
					cbb14443ARWSector.SelectedIndex = 0;
					cbb14443ARWSector.Enabled = false;
					btn14443AULAnticoll.Enabled = true;
				}
				else
				{
					btn14443AAnticoll.Enabled = true;
					btn14443AAuth1.Enabled = true;
					btn14443AAuth2.Enabled = true;
					btn14443AAuthKey.Enabled = true;
					btn14443ASelect.Enabled = true;
					btn14443ALoadKey.Enabled = true;
					button3.Enabled = true;
					btn14443AChangeKey.Enabled = true;
					btn14443AReadValue.Enabled = true;
					btn14443AIncrement.Enabled = true;
					btn14443ADecrement.Enabled = true;
					btn14443AInitValue.Enabled = true;
					cbb14443ARWSector.Enabled = true;
					btn14443AULAnticoll.Enabled = false;
				}
			}
			AddCmdLog(btn14443ARequest.Text, fCmdRet, ErrorCode);
		}

		/// <summary>
		/// Runs anticollision with a bit option from the eight radio buttons, 0 to 7, staying 0 if
		/// none is checked. The serial number is stored in the SNR field that Select later sends.
		/// The text box is cleared before the result is checked, so a failure leaves it empty.
		/// </summary>
		private void btn14443AAnticoll_Click(object sender, System.EventArgs e)
		{
			int fCmdRet = INV_REQUEST_FAILURE;

			byte state = 0;
			byte ErrorCode = 0;

			if(rb14443ABit0.Checked) state = 0;
			else if(rb14443ABit1.Checked) state = 1;
			else if(rb14443ABit2.Checked) state = 2;
			else if(rb14443ABit3.Checked) state = 3;
			else if(rb14443ABit4.Checked) state = 4;
			else if(rb14443ABit5.Checked) state = 5;
			else if(rb14443ABit6.Checked) state = 6;
			else  if(rb14443ABit7.Checked) state = 7;

			fCmdRet = StaticClassReaderB.ISO14443AAnticoll(ref readerAddr, state, SNR , ref ErrorCode, portFrmIndex);
			tb14443ASNR.Text = "";
			if(fCmdRet == INV_OPERATION_OK)
			{
				tb14443ASNR.Text = ByteArrayToHexString(SNR).Replace(" ", "");
			}
			AddCmdLog(btn14443AAnticoll.Text, fCmdRet, ErrorCode);
		}

		/// <summary>
		/// Uses the same bit option, but the result goes to UL_SNR, a field separate from SNR, so
		/// it leaves untouched what Select sends.
		/// </summary>
		private void btn14443AULAnticoll_Click(object sender, System.EventArgs e)
		{
			int fCmdRet = INV_REQUEST_FAILURE;

			byte state = 0;
			byte ErrorCode = 0;

			if(rb14443ABit0.Checked) state = 0;
			else if(rb14443ABit1.Checked) state = 1;
			else if(rb14443ABit2.Checked) state = 2;
			else if(rb14443ABit3.Checked) state = 3;
			else if(rb14443ABit4.Checked) state = 4;
			else if(rb14443ABit5.Checked) state = 5;
			else if(rb14443ABit6.Checked) state = 6;
			else  if(rb14443ABit7.Checked) state = 7;
			tb14443ASNR.Text = "";
			fCmdRet = StaticClassReaderB.ISO14443AULAnticoll(ref readerAddr, state, UL_SNR , ref ErrorCode, portFrmIndex);

			if(fCmdRet == INV_OPERATION_OK)
			{
				tb14443ASNR.Text = ByteArrayToHexString(UL_SNR).Replace(" ", "");
			}
			AddCmdLog(btn14443AULAnticoll.Text, fCmdRet, ErrorCode);
		}

		/// <summary>
		/// Selects the card whose serial number is in SNR, so Anticoll must succeed first for this
		/// to target the card just found. The returned Sak is shown in hex without padding, so 8
		/// shows as "8".
		/// </summary>
		private void btn14443ASelect_Click(object sender, System.EventArgs e)
		{
			int fCmdRet = INV_REQUEST_FAILURE;

			byte ErrorCode = 0;
			byte Sak = 0;
			
			fCmdRet = StaticClassReaderB.ISO14443ASelect(ref readerAddr, SNR, ref Sak, ref ErrorCode, portFrmIndex);
			tb14443ACardVolume.Text = "";
			if(fCmdRet == INV_OPERATION_OK)
			{
				tb14443ACardVolume.Text = Convert.ToString(Sak,16);
			}
			AddCmdLog(btn14443ASelect.Text, fCmdRet, ErrorCode);
		}

		/// <summary>
		/// Authenticates the sector chosen in cbb14443ARWSector with a key typed as exactly 12 hex
		/// characters, which parse to 6 bytes. Key type is 0 for A and 1 for B, and it stays 0 if
		/// neither is checked.
		/// </summary>
		private void btn14443AAuthKey_Click(object sender, System.EventArgs e)
		{
			byte ErrorCode = 0;
			byte keyType = 0;
			byte secNum;
			byte[] keyVal = new byte[5];
			string strKey;
			int fCmdRet = INV_REQUEST_FAILURE;

			if(rb14443ARWKeyA.Checked) keyType = 0;
			else if(rb14443ARWKeyB.Checked) keyType = 1;
			
			secNum = (byte)cbb14443ARWSector.SelectedIndex;

			strKey = tb14443ARWKey.Text;
			if(strKey == "" || strKey.Length != 12)
			{
				MessageBox.Show("Invalid key", "Information");
				return;
			}

			keyVal = HexStringToByteArray(strKey);

			fCmdRet = StaticClassReaderB.ISO14443AAuthKey(ref readerAddr, keyType, secNum, keyVal, ref ErrorCode, portFrmIndex);
			AddCmdLog(btn14443AAuthKey.Text, fCmdRet, ErrorCode);

		}

		/// <summary>
		/// Uses the same key text and key type rules as the authenticate-with-key handler. The
		/// index comes from cbb14443AKeyBlockNumber rather than the sector list, and the key bytes
		/// go to ISO14443ALoadKey.
		/// </summary>
		private void btn14443ALoadKey_Click(object sender, System.EventArgs e)
		{
			byte ErrorCode = 0;
			byte keyType = 0;
			byte secNum;
			byte[] keyVal = new byte[5];
			string strKey;
			int fCmdRet = INV_REQUEST_FAILURE;

			if(rb14443ARWKeyA.Checked) keyType = 0;
			else if(rb14443ARWKeyB.Checked) keyType = 1;
			
			secNum = (byte)cbb14443AKeyBlockNumber.SelectedIndex;

			strKey = tb14443ARWKey.Text;
			if(strKey == "" || strKey.Length != 12)
			{
				MessageBox.Show("Invalid key", "Information");
				return;
			}

			keyVal = HexStringToByteArray(strKey);

			fCmdRet = StaticClassReaderB.ISO14443ALoadKey(ref readerAddr, keyType, secNum, keyVal, ref ErrorCode, portFrmIndex);
			AddCmdLog(btn14443ALoadKey.Text, fCmdRet, ErrorCode);
		}

		/// <summary>
		/// Sends only the key type and the sector from cbb14443ARWSector, without any key bytes.
		/// </summary>
		private void btn14443AAuth1_Click(object sender, System.EventArgs e)
		{
			byte ErrorCode = 0;
			byte keyType = 0;
			byte secNum;
			int fCmdRet = INV_REQUEST_FAILURE;

			if(rb14443ARWKeyA.Checked) keyType = 0;
			else if(rb14443ARWKeyB.Checked) keyType = 1;
			
			secNum = (byte)cbb14443ARWSector.SelectedIndex;

			fCmdRet = StaticClassReaderB.ISO14443AAuthentication(ref readerAddr, keyType, secNum, ref ErrorCode, portFrmIndex);
			AddCmdLog(btn14443AAuth1.Text, fCmdRet, ErrorCode);
		}

		/// <summary>
		/// Works like the keyless authentication but also passes the cbb14443AKeyBlockNumber index,
		/// the same list Load Key takes its index from.
		/// </summary>
		private void btn14443AAuth2_Click(object sender, System.EventArgs e)
		{
			byte ErrorCode = 0;
			byte keyType = 0;
			byte secNum, keySector;
			int fCmdRet = INV_REQUEST_FAILURE;

			if(rb14443ARWKeyA.Checked) keyType = 0;
			else if(rb14443ARWKeyB.Checked) keyType = 1;

			secNum = (byte)cbb14443ARWSector.SelectedIndex;

			keySector = (byte)cbb14443AKeyBlockNumber.SelectedIndex;
			fCmdRet = StaticClassReaderB.ISO14443AAuthentication2(ref readerAddr, keyType, secNum, keySector, ref ErrorCode, portFrmIndex);
			AddCmdLog(btn14443AAuth2.Text, fCmdRet, ErrorCode);
		}
	}
}
