/*
 * Drives the ISO14443B tab through Ui against a field that holds one card. It checks what the text
 * boxes, Status and the answers show for request, anticollision, select, halt and transparent
 * commands. Every test starts from OpenInIso14443BMode, so the reader's mode is switched before
 * any tag button is pressed. Before that switch, ReaderTests expects btn14443BReqAll to be
 * disabled. Select is shared by the tests that need a selected card. KeyDropped raises KeyPress
 * directly to check the command box's key filter.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace HFReaderDemoCSharp.Tests
{
    /// <summary>
    /// The ISO14443B tab against the shipped field: one card, PUPI 11223344, application data
    /// 55667788, protocol info 007185, AFI 00.
    /// </summary>
    public class Iso14443BTests
    {
        static Ui OpenInIso14443BMode()
        {
            // Every test starts here: port COM3 with reader address 00, the ISO14443B tab shown,
            // then the change-mode click that the tag buttons need.
            Ui ui = new Ui();
            ui.Open("COM3", "00");
            ui.Tab("tpISO14443B");
            ui.Click("btnChangeToISO14443B");
            return ui;
        }

        static void Select(Ui ui, string pupi, string cid)
        {
            // Types the PUPI, then picks the CID, then presses select, so the select sees both
            // values; the test with 1122334 shows that a PUPI one digit short is refused.
            ui.Type("tb14443BPUPI3", pupi);
            ui.Pick("cbb14443BCID", cid);
            ui.Click("btn14443BSelect");
        }

        /// <summary>
        /// Raises the box's KeyPress as a user's key press does; true when the handler drops the key.
        /// </summary>
        static bool KeyDropped(Control box, char key)
        {
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            // OnKeyPress is protected on Control, so reflection calls it on the box. It raises
            // KeyPress to the form's handlers with these same args, whose Handled flag is read
            // afterwards.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
            return e.Handled;
        }

        [Fact]
        public void RequestShowsTheCardAndHonoursTheAfi()
        {
            using (Ui ui = OpenInIso14443BMode())
            {
                // A request for all cards fills the first group of boxes with the card's PUPI,
                // application data and protocol info.
                ui.Click("btn14443BReqAll");
                Assert.Equal("11223344", ui["tb14443BPUPI1"].Text);
                Assert.Equal("55667788", ui["tb14443BAppData1"].Text);
                Assert.Equal("007185", ui["tb14443BProtocolInfo1"].Text);

                // The card's AFI is 00, so a request with AFI 07 matches nothing: the PUPI box is
                // cleared and Status reports no tag.
                ui.Type("tb14443BAFI1", "07");
                ui.Click("btn14443BReqAllAFI");
                Assert.Equal("", ui["tb14443BPUPI1"].Text);
                Assert.Contains("No ISO14443B tag", ui.Status);

                // An empty AFI is refused with the answer Invalid AFI.
                ui.Type("tb14443BAFI1", "");
                Assert.Equal("Invalid AFI", ui.ClickAnswering("btn14443BReqAllAFI"));
            }
        }

        [Fact]
        public void AnticollisionShowsTheCardAndHonoursTheAfi()
        {
            using (Ui ui = OpenInIso14443BMode())
            {
                ui.Click("btn14443BAnticollAll");
                Assert.Equal("11223344", ui["tb14443BPUPI2"].Text);
                Assert.Equal("55667788", ui["tb14443BAppData2"].Text);
                Assert.Equal("007185", ui["tb14443BProtocolInfo2"].Text);

                ui.Type("tb14443BAFI2", "07");
                // The idle anticollision with AFI 07 also finds no card. It clears the PUPI box
                // and reports the failure in Status.
                ui.Click("btn14443BAnticollIdelAFI");
                Assert.Equal("", ui["tb14443BPUPI2"].Text);
                Assert.Contains("Anticollision failed", ui.Status);

                // An empty AFI is refused on the other anticollision button as well.
                ui.Type("tb14443BAFI2", "");
                Assert.Equal("Invalid AFI", ui.ClickAnswering("btn14443BAnticollAllAFI"));
            }
        }

        [Fact]
        public void SelectShowsTheChosenCidAndRefusesUnknownOrMalformedPupi()
        {
            using (Ui ui = OpenInIso14443BMode())
            {
                // With the known PUPI and CID 5, the CID shows as " 5" and the MBLI as " 0", each
                // padded to two characters.
                Select(ui, "11223344", "5");
                Assert.Equal(" 5", ui["tb14443BCID"].Text);
                Assert.Equal(" 0", ui["tb14443BMBLI"].Text);

                // An unknown PUPI clears the CID box and reports Select failed.
                Select(ui, "99999999", "5");
                Assert.Equal("", ui["tb14443BCID"].Text);
                Assert.Contains("Select failed", ui.Status);

                // Seven hex digits are refused with Invalid PUPI.
                ui.Type("tb14443BPUPI3", "1122334");
                Assert.Equal("Invalid PUPI", ui.ClickAnswering("btn14443BSelect"));
            }
        }

        [Fact]
        public void HaltedCardAnswersOnlyARequestForAllCardsAndUnknownPupiHaltFails()
        {
            using (Ui ui = OpenInIso14443BMode())
            {
                ui.Click("btn14443BReqAll");
                // Halt acts on the card that the request has just listed.
                ui.Click("btn14443BHalt");
                Assert.Contains(" Halt: success", ui.Status);

                // A request for idle cards passes over the halted card, so no PUPI shows.
                ui.Click("btn14443BReqIdel");
                Assert.Equal("", ui["tb14443BPUPI1"].Text);
                Assert.Contains("No ISO14443B tag", ui.Status);

                // A request for all cards still reaches the halted card.
                ui.Click("btn14443BReqAll");
                Assert.Equal("11223344", ui["tb14443BPUPI1"].Text);

                // A failed select still leaves its PUPI for the next halt, which no card answers.
                Select(ui, "99999999", "0");
                ui.Click("btn14443BHalt");
                Assert.Contains("Halt failed", ui.Status);
            }
        }

        [Fact]
        public void TransparentCommandReachesTheSelectedCardOnly()
        {
            using (Ui ui = OpenInIso14443BMode())
            {
                // With no card selected, the three-byte command fails and the response box stays
                // empty, even though the length set matches.
                ui.Type("tb14443BTrspCmd", "010203");
                ui.Pick("cbb14443BTrspCMDLen", "3");
                ui.Pick("cbb14443BTrspRSPLen", "5");
                ui.Click("btn14443BSendTrspCmd");
                Assert.Equal("", ui["tb14443BResponeData"].Text);
                Assert.Contains("Transparent command failed", ui.Status);

                Select(ui, "11223344", "0");
                ui.Click("btn14443BSendTrspCmd");
                // After select, the response is the command echoed with 90 00 appended, each byte
                // followed by a space, the last one included.
                Assert.Equal("01 02 03 90 00 ", ui["tb14443BResponeData"].Text);

                // Four bytes against a length set to 3 is refused with the length message.
                ui.Type("tb14443BTrspCmd", "01020304");
                Assert.Equal("length of command data different from set value", ui.ClickAnswering("btn14443BSendTrspCmd"));

                // button1 empties the command box, after which sending is refused as too short;
                // button2 empties the response box.
                ui.Click("button1");
                Assert.Equal("", ui["tb14443BTrspCmd"].Text);
                Assert.Equal("cmd data too short", ui.ClickAnswering("btn14443BSendTrspCmd"));
                ui.Type("tb14443BResponeData", "01 02");
                ui.Click("button2");
                Assert.Equal("", ui["tb14443BResponeData"].Text);

                // The filter is expected to drop 'g' and keep 'a'.
                Assert.True(KeyDropped(ui["tb14443BTrspCmd"], 'g'));
                Assert.False(KeyDropped(ui["tb14443BTrspCmd"], 'a'));
            }
        }

        [Fact]
        public void InformationButtonShowsThePicture()
        {
            using (Ui ui = OpenInIso14443BMode())
            {
                ui.Click("button38");
                // button38 is expected to open a modeless window titled Information; the Modal
                // check leaves out any dialog. Its single PictureBox must hold an image, and the
                // window is closed so it does not stay open into later tests.
                Form window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == "Information" && !f.Modal);
                Assert.NotNull(window);
                Assert.NotNull(window.Controls.OfType<PictureBox>().Single().Image);
                window.Close();
            }
        }
    }
}
