/*
 * Drives Form1 end to end through its own controls and checks the robot commands it produces.
 * StartTests runs the assembly's entry point and inspects the window from a WinForms timer,
 * because Application.Run blocks until the window closes. Form1Tests makes a fresh, shown Form1
 * for each test and connects both devices by button clicks. It feeds one detection at a time by
 * swapping Console.In and reads back the lines appended to a temporary port file since the last
 * Oznac. Each assertion covers only the commands its action caused, because the tests call Oznac,
 * then the action, then CekejNa or Novinky. Tests run one at a time because EmoEngine.Instance,
 * Console.In and the environment variables are shared by the whole process.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Emotiv;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Aplikace.Tests
{
    public class StartTests
    {
        [Fact]
        public void ProgramOpensForm1WithItsPicturesAndBothStatusesOdpojeno()
        {
            Form1 okno = null;
            Exception selhani = null;
            // The timer is created before the entry point runs, so its first tick comes from
            // inside Application.Run's message loop, about 200 ms after start; it stops itself so
            // the checks run once.
            System.Windows.Forms.Timer kontrola = new System.Windows.Forms.Timer { Interval = 200 };
            kontrola.Tick += delegate
            {
                kontrola.Stop();
                // Single fails unless exactly one visible Form1 is open.
                okno = Application.OpenForms.OfType<Form1>().Single(f => f.Visible);
                try
                {
                    Assert.NotNull(okno.BackgroundImage);
                    Assert.NotNull(okno.Icon);
                    foreach (string obrazek in new[] { "Emotiv_obrazek", "Lego_obrazek" })
                    {
                        PictureBox pb = (PictureBox)okno.Controls.Find(obrazek, false)[0];
                        Assert.NotNull(pb.Image);
                        Assert.False(pb.Visible);
                    }
                    Assert.Equal("Odpojeno", okno.Controls.Find("Stav_pripojeni", false)[0].Text);
                    Assert.Equal("Odpojeno", okno.Controls.Find("Stav_pripojeni_Lego", false)[0].Text);
                }
                catch (Exception chyba)
                {
                    // The failure is kept rather than thrown inside the tick, so the window is
                    // still closed, Run returns and the failure is asserted afterwards.
                    selhani = chyba;
                }
                // Closing the main form ends Application.Run, which lets the test continue past
                // the Invoke below.
                okno.Close();
            };
            kontrola.Start();
            // Invoke passes no arguments, which matches Program.Main taking no parameters.
            typeof(Form1).Assembly.EntryPoint.Invoke(null, null);
            Assert.NotNull(okno);
            Assert.Null(selhani);
        }
    }

    /// <summary>
    /// Form1 used as a user uses it: the headset stand-in is fed through Console.In, the robot's port is a
    /// temporary file whose lines are read back, the IR distances are the stand-in's EV3_SENSOR variables.
    /// </summary>
    public class Form1Tests : IDisposable
    {
        // detections by their index in the combo boxes
        private const int BLINK = 0, SMILE = 7, COG_PUSH = 10, COG_PULL = 11, COG_RIGHT = 15;

        private readonly Form1 okno;
        private readonly string slozka = Path.Combine(Path.GetTempPath(), "aplikace-" + Guid.NewGuid().ToString("n"));
        private readonly string port;
        /// <summary>
        /// Character count of the port file at the last Oznac; Novinky returns only what was
        /// written after it.
        /// </summary>
        private int precteno;

        public Form1Tests()
        {
            // one Form1 a process, as in the program: the headset forgets the earlier tests' windows
            foreach (FieldInfo udalost in typeof(EmoEngine).GetFields(BindingFlags.NonPublic | BindingFlags.Instance).Where(f => typeof(Delegate).IsAssignableFrom(f.FieldType)))
            {
                // Field-like events keep their handlers in a non-public delegate field, so nulling
                // every such field drops the subscriptions of Form1 instances from earlier tests.
                udalost.SetValue(EmoEngine.Instance, null);
            }
            // as under a debugger: a control touched from another thread throws
            Control.CheckForIllegalCrossThreadCalls = true;
            okno = new Form1();
            // An empty reader makes the stub's reading thread see end of input at once and keep
            // polling, so no detection arrives until Posli puts in a new reader.
            Console.SetIn(new StringReader(""));
            Directory.CreateDirectory(slozka);
            port = Path.Combine(slozka, "ev3");
            // An empty regular file stands in for the robot; each command sent to it appears as a
            // new line at its end.
            File.WriteAllText(port, "");
            okno.Show();
        }

        public void Dispose()
        {
            okno.Dispose();
            foreach (string promenna in new[] { "EV3_SENSOR1", "EV3_SENSOR4", "WMI_DEVICE_DIR" })
            {
                // Setting a variable to null removes it, so the next test gets the stubs'
                // defaults: distance 100 and the /dev folder.
                Environment.SetEnvironmentVariable(promenna, null);
            }
            Directory.Delete(slozka, true);
        }

        private T Prvek<T>(string nazev) where T : Control
        {
            // Find with false searches only the form's direct controls, and [0] throws when the
            // name is absent, so every control used here must sit directly on the form.
            return (T)okno.Controls.Find(nazev, false)[0];
        }

        private string Text(string nazev)
        {
            return Prvek<Control>(nazev).Text;
        }

        private void Klik(string nazev)
        {
            // PerformClick raises Click on this thread and returns after the handler; work the
            // handler leaves to other threads or timers needs Cekej or Pumpuj.
            Prvek<Button>(nazev).PerformClick();
        }

        // lets the timers and the other threads run
        private void Pumpuj(int ms)
        {
            // The do-while runs DoEvents at least once even for 0 ms; each pass handles queued
            // messages, including timer ticks and calls marshalled from other threads, then sleeps
            // 5 ms.
            DateTime konec = DateTime.Now.AddMilliseconds(ms);
            do
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            while (DateTime.Now < konec);
        }

        private void Cekej(Func<bool> podminka, string co = "")
        {
            // The condition gets up to 10 seconds and is checked after about every 10 ms of
            // pumping; the failure message names what was awaited.
            DateTime konec = DateTime.Now.AddSeconds(10);
            while (!podminka())
            {
                Assert.True(DateTime.Now < konec, "Nedočkali jsme se: " + co);
                Pumpuj(10);
            }
        }

        private static string Obsah(string soubor)
        {
            // FileShare.ReadWrite lets the test read the file while the robot stub still holds it
            // open for writing.
            using (StreamReader cteni = new StreamReader(new FileStream(soubor, FileMode.Open, FileAccess.Read, FileShare.ReadWrite)))
            {
                return cteni.ReadToEnd();
            }
        }

        // the robot's commands since the last Oznac
        private string Novinky()
        {
            // Commands are only appended, so the text after the stored length is exactly the newer
            // text; with 12 characters stored and the file holding "Beep 1 1000\nMotorB Off\n",
            // this gives "MotorB Off\n".
            return Obsah(port).Substring(precteno);
        }

        private void Oznac()
        {
            precteno = Obsah(port).Length;
        }

        private void CekejNa(string prikazy)
        {
            // Contains rather than equality, so other commands before or after the awaited ones do
            // not matter, but the awaited lines must follow one another directly.
            Cekej(() => Novinky().Contains(prikazy), prikazy);
        }

        private void Posli(string detekce)
        {
            // The stub's thread reads this single line, queues it and then sees end of input
            // again; a line still unread in the earlier reader is lost.
            Console.SetIn(new StringReader(detekce + "\n"));
        }

        private void PripojHeadset()
        {
            Klik("Pripoj_Emotiv");
            // The click alone does not change the status; it changes only once the headset's
            // connection has been processed, so the test waits for it.
            Cekej(() => Text("Stav_pripojeni") == "Připojeno");
        }

        private void PripojRobota()
        {
            // With a port typed in, the click connects at once, as the assertion right after it
            // expects; the port search test shows that an empty box starts a search instead.
            Prvek<TextBox>("CisloComu").Text = port;
            Klik("Pripoj_Lego");
            Assert.Equal("Připojeno", Text("Stav_pripojeni_Lego"));
        }

        private void Radek(int cislo, int detekce, decimal sila)
        {
            // Rows are addressed by control name suffix; the index is a position in the combo box
            // list, and the strength acts as the row's minimum, as the 0.4 against 0.5 case below
            // shows.
            Prvek<ComboBox>("NabidkaEmotiv" + cislo).SelectedIndex = detekce;
            Prvek<NumericUpDown>("FloatEmotiv" + cislo).Value = sila;
        }

        // clicks the button and closes each message box it shows, returning their texts
        private List<string> KlikSeZpravami(string tlacitko)
        {
            List<string> zpravy = new List<string>();
            // The closer is started before the click because a message box blocks inside Klik; its
            // ticks run in the box's own loop, read the text and close the box so that Klik can
            // return.
            System.Windows.Forms.Timer zavirac = new System.Windows.Forms.Timer { Interval = 50 };
            zavirac.Tick += delegate
            {
                // ToList copies the open forms first, because closing a form changes OpenForms
                // while it is being enumerated.
                foreach (Form zprava in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList())
                {
                    // Mono draws the message's text; only this field holds it
                    zpravy.Add((string)zprava.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(zprava));
                    zprava.Close();
                }
            };
            zavirac.Start();
            Klik(tlacitko);
            zavirac.Dispose();
            return zpravy;
        }

        [Fact]
        public void HeadsetConnectsAndDisconnectStopsTheMotors()
        {
            // The robot is connected first so the stop commands sent when the headset disconnects
            // can be read back.
            PripojRobota();
            PripojHeadset();
            Assert.True(Prvek<PictureBox>("Emotiv_obrazek").Visible);
            Assert.True(Prvek<Button>("Uloz").Enabled);

            Oznac();
            // A second click on the same button disconnects the headset.
            Klik("Pripoj_Emotiv");
            Cekej(() => Text("Stav_pripojeni") == "Odpojeno");
            Assert.Equal("MotorB Off\nMotorC Off\n", Novinky());
            Assert.False(Prvek<PictureBox>("Emotiv_obrazek").Visible);
            Assert.False(Prvek<Button>("Uloz").Enabled);

            // one polling thread serves every click
            int vlakna = Process.GetCurrentProcess().Threads.Count;
            for (int i = 0; i < 10; i++)
            {
                Klik("Pripoj_Emotiv");
            }
            Assert.InRange(Process.GetCurrentProcess().Threads.Count, 0, vlakna + 2);
            // the headset reports the last clicks while the window is open
            Pumpuj(1500);
        }

        [Fact]
        public void RobotConnectsByPortAndDisconnects()
        {
            // This path was never created, so opening it fails, and the state stays disconnected
            // with the button still showing Připojit.
            Prvek<TextBox>("CisloComu").Text = Path.Combine(slozka, "com3");
            Klik("Pripoj_Lego");
            Assert.Equal("Odpojeno", Text("Stav_pripojeni_Lego"));
            Assert.Equal("Připojit", Text("Pripoj_Lego"));

            PripojRobota();
            // Connecting sends one beep, volume 1 for 1000.
            Assert.Equal("Beep 1 1000\n", Novinky());
            Assert.True(Prvek<PictureBox>("Lego_obrazek").Visible);
            Assert.False(Prvek<Button>("Uloz").Enabled);
            PripojHeadset();
            // Uloz is enabled only while both the robot and the headset are connected.
            Assert.True(Prvek<Button>("Uloz").Enabled);

            Oznac();
            Klik("Pripoj_Lego");
            // The motors are stopped while the robot's connection is still open, so the Off lines
            // reach the file.
            Assert.Equal("MotorB Off\nMotorC Off\n", Novinky());
            Assert.Equal("Odpojeno", Text("Stav_pripojeni_Lego"));
            Assert.False(Prvek<PictureBox>("Lego_obrazek").Visible);
            Assert.False(Prvek<Button>("Uloz").Enabled);
        }

        [Fact]
        public void PortSearchConnectsTheFirstBluetoothPortThatAnswersAndGivesControlBack()
        {
            // rfcomm0 is an empty file that opens; rfcomm1 is a symbolic link to a missing file,
            // so opening it throws; the Management stub lists both from this folder, in sorted
            // order.
            string prvni = Path.Combine(slozka, "rfcomm0");
            File.WriteAllText(prvni, "");
            // a second Bluetooth port of the same device, which does not answer
            Process.Start("ln", "-s " + Path.Combine(slozka, "nikde") + " " + Path.Combine(slozka, "rfcomm1")).WaitForExit();
            Environment.SetEnvironmentVariable("WMI_DEVICE_DIR", slozka);

            Klik("Pripoj_Lego");
            // The search outlasts the click: FormLoading is shown and the connect button is
            // disabled until the search ends.
            Assert.True(Application.OpenForms["FormLoading"].Visible);
            Assert.False(Prvek<Button>("Pripoj_Lego").Enabled);
            // The search finishes after the click returns, so the test waits until the found port
            // is written into CisloComu.
            Cekej(() => Text("CisloComu") == prvni);
            Pumpuj(500);
            Assert.Equal("Připojeno", Text("Stav_pripojeni_Lego"));
            // Only the port that opened received the beep.
            Assert.Equal("Beep 1 1000\n", Obsah(prvni));
            Assert.True(Prvek<Button>("Pripoj_Lego").Enabled);
            Assert.False(Prvek<Button>("Uloz").Enabled);
            Assert.False(Application.OpenForms["FormLoading"].Visible);

            // no port at all
            Klik("Pripoj_Lego");
            // The click above disconnects; with both ports deleted and CisloComu empty, the next
            // click searches, finds nothing and gives the button back.
            File.Delete(prvni);
            File.Delete(Path.Combine(slozka, "rfcomm1"));
            Prvek<TextBox>("CisloComu").Text = "";
            Klik("Pripoj_Lego");
            Cekej(() => Prvek<Button>("Pripoj_Lego").Enabled);
            Assert.Equal("Odpojeno", Text("Stav_pripojeni_Lego"));
            Assert.False(Prvek<Button>("Uloz").Enabled);
            Assert.False(Application.OpenForms["FormLoading"].Visible);
        }

        [Fact]
        public void SavingRefusesBadSettingsAndOtherwiseWatchesTheHeadset()
        {
            PripojHeadset();
            PripojRobota();
            // A smile at 0.9 is already pending, so an accepted save has something to act on at
            // once.
            Posli("EXP_SMILE 0.9");
            Radek(2, SMILE, 0.5m);
            Oznac();
            // Row 1 has no selection yet, and the refusal message names the Zastavit entry.
            Assert.Equal(new[] { "Není vybrána položka Zastavit!" }, KlikSeZpravami("Uloz"));

            Prvek<ComboBox>("NabidkaEmotiv1").SelectedIndex = BLINK;
            Radek(3, SMILE, 0.5m);
            // Rows 2 and 3 both choose SMILE, so the duplicate check refuses.
            Assert.Equal(new[] { "Dva stejné ovládací parametry!" }, KlikSeZpravami("Uloz"));

            Prvek<ComboBox>("NabidkaEmotiv3").SelectedIndex = -1;
            // With row 3 cleared by index -1, only the strength of 2 is wrong, since strengths
            // must lie in 0 to 1.
            Radek(2, SMILE, 2);
            Assert.Equal(new[] { "Síla není v rozmezí 0 - 1!" }, KlikSeZpravami("Uloz"));
            Pumpuj(500);
            // None of the refused saves started driving the robot.
            Assert.Equal("", Novinky());

            Radek(2, SMILE, 0.5m);
            // An accepted save shows no message, and the pending 0.9 smile drives both motors at
            // 50.
            Assert.Empty(KlikSeZpravami("Uloz"));
            CekejNa("MotorB On 50\nMotorC On 50\n");
        }

        [Fact]
        public void EachRowDrivesAtItsStrengthWithItsOwnSpeedsAndTheStopExpressionStops()
        {
            PripojHeadset();
            PripojRobota();
            Prvek<ComboBox>("NabidkaEmotiv1").SelectedIndex = BLINK;
            Radek(2, SMILE, 0.5m);
            Radek(4, COG_RIGHT, 0.5m);
            Radek(6, COG_PUSH, 0.5m);
            Radek(7, COG_PULL, 0.5m);
            Prvek<HScrollBar>("ZataceniVpravo_rychlost").Value = 21;
            Klik("Uloz");

            Oznac();
            Posli("EXP_SMILE 0.4");
            // 0.4 is below the row's 0.5, so nothing is sent for 600 ms; 0.5 itself is enough.
            Pumpuj(600);
            Assert.Equal("", Novinky());
            Posli("EXP_SMILE 0.5");
            CekejNa("MotorB On 50\nMotorC On 50\n");
            Assert.Equal(50, Prvek<ProgressBar>("Vpred_aktivita").Value);

            // later rows win: the turn, then the reverse turns on their own Couvani bars
            Posli("COG_RIGHT 0.9");
            CekejNa("MotorB On 21\nMotorC On 2\n");
            // The turn speed changes on the following commands without another save: 21 gave B 21
            // and C 2, 30 gives B 30 and C 10.
            Prvek<HScrollBar>("ZataceniVpravo_rychlost").Value = 30;
            CekejNa("MotorB On 30\nMotorC On 10\n");
            Assert.Equal(30, Prvek<ProgressBar>("ZataceniVpravo_aktivita").Value);
            Posli("COG_PUSH 0.9");
            // Row 6 drives right in reverse at -25 and -5, and row 7 mirrors it with -5 and -25.
            CekejNa("MotorB On -25\nMotorC On -5\n");
            Assert.Equal(25, Prvek<ProgressBar>("CouvaniVpravo_aktivita").Value);
            Posli("COG_PULL 0.9");
            CekejNa("MotorB On -5\nMotorC On -25\n");
            Assert.Equal(25, Prvek<ProgressBar>("CouvaniVlevo_aktivita").Value);

            // The cognitive action is cleared first, and the blink line resets the whole
            // expressive part, so the blink is the only detection left.
            Posli("COG_NEUTRAL 0");
            Pumpuj(300);
            Oznac();
            Posli("BLINK");
            CekejNa("MotorB Off\nMotorC Off\n");
            Oznac();
            Pumpuj(300);
            // After the stop no On command follows for 300 ms, and every activity bar reads zero.
            Assert.DoesNotContain("On", Novinky());
            foreach (string aktivita in new[] { "Vpred_aktivita", "Vzad_aktivita", "ZataceniVpravo_aktivita", "ZataceniVlevo_aktivita", "CouvaniVpravo_aktivita", "CouvaniVlevo_aktivita" })
            {
                Assert.Equal(0, Prvek<ProgressBar>(aktivita).Value);
            }

            // closing the window stops the robot
            Posli("EXP_SMILE 0.9");
            CekejNa("MotorB On 50\nMotorC On 50\n");
            Oznac();
            okno.Close();
            // Close writes the stops before it returns, so they are in the file at once.
            Assert.Equal("MotorB Off\nMotorC Off\n", Novinky());
        }

        [Fact]
        public void CollisionAvoidanceBlocksMovesTowardsAnObstacle()
        {
            // Sensor 1 at 85 blocks forward moves while 86 frees them; sensor 4 does the same for
            // reverse at 10 and 11.
            Environment.SetEnvironmentVariable("EV3_SENSOR1", "85");
            Environment.SetEnvironmentVariable("EV3_SENSOR4", "10");
            PripojHeadset();
            PripojRobota();
            Prvek<ComboBox>("NabidkaEmotiv1").SelectedIndex = BLINK;
            Radek(2, SMILE, 0.5m);
            Radek(3, COG_PUSH, 0.5m);
            Klik("Uloz");

            Oznac();
            Posli("EXP_SMILE 0.9");
            // A blocked move sends Off for both motors instead of On.
            CekejNa("MotorB Off\nMotorC Off\n");
            Assert.DoesNotContain("On", Novinky());
            Environment.SetEnvironmentVariable("EV3_SENSOR1", "86");
            CekejNa("MotorB On 50\nMotorC On 50\n");

            Posli("COG_PUSH 0.9");
            // Row 3's push takes over from the smile, and because reverse is blocked, the forward
            // pair is directly followed by stops.
            CekejNa("MotorB On 50\nMotorC On 50\nMotorB Off\nMotorC Off\n");
            Oznac();
            Pumpuj(300);
            Assert.DoesNotContain("On", Novinky());
            Environment.SetEnvironmentVariable("EV3_SENSOR4", "11");
            CekejNa("MotorB On -50\nMotorC On -50\n");

            // With SZN unchecked, sensor 1 at 50 no longer blocks, and clearing the push lets the
            // smile drive forward again.
            Prvek<CheckBox>("SZN").Checked = false;
            Environment.SetEnvironmentVariable("EV3_SENSOR1", "50");
            Posli("COG_NEUTRAL 0");
            CekejNa("MotorB On 50\nMotorC On 50\n");
        }

        [Fact]
        public void DisconnectingEitherSideStopsTheControlLoopAndSavingStartsItAgain()
        {
            PripojHeadset();
            PripojRobota();
            Prvek<ComboBox>("NabidkaEmotiv1").SelectedIndex = BLINK;
            Radek(2, SMILE, 0.5m);
            Klik("Uloz");
            Posli("EXP_SMILE 0.9");
            CekejNa("MotorB On 50\nMotorC On 50\n");
            Klik("Pripoj_Emotiv");
            Cekej(() => Text("Stav_pripojeni") == "Odpojeno");
            // The stops from the disconnect came before Oznac; after it, nothing at all is written
            // for 500 ms.
            Oznac();
            Pumpuj(500);
            Assert.Equal("", Novinky());

            PripojHeadset();
            // Saving again after reconnecting lets the same smile drive the motors once more.
            Klik("Uloz");
            Posli("EXP_SMILE 0.9");
            CekejNa("MotorB On 50\nMotorC On 50\n");
            Klik("Pripoj_Lego");
            // The robot click has already written its stops, so the empty result shows the loop
            // sends nothing more.
            Oznac();
            Pumpuj(500);
            Assert.Equal("", Novinky());
        }
    }
}
