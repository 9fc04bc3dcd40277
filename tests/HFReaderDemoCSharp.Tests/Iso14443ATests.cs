/*
 * Drives the ISO14443A tab through Ui and checks text boxes, button states and the status text
 * against the field each test is given. OpenInIso14443AMode puts every test in the same opened
 * state. The tests then repeat the card's own order of request, anticollision, select and
 * authentication before any block access, because reads fail without it, as after a halt. The
 * string ClickAnswering returns is compared with the input-error texts.
 */
using System.Windows.Forms;
using Xunit;

namespace HFReaderDemoCSharp.Tests
{
    /// <summary>
    /// The ISO14443A tab against the shipped field (a Mifare 1K A1B2C3D4 before an Ultralight
    /// 04A1B2C3D4E5F6) or a field of its own. Every trailer starts with keys FFFFFFFFFFFF.
    /// </summary>
    public class Iso14443ATests
    {
        /// <summary>
        /// 32 hex digits make one 16-byte block. The first 12 are the FFFFFFFFFFFF key the tests
        /// authenticate with, and ChangedKeyReplacesTheOldOne expects only those 12 to change.
        /// </summary>
        const string Trailer = "FFFFFFFFFFFFFF078069FFFFFFFFFFFF";

        /// <summary>
        /// A null field keeps the shipped two-card field. The tab is shown before the mode button
        /// is clicked, and every helper below assumes this opened state.
        /// </summary>
        static Ui OpenInIso14443AMode(string field = null)
        {
            Ui ui = new Ui(field);
            ui.Open("COM3", "00");
            ui.Tab("tpISO14443A");
            ui.Click("btnChangeToISO14443A");
            return ui;
        }

        /// <summary>
        /// The index is the list position, which these tests treat as the sector or block number
        /// itself, e.g. index 33 for sector 33 on the 4K card.
        /// </summary>
        static void Choose(Ui ui, string combo, int index)
        {
            ui.Get<ComboBox>(combo).SelectedIndex = index;
        }

        /// <summary>
        /// Request, anticollision and select the Mifare card.
        /// </summary>
        static void SelectMifare(Ui ui)
        {
            ui.Click("btn14443ARequest");
            ui.Click("btn14443AAnticoll");
            ui.Click("btn14443ASelect");
        }

        /// <summary>
        /// Selects the Mifare card and authenticates the sector with the key typed in tb14443ARWKey.
        /// </summary>
        static void Authenticate(Ui ui, int sector)
        {
            SelectMifare(ui);
            Choose(ui, "cbb14443ARWSector", sector);
            // Uses whatever tb14443ARWKey holds now; its initial text authenticates against the
            // FFFFFFFFFFFF trailers without any typing.
            ui.Click("btn14443AAuthKey");
        }

        static string Read(Ui ui, int sector, int block)
        {
            Choose(ui, "cbb14443ARWSector", sector);
            Choose(ui, "cbb14443ARWBlockNumber", block);
            ui.Click("btn14443ARWRead");
            // The data box stays empty for a trailer and the key box for a data block, so the
            // joined text is one 32-digit block either way.
            return ui["tb14443ADataBlock"].Text + ui["tb14443AKeyBlock"].Text;
        }

        [Fact]
        public void RequestShowsTheCardTypeAndTheUltralightTurnsTheMifareButtonsOff()
        {
            using (Ui ui = OpenInIso14443AMode())
            {
                ui.Click("btn14443ARequest");
                // 0400 is the Mifare type in the shipped field, so anticollision and the
                // value-block button3 stay on.
                Assert.Equal("0400", ui["tb14443ACardType"].Text);
                Assert.True(ui["btn14443AAnticoll"].Enabled);
                Assert.True(ui["button3"].Enabled);
            }
            // With only the Ultralight answering 4400, the Mifare anticollision and button3 go off
            // and the Ultralight anticollision stays on.
            using (Ui ui = OpenInIso14443AMode("reader 3 00\n14443A 4400 04A1B2C3D4E5F6\n"))
            {
                ui.Click("btn14443ARequest");
                Assert.Equal("4400", ui["tb14443ACardType"].Text);
                Assert.False(ui["btn14443AAnticoll"].Enabled);
                Assert.False(ui["button3"].Enabled);
                Assert.True(ui["btn14443AULAnticoll"].Enabled);
            }
        }

        [Fact]
        public void AnticollisionShowsTheMifareAndTheUltralightUid()
        {
            using (Ui ui = OpenInIso14443AMode())
            {
                // Both anticollisions run without a request first; the 7-byte Ultralight UID and
                // then the 4-byte Mifare UID land in the same box.
                ui.Click("btn14443AULAnticoll");
                Assert.Equal("04A1B2C3D4E5F6", ui["tb14443ASNR"].Text);
                ui.Click("btn14443AAnticoll");
                Assert.Equal("A1B2C3D4", ui["tb14443ASNR"].Text);
            }
        }

        [Fact]
        public void SelectShowsTheSak()
        {
            using (Ui ui = OpenInIso14443AMode())
            {
                SelectMifare(ui);
                // The 1K card shows 8 here; the 4K test expects 18.
                Assert.Equal("8", ui["tb14443ACardVolume"].Text);
            }
        }

        [Fact]
        public void AuthenticationTakesTheTypedOrAStoredKey()
        {
            using (Ui ui = OpenInIso14443AMode())
            {
                Authenticate(ui, 2);
                Assert.Contains(" Auth Key: success", ui.Status);

                // A wrong key of full length reaches the card and fails there, while the
                // four-digit FFFF is refused before any command, for authentication and loading
                // alike.
                ui.Type("tb14443ARWKey", "000000000000");
                ui.Click("btn14443AAuthKey");
                Assert.Contains("Authentication failed", ui.Status);
                ui.Type("tb14443ARWKey", "FFFF");
                Assert.Equal("Invalid key", ui.ClickAnswering("btn14443AAuthKey"));
                Assert.Equal("Invalid key", ui.ClickAnswering("btn14443ALoadKey"));

                // Nothing is stored yet, so the stored-key authentication fails.
                ui.Click("btn14443AAuth1");
                Assert.Contains(" Auth 1: Authentication failed", ui.Status);

                // After FFFFFFFFFFFF is loaded into slot index 2, Auth1 succeeds on the still
                // chosen sector 2 where it failed just before.
                ui.Type("tb14443ARWKey", "FFFFFFFFFFFF");
                Choose(ui, "cbb14443AKeyBlockNumber", 2);
                ui.Click("btn14443ALoadKey");
                ui.Click("btn14443AAuth1");
                Assert.Contains(" Auth 1: success", ui.Status);

                // Sector 1 with the key stored under 2.
                Choose(ui, "cbb14443ARWSector", 1);
                ui.Click("btn14443AAuth2");
                Assert.Contains(" Auth 2: success", ui.Status);
                // Block 1 of sector 1 was never written, so it reads as 32 zeros.
                Assert.Equal("00000000000000000000000000000000", Read(ui, 1, 1));
            }
        }

        [Fact]
        public void WrittenBlockReadsBackAndTrailerGoesToTheKeyBox()
        {
            using (Ui ui = OpenInIso14443AMode())
            {
                Authenticate(ui, 1);
                Choose(ui, "cbb14443ARWBlockNumber", 2);
                ui.Type("tb14443ADataBlock", "00112233445566778899AABBCCDDEEFF");
                ui.Click("btn14443ARWWrite");
                // The data box is cleared so the check passes only if Read fills it again.
                ui.Type("tb14443ADataBlock", "");
                Assert.Equal("00112233445566778899AABBCCDDEEFF", Read(ui, 1, 2));

                // Block 3 is sector 1's trailer: it fills the key box and leaves the data box
                // empty.
                Read(ui, 1, 3);
                Assert.Equal(Trailer, ui["tb14443AKeyBlock"].Text);
                Assert.Equal("", ui["tb14443ADataBlock"].Text);

                // Only sector 1 is authenticated, so a read in sector 2 fails.
                Read(ui, 2, 0);
                Assert.Contains("Read failed", ui.Status);

                Choose(ui, "cbb14443ARWBlockNumber", 2);
                // Four digits are too short for a 16-byte block, so the write is refused with a
                // message.
                ui.Type("tb14443ADataBlock", "1234");
                Assert.Equal("Input correct data", ui.ClickAnswering("btn14443ARWWrite"));
            }
        }

        [Fact]
        public void FourKilobyteCardAddressesSectorsFromThirtyTwoInSixteenBlocks()
        {
            using (Ui ui = OpenInIso14443AMode("reader 3 00\n14443A 0200 0A0B0C0D\n"))
            {
                SelectMifare(ui);
                Assert.Equal("18", ui["tb14443ACardVolume"].Text);
                // On this card sector 33 holds 16 blocks, so index 15 is its trailer and 4 and 5
                // are data blocks.
                Choose(ui, "cbb14443ARWSector", 33);
                ui.Click("btn14443AAuthKey");
                Choose(ui, "cbb14443ARWBlockNumber", 5);
                ui.Type("tb14443ADataBlock", "01529110E9A61CC35789427C9336AFD3");
                ui.Click("btn14443ARWWrite");
                Assert.Equal("00000000000000000000000000000000", Read(ui, 33, 4));
                Assert.Equal("01529110E9A61CC35789427C9336AFD3", Read(ui, 33, 5));
                Read(ui, 33, 15);
                Assert.Equal(Trailer, ui["tb14443AKeyBlock"].Text);
            }
        }

        [Fact]
        public void UltralightReadsFourPagesAndWritesOne()
        {
            using (Ui ui = OpenInIso14443AMode("reader 3 00\n14443A 4400 04A1B2C3D4E5F6\n"))
            {
                ui.Click("btn14443ARequest");
                ui.Click("btn14443AULAnticoll");
                // Only the first four of the 16 typed bytes go to page 4; the same data sent to
                // page 1 leaves the UID bytes there unchanged, as the last check shows.
                Choose(ui, "cbb14443ARWBlockNumber", 4);
                ui.Type("tb14443ADataBlock", "11223344556677889900AABBCCDDEEFF");
                ui.Click("btn14443ARWWrite");
                Choose(ui, "cbb14443ARWBlockNumber", 1);
                ui.Click("btn14443ARWWrite");
                // A read returns four pages from the chosen one: pages 2 and 3 zero, page 4
                // holding 11223344, page 5 zero.
                Assert.Equal("00000000000000001122334400000000", Read(ui, 0, 2));
                // From page 15 the expected text runs on through pages 0, 1 and 2, which hold the
                // UID 04A1B2C3D4E5F6 followed by zeros.
                Assert.Equal("0000000004A1B2C3D4E5F60000000000", Read(ui, 0, 15));
            }
        }

        [Fact]
        public void ChangedKeyReplacesTheOldOne()
        {
            using (Ui ui = OpenInIso14443AMode())
            {
                Authenticate(ui, 4);
                ui.Type("tb14443AKeyToWrite", "A0A1A2A3A4A5");
                // After the change the trailer readback shows the new key in its first six bytes,
                // with the rest of the trailer kept.
                ui.Get<RadioButton>("radioButton2").Checked = true;
                ui.Click("btn14443AChangeKey");
                Assert.Contains(" Change Key: success", ui.Status);
                Read(ui, 4, 3);
                Assert.Equal("A0A1A2A3A4A5FF078069FFFFFFFFFFFF", ui["tb14443AKeyBlock"].Text);

                // tb14443ARWKey still holds the old key, which no longer opens sector 4.
                ui.Click("btn14443AAuthKey");
                Assert.Contains("Authentication failed", ui.Status);
                ui.Type("tb14443ARWKey", "A0A1A2A3A4A5");
                ui.Click("btn14443AAuthKey");
                Assert.Contains(": success", ui.Status);
            }
        }

        [Fact]
        public void ValueBlockCountsLowestByteFirst()
        {
            using (Ui ui = OpenInIso14443AMode())
            {
                SelectMifare(ui);
                // Value operations have their own sector and block lists and authenticate through
                // button3.
                Choose(ui, "cbbSector2", 1);
                Choose(ui, "cbb14443ABlockNum", 1);
                ui.Click("button3");
                Assert.Contains(" AuthKey: success", ui.Status);
                // Lowest byte first: 0x0A, plus 5, minus 3 gives 0x0C, read back as 0C000000.
                ui.Type("tb14443AOperNumber", "0A000000");
                ui.Click("btn14443AInitValue");
                ui.Type("tb14443AOperNumber", "05000000");
                ui.Click("btn14443AIncrement");
                ui.Type("tb14443AOperNumber", "03000000");
                ui.Click("btn14443ADecrement");
                ui.Type("tb14443AOperNumber", "");
                ui.Click("btn14443AReadValue");
                Assert.Equal("0C000000", ui["tb14443AOperNumber"].Text);

                // Two digits do not make a four-byte number, so the increment is refused with a
                // message.
                ui.Type("tb14443AOperNumber", "0A");
                Assert.Equal("Invalid operation number", ui.ClickAnswering("btn14443AIncrement"));

                // Block 2 holds zeros, not a value.
                Choose(ui, "cbb14443ABlockNum", 2);
                ui.Click("btn14443AReadValue");
                Assert.Contains("Read e-Wallet failed", ui.Status);
                ui.Type("tb14443AOperNumber", "01000000");
                ui.Click("btn14443AIncrement");
                Assert.Contains("Increment/Decrement failed", ui.Status);
            }
        }

        [Fact]
        public void HaltedCardAnswersAgainOnlyAfterRequestSelectAndAuthentication()
        {
            using (Ui ui = OpenInIso14443AMode())
            {
                Authenticate(ui, 1);
                ui.Click("btn14443AHalt2");
                Assert.Contains(" Halt: success", ui.Status);
                // After the halt the card answers no read, even in the authenticated sector 1.
                Read(ui, 1, 0);
                Assert.Contains("Read failed", ui.Status);

                // Repeating request, anticollision, select and authentication brings the card back
                // with the same UID.
                Authenticate(ui, 1);
                Assert.Equal("A1B2C3D4", ui["tb14443ASNR"].Text);
                Read(ui, 1, 0);
                Assert.Contains(" Read: success", ui.Status);
            }
        }
    }
}
