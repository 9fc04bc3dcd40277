/*
 * Drives the ISO15693 tab and its test mode tab against tags A, B and C, checking inventories,
 * system information, block reads and writes, locks, AFI, DSFID, quiet, reset and select. Start
 * opens the port and switches to ISO15693 mode. Most tests then run SystemInformation, whose
 * result fills the block size and the block-number lists that the block helpers pick from. One
 * test passes Start its own field of nineteen tags. CommitBlock is the only way a block is chosen
 * here, because it raises the commit event that a bare SelectedIndex change does not. Write and
 * Read both build on it.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace HFReaderDemoCSharp.Tests
{
    /// <summary>
    /// The ISO15693 tab and its test mode tab, on the shipped field of COM3: tags A (Philips, 28
    /// blocks), B (Texas Instruments, 64 blocks) and C (Fujitsu, 8-byte blocks).
    /// </summary>
    public class Iso15693Tests
    {
        /// <summary>
        /// UIDs as cbUIDListforInfo shows them; the inventory scan's lbUIDList shows each one with
        /// 00 in front.
        /// </summary>
        const string TagA = "01020304050604E0";
        const string TagB = "11121314151607E0";
        const string TagC = "21222324252608E0";

        /// <summary>
        /// Opens COM3, shows the ISO15693 tab and switches the reader to ISO15693.
        /// </summary>
        static Ui Start(string field = null)
        {
            // Without a field the tests see tags A, B and C; the nineteen-tag test passes its own
            // description here.
            Ui ui = new Ui(field);
            ui.Open();
            ui.Tab("tpISO15693");
            ui.Click("btnChangeToISO15693");
            return ui;
        }

        static string[] Items(Ui ui, string list)
        {
            Control c = ui[list];
            // ListBox and ComboBox item collections are read through the IList they both
            // implement, and each item is compared by its ToString.
            var items = c is ListBox ? (System.Collections.IList)((ListBox)c).Items : ((ComboBox)c).Items;
            return items.Cast<object>().Select(o => o.ToString()).ToArray();
        }

        /// <summary>
        /// A scan, then the system information of the tag picked by its UID.
        /// </summary>
        static void SystemInformation(Ui ui, string uid)
        {
            // The scan fills cbUIDListforInfo, which has to hold the UID before it can be picked.
            ui.Click("btnNewInventoryScanNoAFI");
            ui.Pick("cbUIDListforInfo", uid);
            ui.Click("btnGetSystemInfo");
        }

        /// <summary>
        /// Picks a block in cb15693BlockNum the way a user's pick does, which commits it.
        /// </summary>
        static void CommitBlock(Ui ui, int block)
        {
            ComboBox c = ui.Get<ComboBox>("cb15693BlockNum");
            c.SelectedIndex = block;
            // Setting SelectedIndex from code does not raise SelectionChangeCommitted. The
            // protected OnSelectionChangeCommitted is therefore called by reflection, so the
            // form's handler runs as it would for a user's pick.
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(c, new object[] { EventArgs.Empty });
        }

        static void Write(Ui ui, int block, string data)
        {
            CommitBlock(ui, block);
            ui.Type("tbDataToWrite", data);
            ui.Click("btnWriteSingleBlock");
        }

        static string Read(Ui ui, int block)
        {
            CommitBlock(ui, block);
            ui.Click("btnReadSingleBlock");
            // The read shows one line: a first byte, which is 00 here for a free block and 01 once
            // the block is locked, then the block's data.
            return ui["tbDataReaded"].Text;
        }

        [Fact]
        public void SingleSlotInventoryListsOneTagAndNoneWithAnAfiNoTagHas()
        {
            using (Ui ui = Start())
            {
                // Single-slot inventory lists one UID, tag A, in both lists.
                ui.Click("btnInventoryNoAFI");
                Assert.Equal(new[] { TagA }, Items(ui, "lbUIDList"));
                Assert.Equal(new[] { TagA }, Items(ui, "cbUIDListforInfo"));

                // With no AFI typed, the button answers Input AFI. With 07, which no tag carries,
                // lbUIDList empties and Status reports No Tags.
                Assert.Equal("Input AFI", ui.ClickAnswering("btnInventoryWithAFI"));
                ui.Type("tbAFI", "07");
                ui.Click("btnInventoryWithAFI");
                Assert.Empty(Items(ui, "lbUIDList"));
                Assert.Contains("No Tags", ui.Status);
            }
        }

        [Fact]
        public void InventoryScanListsEveryTagAndTheContinuedScanTheRest()
        {
            using (Ui ui = Start())
            {
                ui.Click("btnNewInventoryScanNoAFI");
                // The three-tag scan lists all tags, and labelCardNum shows 3.
                Assert.Equal(new[] { "00" + TagA, "00" + TagB, "00" + TagC }, Items(ui, "lbUIDList"));
                Assert.Equal(new[] { TagA, TagB, TagC }, Items(ui, "cbUIDListforInfo"));
                Assert.Equal("3", ui["labelCardNum"].Text);
            }

            // 19 tags, every third with AFI 07: one reply holds 17 entries.
            StringBuilder field = new StringBuilder("reader 3 00\n");
            for (int i = 1; i <= 19; i++)
                field.AppendFormat("15693 {0:X2}000000000004E0 00 {1} 4 28\n", i, i % 3 == 0 ? "07" : "00");
            using (Ui ui = Start(field.ToString()))
            {
                ui.Click("btnNewInventoryScanNoAFI");
                // The first reply holds tags 1 to 17, the last at index 16. The continued scan
                // lists the remaining tags 18 and 19, hex 12 and 13, and the count drops to 2.
                Assert.Equal("17", ui["labelCardNum"].Text);
                Assert.Equal("11000000000004E0", Items(ui, "cbUIDListforInfo")[16]);
                ui.Click("btnContinueInventoryScanNoAFI");
                Assert.Equal(new[] { "12000000000004E0", "13000000000004E0" }, Items(ui, "cbUIDListforInfo"));
                Assert.Equal("2", ui["labelCardNum"].Text);

                ui.Type("tbAFI", "07");
                // With AFI 07 only the six multiples of three answer, and index 5 is tag 18, hex
                // 12. All six come in one reply, so the continued scan finds none.
                ui.Click("btnNewInventoryScanWithAFI");
                Assert.Equal(6, Items(ui, "cbUIDListforInfo").Length);
                Assert.Equal("12000000000004E0", Items(ui, "cbUIDListforInfo")[5]);
                ui.Click("btnContinueInventoryScanWithAFI");
                Assert.Empty(Items(ui, "cbUIDListforInfo"));
                Assert.Contains("No Tags", ui.Status);
            }
        }

        [Fact]
        public void SystemInformationOfAPhilipsTagGivesItsBlocks()
        {
            using (Ui ui = Start())
            {
                // Tag A's system information sets block size 4 and write type B, gives both block
                // lists 28 entries, and fills status bar panel 2 with the tag's description.
                SystemInformation(ui, TagA);
                Assert.Equal("UID0: " + TagA + " DSFID: 00 AFI: 00 MemorySize: 1B03 ICReference: 00", ui["tbSystemInfo"].Text);
                Assert.Equal("4", ui["cbb15693BlockSize"].Text);
                Assert.Equal("B", ui["cbb15693WriteType"].Text);
                Assert.Equal(28, Items(ui, "cb15693BlockNum").Length);
                Assert.Equal(28, Items(ui, "cbb15693OverBlokNum").Length);
                Assert.Equal("Philips Semiconductors,Type B,4bytes/Block,28Blocks",
                    ui.Get<StatusBar>("HFReaderStatusBar").Panels[2].Text);
            }
        }

        [Fact]
        public void WrittenBlockReadsBackInAddressAndNonAddressMode()
        {
            using (Ui ui = Start())
            {
                SystemInformation(ui, TagB);
                // Committing a block with no data typed is refused before any write.
                CommitBlock(ui, 3);
                Assert.Equal("please input correct data", ui.ClickAnswering("btnWriteSingleBlock"));
                Write(ui, 3, "11223344");
                Assert.Equal("00 11223344", Read(ui, 3));

                // Tag A is picked and its system information read, so its block 3 reads as zeros:
                // the write reached tag B only.
                ui.Pick("cbUIDListforInfo", TagA);
                ui.Click("btnGetSystemInfo");
                Assert.Equal("00 00000000", Read(ui, 3));

                // Not addressed: the first tag that is not quiet, tag A.
                ui.Get<RadioButton>("rbNonAddressMode").Checked = true;
                // The non-addressed write lands on tag A's block 5. The addressed read back
                // afterwards, still aimed at tag A, confirms it.
                Write(ui, 5, "55667788");
                Assert.Equal("00 55667788", Read(ui, 5));
                ui.Get<RadioButton>("rbAddressMode").Checked = true;
                Assert.Equal("00 55667788", Read(ui, 5));
            }
        }

        [Fact]
        public void ReadMultipleBlocksListsOneRowABlock()
        {
            using (Ui ui = Start())
            {
                SystemInformation(ui, TagA);
                Write(ui, 1, "AABBCCDD");
                Write(ui, 2, "01020304");
                // Start index 1 and end index 3 read blocks 1 to 3 inclusive, three rows; block 3
                // was never written and reads zeros.
                ui.Get<ComboBox>("cbb15693StartBlokNum").SelectedIndex = 1;
                ui.Get<ComboBox>("cbb15693OverBlokNum").SelectedIndex = 3;
                ui.Click("btnReadMultiBlock");
                // The rows come in a separate form. Single fails unless exactly one is open, and
                // the form is closed before the asserts so a failing assert does not leave it
                // open.
                var window = Application.OpenForms.OfType<DL300ADemoCSharp.frmMultipleBlockDataList>().Single();
                string[] rows = window.ListView1.Items.Cast<ListViewItem>()
                    .Select(r => r.Text + " " + r.SubItems[1].Text).ToArray();
                window.Close();
                Assert.Equal(new[] { "1 00 AABBCCDD", "2 00 01020304", "3 00 00000000" }, rows);

                // A start after the end is refused. So is 0 to 12, which is thirteen blocks, one
                // over the limit.
                ui.Get<ComboBox>("cbb15693StartBlokNum").SelectedIndex = 3;
                ui.Get<ComboBox>("cbb15693OverBlokNum").SelectedIndex = 1;
                Assert.Equal("Block number error", ui.ClickAnswering("btnReadMultiBlock"));
                ui.Get<ComboBox>("cbb15693StartBlokNum").SelectedIndex = 0;
                ui.Get<ComboBox>("cbb15693OverBlokNum").SelectedIndex = 12;
                Assert.Equal("block count can't over 12", ui.ClickAnswering("btnReadMultiBlock"));
            }
        }

        [Fact]
        public void LockedBlockRefusesWritesAndCancelLocksNothing()
        {
            using (Ui ui = Start())
            {
                SystemInformation(ui, TagA);
                CommitBlock(ui, 2);
                // Cancel on the lock question locks nothing, so the next write to block 2
                // succeeds.
                Assert.Equal("Lock this block ?", ui.ClickAnswering("btnLcokBlock", "Cancel"));
                Write(ui, 2, "11111111");
                Assert.Equal("00 11111111", Read(ui, 2));

                // OK locks block 2. The next write to it is refused, the block keeps 11111111 with
                // 01 as its first byte, and block 3 stays writable.
                ui.ClickAnswering("btnLcokBlock", "OK");
                Write(ui, 2, "22222222");
                Assert.Contains("Appointed  block is locked", ui.Status);
                Assert.Equal("01 11111111", Read(ui, 2));
                Write(ui, 3, "33333333");
                Assert.Equal("00 33333333", Read(ui, 3));
            }
        }

        [Fact]
        public void NonAddressedCommandsNeedNoListedUidButStayQuietAndSelectAskForOne()
        {
            using (Ui ui = Start())
            {
                // The second inventory finds no tag and leaves no UID listed, the commands on: not
                // addressed, they reach the first tag, tag A.
                ui.Click("btnInventoryNoAFI");
                ui.Type("tbAFI", "07");
                ui.Click("btnInventoryWithAFI");
                // With no UID listed, non-addressed system information and a multi-block read with
                // end index 1 still reach tag A and give two rows.
                ui.Get<RadioButton>("rbNonAddressMode").Checked = true;
                ui.Click("btnGetSystemInfo");
                ui.Get<ComboBox>("cbb15693OverBlokNum").SelectedIndex = 1;
                ui.Click("btnReadMultiBlock");
                var window = Application.OpenForms.OfType<DL300ADemoCSharp.frmMultipleBlockDataList>().Single();
                int rows = window.ListView1.Items.Count;
                window.Close();
                Assert.Equal(2, rows);

                CommitBlock(ui, 2);
                // Lock, and the refused write after it, also work without a listed UID.
                ui.ClickAnswering("btnLcokBlock", "OK");
                Write(ui, 2, "22222222");
                Assert.Contains("Appointed  block is locked", ui.Status);

                // Stay quiet and select still need a listed UID, answering Select a UID.
                Assert.Equal("Select a UID", ui.ClickAnswering("btnStayQuite"));
                Assert.Equal("Select a UID", ui.ClickAnswering("btnSelect"));
            }
        }

        [Fact]
        public void WrittenAfiAndDsfidShowAndTheirLocksStopFurtherWrites()
        {
            using (Ui ui = Start())
            {
                SystemInformation(ui, TagB);
                // Writes AFI 3F and DSFID 5A to tag B and expects them back in its system
                // information.
                ui.Type("tbAFI", "3F");
                ui.Click("btnWriteAFI");
                ui.Type("tbDSFID", "5A");
                ui.Click("btnWriteDSFID");
                ui.Click("btnGetSystemInfo");
                Assert.Contains("DSFID: 5A AFI: 3F", ui["tbSystemInfo"].Text);

                // Once both are locked, new values are refused with the locked message and the
                // stored ones stay.
                ui.ClickAnswering("btnLockAFI", "OK");
                ui.ClickAnswering("btnLockDSFID", "OK");
                ui.Type("tbAFI", "40");
                ui.Click("btnWriteAFI");
                Assert.Contains("Appointed  block is locked", ui.Status);
                ui.Type("tbDSFID", "41");
                ui.Click("btnWriteDSFID");
                Assert.Contains("Appointed  block is locked", ui.Status);
                ui.Click("btnGetSystemInfo");
                Assert.Contains("DSFID: 5A AFI: 3F", ui["tbSystemInfo"].Text);

                ui.Type("tbAFI", "3F");
                // An inventory with AFI 3F now lists tag B alone.
                ui.Click("btnInventoryWithAFI");
                Assert.Equal(new[] { TagB }, Items(ui, "lbUIDList"));
            }
        }

        [Fact]
        public void QuietTagLeavesTheInventoryUntilResetAndSelectedTagAnswers()
        {
            using (Ui ui = Start())
            {
                // Reset brings a quiet tag back; it must be reset while its UID is still listed.
                ui.Click("btnNewInventoryScanNoAFI");
                // Tag A is made quiet, then reset while still picked, and the next scan lists all
                // three tags again.
                ui.Pick("cbUIDListforInfo", TagA);
                ui.Click("btnStayQuite");
                ui.Click("btnResetToReady");
                ui.Click("btnNewInventoryScanNoAFI");
                Assert.Equal(new[] { TagA, TagB, TagC }, Items(ui, "cbUIDListforInfo"));

                ui.Pick("cbUIDListforInfo", TagA);
                // Without a reset, the quiet tag A is missing from the next scan.
                ui.Click("btnStayQuite");
                ui.Click("btnNewInventoryScanNoAFI");
                Assert.Equal(new[] { TagB, TagC }, Items(ui, "cbUIDListforInfo"));

                // In select mode the selected tag answers, not the first one that is not quiet.
                ui.Pick("cbUIDListforInfo", TagC);
                ui.Click("btnSelect");
                // With the select mode button checked, system information goes to tag C, selected
                // just before.
                ui.Get<RadioButton>("rbSelectMode").Checked = true;
                ui.Click("btnGetSystemInfo");
                Assert.StartsWith("UID0: " + TagC, ui["tbSystemInfo"].Text);
            }
        }

        [Fact]
        public void TestModeListsEveryTagWhileTheTimerTicks()
        {
            using (Ui ui = Start())
            {
                ui.Tab("tpISO15693TestMode");
                ui.Click("btnStartTestMode");
                ListView list = ui.Get<ListView>("lvTestMode");
                // Timer ticks arrive only through the message loop. The loop therefore pumps with
                // DoEvents and sleeps 50 ms, at most 60 times (about three seconds), until three
                // rows are listed.
                for (int i = 0; i < 60 && list.Items.Count < 3; i++)
                {
                    Application.DoEvents();
                    Thread.Sleep(50);
                }
                string[] rows = list.Items.Cast<ListViewItem>()
                    .Select(r => string.Join("|", r.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text))).ToArray();
                Assert.Equal(new[]
                {
                    "1|Philips Semiconductors|" + TagA + "|00",
                    "2|Texas Instruments|" + TagB + "|00",
                    "3|Fujitsu|" + TagC + "|00",
                }, rows);

                ui.Click("btnStopTestMode");
                // Pending messages are processed once before the timer's Enabled flag is read.
                Application.DoEvents();
                Assert.False(ui.Get<System.Windows.Forms.Timer>("timerTestMode").Enabled);
            }
        }
    }
}
