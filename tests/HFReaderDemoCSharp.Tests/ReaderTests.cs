/*
 * Checks the start state, opening and closing serial ports, reader information and settings, LED
 * and buzzer values, the RF switch, per-reader protocol mode and timers on window close.
 * AssertCommands holds the rule these tests share. Reader commands follow whether a port is open,
 * while tag commands stay off until a protocol mode is chosen. In the open and switch tests, the
 * reader on COM3 answers with address 00 and the one on COM4 with 01. Each test builds its own
 * window and disposes it at the end.
 */
using System;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace HFReaderDemoCSharp.Tests
{
    /// <summary>
    /// The program, its ports and the reader's own settings.
    /// </summary>
    public class ReaderTests
    {
        /// <summary>
        /// An open port enables the reader commands; the tag commands wait for a protocol mode.
        /// </summary>
        static void AssertCommands(Ui ui, bool enabled)
        {
            // Reader commands follow the open port. The ISO15693 and ISO14443B tag buttons are
            // disabled either way, since no mode has been chosen.
            foreach (string name in new[] { "btnGetReaderInfo", "btnSetLED", "btnOpenRF", "btnChangeToISO14443A" })
                Assert.Equal(enabled, ui[name].Enabled);
            Assert.False(ui["btnInventoryNoAFI"].Enabled);
            Assert.False(ui["btn14443BReqAll"].Enabled);
        }

        [Fact]
        public void StartShowsTheWindowWithCommandsDisabled()
        {
            using (Ui ui = new Ui())
            {
                Assert.True(ui.Form.Visible);
                // Tab counts: three pages in tabControl2, five in tabControl1.
                Assert.Equal(3, ui.Get<TabControl>("tabControl2").TabPages.Count);
                Assert.Equal(5, ui.Get<TabControl>("tabControl1").TabPages.Count);
                AssertCommands(ui, false);
            }
        }

        [Fact]
        public void OpenPortShowsTheReaderAndEnablesCommands()
        {
            using (Ui ui = new Ui())
            {
                // An empty address is refused. COM1 with FF, and COM3 with address 05, give a
                // communication error, and all three leave the commands off.
                Assert.Equal("input reader address", ui.Open("AUTO", ""));
                Assert.Equal("Communication error", ui.Open("COM1", "FF"));
                Assert.Equal("Communication error", ui.Open("COM3", "05"));
                AssertCommands(ui, false);

                // AUTO with FF gives no answer and opens COM3, shown in the port list, status bar
                // panel 1 and address 00.
                Assert.Null(ui.Open("AUTO", "FF"));
                Assert.Equal("COM3", ui["cbAlreadyOpenedPortList"].Text);
                Assert.Equal("COM3", ui.Get<StatusBar>("HFReaderStatusBar").Panels[1].Text);
                Assert.Equal("00", ui["tbReadInfoAddr"].Text);
                AssertCommands(ui, true);

                // AUTO skips the port already open and takes the next reader that answers.
                Assert.Null(ui.Open("AUTO", "FF"));
                Assert.Equal("COM4", ui["cbAlreadyOpenedPortList"].Text);
                Assert.Equal("01", ui["tbReadInfoAddr"].Text);
            }
        }

        [Fact]
        public void ClosingPortsAndSwitchingBetweenThem()
        {
            using (Ui ui = new Ui())
            {
                // With both ports open, picking a port in the list shows its reader's address.
                ui.Open("COM3", "00");
                ui.Open("COM4", "01");
                ui.Pick("cbAlreadyOpenedPortList", "COM3");
                Assert.Equal("00", ui["tbReadInfoAddr"].Text);
                ui.Pick("cbAlreadyOpenedPortList", "COM4");
                Assert.Equal("01", ui["tbReadInfoAddr"].Text);

                // Closing COM4, the current port, falls back to COM3 and its address. Closing the
                // last port empties the list and the info boxes and turns the commands off.
                ui.Click("btnCloseComPort");
                Assert.Equal("COM3", ui["cbAlreadyOpenedPortList"].Text);
                Assert.Equal("00", ui["tbReadInfoAddr"].Text);
                AssertCommands(ui, true);

                ui.Click("btnCloseComPort");
                Assert.Equal(0, ui.Get<ComboBox>("cbAlreadyOpenedPortList").Items.Count);
                Assert.Equal("", ui["tbReadInfoAddr"].Text);
                Assert.Equal("", ui["tbReaderInfoVersion"].Text);
                AssertCommands(ui, false);
            }
        }

        [Fact]
        public void ReaderInformationAndSettings()
        {
            using (Ui ui = new Ui())
            {
                ui.Open();
                // Reader information for COM3 shows version 02.30, its type, the three protocols
                // and scan time 30.
                ui.Click("btnGetReaderInfo");
                Assert.Equal("00", ui["tbReadInfoAddr"].Text);
                Assert.Equal("02.30", ui["tbReaderInfoVersion"].Text);
                Assert.Equal("HFReader", ui["tbReaderInfoType"].Text);
                Assert.Equal("ISO15693, ISO14443A, ISO14443B", ui["tbReaderInfoProtocol"].Text);
                Assert.Equal("30", ui["tbReaderInfoInventoryScanTime"].Text);

                // A written scan time and address are read back into the info boxes; before that,
                // an empty address is refused.
                ui.Pick("cbInventoryScanTimeToWrite", "50");
                ui.Click("btnWriteInventoryScanTime");
                Assert.Equal("50", ui["tbReaderInfoInventoryScanTime"].Text);

                Assert.Equal("Input a reader address", ui.ClickAnswering("btnWriteAddress"));
                ui.Type("tbReaderAddrToWrite", "5A");
                ui.Click("btnWriteAddress");
                Assert.Equal("5A", ui["tbReadInfoAddr"].Text);
                ui.Click("btnOpenRF");
                Assert.EndsWith(" Open RF: success", ui.Status);
            }
        }

        [Fact]
        public void LedAndBuzzerGetTheChosenValues()
        {
            using (Ui ui = new Ui())
            {
                ui.Open();
                TextWriter console = Console.Out;
                StringWriter output = new StringWriter();
                // Console output is captured around the LED and buzzer clicks to check the values
                // they print. The previous writer is restored in finally, so a throwing click
                // cannot leave later tests writing into this StringWriter.
                Console.SetOut(output);
                try
                {
                    ui.Pick("cbLEDOnTime", "3");
                    ui.Pick("cbLEDOffTime", "4");
                    ui.Pick("cbLEDRepeatTimes", "5");
                    ui.Click("btnSetLED");
                    ui.Pick("cbBuzzerOnTime", "6");
                    ui.Pick("cbBuzzerOffTime", "7");
                    ui.Pick("cbBuzzerRepeatTimes", "8");
                    ui.Click("btnSetBuzzer");
                }
                finally
                {
                    Console.SetOut(console);
                }
                Assert.Contains("LED: on 3, off 4, repeat 5", output.ToString());
                Assert.Contains("Buzzer: on 6, off 7, repeat 8", output.ToString());
            }
        }

        [Fact]
        public void RfSwitchTurnsTheFieldOffAndOn()
        {
            using (Ui ui = new Ui())
            {
                ui.Open();
                ui.Click("btnChangeToISO15693");
                // Closing RF makes the next inventory report an inactive field; reopening it
                // clears that report.
                ui.Click("btnCloseRF");
                ui.Click("btnInventoryNoAFI");
                Assert.Contains("RF field is inactive", ui.Status);
                ui.Click("btnOpenRF");
                ui.Click("btnInventoryNoAFI");
                Assert.DoesNotContain("RF field is inactive", ui.Status);
            }
        }

        [Fact]
        public void ProtocolModeIsKeptByEachReader()
        {
            using (Ui ui = new Ui())
            {
                ui.Open("COM3", "00");
                ui.Tab("tpISO15693");
                ui.Click("btnChangeToISO15693");
                // Switching to ISO15693 enables its inventory buttons, and switching to ISO14443A
                // enables the ISO14443A request.
                Assert.True(ui["btnInventoryNoAFI"].Enabled);
                Assert.True(ui["btnNewInventoryScanNoAFI"].Enabled);
                ui.Tab("tpISO14443A");
                ui.Click("btnChangeToISO14443A");
                Assert.True(ui["btn14443ARequest"].Enabled);

                // Back on the ISO15693 tab its commands are off while the reader is in ISO14443A mode.
                ui.Tab("tpISO15693");
                Assert.False(ui["btnInventoryNoAFI"].Enabled);
                Assert.False(ui["btnNewInventoryScanNoAFI"].Enabled);

                // COM4's reader switched to ISO15693 turns them on; COM3's is still in ISO14443A mode.
                ui.Open("COM4", "01");
                ui.Click("btnChangeToISO15693");
                ui.Pick("cbAlreadyOpenedPortList", "COM3");
                // Back on COM3, whose reader is still in ISO14443A mode, the inventory fails with
                // a work pattern error.
                ui.Click("btnInventoryNoAFI");
                Assert.Contains("Work pattern error", ui.Status);
            }
        }

        [Fact]
        public void ClosingTheWindowStopsBothTimers()
        {
            using (Ui ui = new Ui())
            {
                ui.Open();
                ui.Click("btnChangeToISO15693");
                ui.Tab("tpISO15693TestMode");
                // The test mode timer is started, then the port closed, while the timer runs.
                ui.Click("btnStartTestMode");
                Assert.True(ui.Get<Timer>("timerTestMode").Enabled);
                ui.Click("btnCloseComPort");

                // Read before the window is disposed, which stops the timers anyway.
                bool running = true;
                // running starts true, so the assert fails if FormClosed never fires. The handler
                // reads both timers while the form still exists.
                ui.Form.FormClosed += (s, e) => running = ui.Get<Timer>("timerTestMode").Enabled || ui.Get<Timer>("timer1").Enabled;
                ui.Form.Close();
                Assert.False(running);
            }
        }
    }
}
