/*
 * Drives a two-motor EV3 brick from Emotiv headset events. A background thread pumps EmoEngine
 * events, and their handlers keep the latest expressive and cognitive EmoState in two fields. The
 * brick is reached either through a typed serial port or through a WMI scan of Bluetooth serial
 * ports on a second thread. Once both devices are connected and the mapping passes the checks in
 * Uloz_Click, timer matches six movement gestures against the stored states, writes
 * MotorB_Rychlost and MotorC_Rychlost, and starts timerRobot. timerRobot then either applies those
 * speeds or, on the stop gesture or an IR reading at or below its threshold, turns both motors off
 * and stops itself. Button captions ("Připojit"/"Odpojit") and status label texts are the
 * connection state that the handlers test.
 */
using System;
using System.Management;
using Emotiv;
using MonoBrick.EV3;
using System.Threading;
using System.Windows.Forms;

namespace Aplikace
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Polling thread for EmoEngine events. It is created once, on the first click of
        /// Pripoj_Emotiv, and is reused across every later connect and disconnect.
        /// </summary>
        private Thread Vlakno; 
        /// <summary>
        /// Port-scan thread. Pripoj_Lego_Click starts a new one for each scan it launches when the
        /// port box is empty.
        /// </summary>
        private Thread VlaknoLego; 
        private EmoEngine engine; 
        /// <summary>
        /// Sensor slots 1 and 4 are IR sensors, and timerRobot_Tick reads both before every motor
        /// command. Motory_Off dereferences this field without a check.
        /// </summary>
        private Brick<IRSensor, Sensor, Sensor, IRSensor> Lego; 
        /// <summary>
        /// Replaced on the polling thread and read by both timers on the UI thread. Starting with a
        /// new EmoState gives the ticks an object to query before the first update arrives.
        /// </summary>
        private EmoState Stavy = new EmoState();
        private EmoState StavyKognitiv = new EmoState();
        /// <summary>
        /// Set while timerRobot last turned the motors on. Uloz_Click does nothing while it is
        /// true, and every disconnect clears it.
        /// </summary>
        private bool SpousteniMotoru = false;
        /// <summary>
        /// Holds the id from the most recent UserAdded event, and -1 before any.
        /// </summary>
        private int userID = -1; 
        /// <summary>
        /// Signed speeds chosen by VyberAkceRobota and applied by timerRobot_Tick; negative values
        /// drive backwards. They come from scroll bars with the default 0 to 100 range, so the
        /// later sbyte cast keeps their value.
        /// </summary>
        private int MotorB_Rychlost;
        private int MotorC_Rychlost;
        /// <summary>
        /// Substring looked for in each WMI serial port Caption during the scan.
        /// </summary>
        private const string PORT_DESCRIPTION = "Bluetooth"; 
        /// <summary>
        /// DeviceId of the port UpdateLego is trying. On success it is written, lower-cased, into
        /// CisloComu.
        /// </summary>
        private string port; 

        /// <summary>
        /// ControlAll(false) creates and shows this window, and ControlAll(true) hides it. A hide
        /// therefore needs an earlier show, because before that the field is null.
        /// </summary>
        private FormLoading formLoading;

        public Form1() 
        {
            InitializeComponent();

            //pripojeni EMOTIV funkci k eventum
            engine = EmoEngine.Instance;
            // The handlers run on the thread that calls ProcessEvents, which is Vlakno, so the
            // ones that touch controls go through BeginInvoke. They are attached here, before any
            // Connect, so that no early event is missed.
            engine.EmoEngineConnected += new EmoEngine.EmoEngineConnectedEventHandler(engine_EmotivPripojen_Event);
            engine.EmoEngineDisconnected += new EmoEngine.EmoEngineDisconnectedEventHandler(engine_EmotivOdpojen_Event);
            engine.UserAdded += new EmoEngine.UserAddedEventHandler(engine_PridaniUzivatele_Event);
            engine.ExpressivEmoStateUpdated += new EmoEngine.ExpressivEmoStateUpdatedEventHandler(engine_EmotivAktualizaceStavu);
            engine.CognitivEmoStateUpdated += new EmoEngine.CognitivEmoStateUpdatedEventHandler(engine_EmotivAktualizeceStavuKognitiv);
        }

        //destruktor
        ~Form1()
        {
            //uvolneni zabranych zdroju
            if (Vlakno != null)
            {
                // The polling loop never exits by itself, so the finalizer aborts it.
                // base.Dispose() then runs Dispose(true), which turns the motors off while the
                // Lego button still reads "Odpojit".
                Vlakno.Abort();
            }
            //motory vypina Dispose
            base.Dispose();
        }

        //metoda pro ziskani dat z EMOTIV headsetu
        public void UpdateEmotiv()
        {
            //vrati hodnotu pokud bylo zadano, kolik chceme maximalne cekat na data,
            while(true) 
            {
                // Waits up to 1000 ms for engine events and dispatches them on this thread, so
                // every state handler and BeginInvoke call starts here. With the 100 ms sleep,
                // each pass takes between 100 ms and about 1.1 s.
                engine.ProcessEvents(1000);  //1000 milisekund
                Thread.Sleep(100);
            }
        }

        private void engine_PridaniUzivatele_Event(object sender, EmoEngineEventArgs e) 
        {
            userID = (int)e.userId;
        }
        
        private void Pripoj_Emotiv_Click(object sender, EventArgs e)
        {
            // The caption is the connection state: "Připojit" means disconnected, so this branch
            // connects and the else branch disconnects.
            if (Pripoj_Emotiv.Text == "Připojit")
            {
                Pripoj_Emotiv.Text = "Odpojit";
                // Stav_pripojeni is not set here. It changes only when the polling thread delivers
                // the connected event, and on the first click that thread is started only below,
                // after Connect.
                engine.Connect();           
                //zapina ulozeni pokud je pripojen LEGO robot
                if (Stav_pripojeni_Lego.Text == "Připojeno")
                {
                    // Ulož needs both devices, so it is enabled only if the robot label already
                    // shows connected. The Lego connect paths do the mirror check on
                    // Stav_pripojeni.
                    Uloz.Enabled = true;
                }
                //nazorneni
                Emotiv_obrazek.Visible = true;
            }
            else
            {
                Pripoj_Emotiv.Text = "Připojit";
                engine.Disconnect();
                // Both timers stop before the motors are touched, so no tick can turn them back
                // on. Motory_Off sits behind the Lego caption check because it dereferences Lego.
                timer.Stop();
                timerRobot.Stop();
                SpousteniMotoru = false;
                //vypina motory pokud je robot stale pripojen
                if (Pripoj_Lego.Text == "Odpojit")
                {
                    Motory_Off();
                }
                //vypina ulozeni
                Uloz.Enabled = false;
                //nazorneni
                Emotiv_obrazek.Visible = false;
            }
            // The polling thread is started on the first click and then serves every later
            // connect and disconnect.
            if (Vlakno == null)
            {
                // IsBackground lets the process exit while this endless loop is still running.
                Vlakno = new Thread(UpdateEmotiv);
                Vlakno.IsBackground = true;
                Vlakno.Start();
            }
        }

        //nastaveni stavu na zaklade eventu (z vlakna Vlakno, proto pres UI vlakno)
        private void engine_EmotivPripojen_Event(object sender, EmoEngineEventArgs e)
        {    
            // BeginInvoke posts the label change to the UI thread without blocking the polling
            // loop.
            this.BeginInvoke((Action)delegate { Stav_pripojeni.Text = "Připojeno"; });
        }

        //nastaveni stavu na zaklade eventu (z vlakna Vlakno, proto pres UI vlakno)
        private void engine_EmotivOdpojen_Event(object sender, EmoEngineEventArgs e)
        {
            this.BeginInvoke((Action)delegate { Stav_pripojeni.Text = "Odpojeno"; });
        }

        //ziskani aktualnich stavu Expresivnich parametru
        private void engine_EmotivAktualizaceStavu(object sender, EmoStateUpdatedEventArgs e)
        {
            // Only the reference is swapped, and the timers see the new state on their next tick.
            Stavy = e.emoState; 
        }

        //ziskani aktualnich stavu Kognitivnich parametru
        private void engine_EmotivAktualizeceStavuKognitiv(object sender, EmoStateUpdatedEventArgs e)
        { 
            // Only cognitive updates replace this field, so the cognitive cases in VyberEmotiv
            // keep the last cognitive state even when newer expressive updates arrive.
            StavyKognitiv = e.emoState; 
        }

        //pripojeni LEGO robota
        private void Pripoj_Lego_Click(object sender, EventArgs e)
        {
            // Uses the same caption-as-state toggle as the Emotiv button. An empty port box starts
            // a scan on VlaknoLego; otherwise the typed port is tried directly on the UI thread.
            if (Pripoj_Lego.Text == "Připojit")
            {
                //prohledani vsech portu
                if (CisloComu.Text == "")
                {
                    //nelze upravovat nastaveni pri hledani bluetooth portu
                    ControlAll(false);
                    // ControlAll(false) has just disabled the form and shown the loading window.
                    // UpdateLego undoes both through Invoke, whether or not a port connects.
                    VlaknoLego = new Thread(UpdateLego);
                    VlaknoLego.Start();
                }
                else
                {
                    try
                    {
                        Lego = new Brick<IRSensor, Sensor, Sensor, IRSensor>(CisloComu.Text);

                        Lego.Connection.Open();
                        // The beep is the first command sent to the brick, so a failure to open or
                        // to send it ends in the catch.
                        Lego.Beep(1, 1000);
                        Stav_pripojeni_Lego.Text = "Připojeno";
                        Pripoj_Lego.Text = "Odpojit";
                        //zapina ulozeni pokud je pripojen emotiv headset
                        if (Stav_pripojeni.Text == "Připojeno")
                        {
                            Uloz.Enabled = true;
                        }
                        Lego_obrazek.Visible = true;
                    }
                    catch
                    {
                        //uvolneni portu, i kdyz se robot neozval
                        Lego.Connection.Close();
                        // The caption stays "Připojit" on failure, so the next click tries again.
                        Stav_pripojeni_Lego.Text = "Odpojeno";
                        Uloz.Enabled = false;
                    }
                }
            }
            else 
            {
                Pripoj_Lego.Text = "Připojit";
                // The timers stop first so no tick restarts the motors. The motors are turned off
                // before the connection closes, because the off commands go over that link.
                timer.Stop();
                timerRobot.Stop();
                SpousteniMotoru = false;
                Motory_Off();
                Stav_pripojeni_Lego.Text = "Odpojeno";
                Lego.Connection.Close();   
                Uloz.Enabled = false;
                Lego_obrazek.Visible = false;
            }
        }

        //ovladaci vsech prvku ve form
        private void ControlAll(Boolean enabled)
        {
            // A call with false marks the start of a scan, so the loading window is created and
            // shown. A call with true hides the window created by that earlier call.
            if (enabled == false)
            {
                formLoading = new FormLoading();
                formLoading.Show();
            }
            else
            {
                formLoading.Hide();
            }
            // Only the form's top-level controls are switched, which covers every control the
            // designer adds. Ulož is then forced off because the loop has just enabled it; only a
            // path that sees both devices connected turns it back on.
            foreach (Control C in this.Controls)
            {
                C.Enabled = enabled;
            }
            //ulozeni zapina az pripojeni obou zarizeni
            Uloz.Enabled = false;
        }

        //hledani bluetooth portu pro pripojeni LEGO robota
        private void UpdateLego()
        {
            // Every WMI serial port whose Caption contains PORT_DESCRIPTION is tried in turn, until
            // one connects.
            ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT * FROM WIN32_SerialPort");
            // Ports are tried in WMI order. The first one that opens and accepts the beep ends the
            // scan through the return below, and a failing port is closed before the next one is
            // tried.
            foreach (ManagementObject mo in mos.Get())
            {
                // Ports whose Caption lacks PORT_DESCRIPTION are skipped without any connection
                // attempt.
                if (mo["Caption"].ToString().IndexOf(PORT_DESCRIPTION) > -1)
                {
                    try
                    {
                        port = mo["DeviceId"].ToString();
                        Lego = new Brick<IRSensor, Sensor, Sensor, IRSensor>(port.ToLower());

                        Lego.Connection.Open();
                        Lego.Beep(1, 1000);
                        // Invoke blocks until the delegate has run, so the UI is updated before
                        // this thread returns. ControlAll(true) runs first because it forces Ulož
                        // off, and the Emotiv check after it may turn Ulož back on.
                        this.Invoke((Action)delegate
                        {
                            ControlAll(true);
                            Stav_pripojeni_Lego.Text = "Připojeno";
                            Pripoj_Lego.Text = "Odpojit";
                            //zapina ulozeni pokud je pripojen emotiv headset
                            if (Stav_pripojeni.Text == "Připojeno")
                            {
                                Uloz.Enabled = true;
                            }
                            // With the found port stored in the box, a later connect after a
                            // disconnect goes straight to this port without a scan.
                            CisloComu.Text = port.ToLower();
                            Lego_obrazek.Visible = true;
                        });
                        return;
                    }
                    catch
                    {
                        //uvolneni portu, i kdyz se robot neozval
                        Lego.Connection.Close();
                        this.Invoke((Action)delegate
                        {
                            Stav_pripojeni_Lego.Text = "Odpojeno";
                            Uloz.Enabled = false;
                        });                       
                    }
                }
            }
            //zadny port se nepripojil
            this.Invoke((Action)delegate { ControlAll(true); });
        }

        //vypina motory
        public void Motory_Off()
        {
            // Dereferences Lego without a check, so it needs a brick that was connected. Dispose
            // and Pripoj_Emotiv_Click test the Lego caption before calling it.
            Lego.MotorB.Off();
            Lego.MotorC.Off();  
        }

        //testuje nastaveni dle uzivatelskeho zaznamu + kontrola aktualne nastaveneho zaznamu mozku
        private void VyberEmotiv(int Emo, float Num, int Akce)
        {
            //kdyz neni zadny parametr nastaven tak se netestuje
            if (Emo != -1)
            {
                // Emo is the combo index, so the cases follow the item order of NabidkaEmotiv2 to
                // 7. Cases 0 to 4 are eye events that ignore Num. Cases 5 to 9 need the face
                // action with power at least Num, and cases 10 to 22 need the cognitive action
                // with power at least Num. For example, Emo 7 with Num 0.5 fires on a smile of
                // power 0.6 but not on one of 0.4.
                switch (Emo)
                {
                    case 0:
                        //expresivni Mrknuti oběma očima (Blink)
                        if (Stavy.ExpressivIsBlink() == true)
                        {
                            // A match only sets the speeds and starts timerRobot; the motors move
                            // on that timer's next tick.
                            VyberAkceRobota(Akce);
                        }
                        break;
                    case 1:
                        //expresivni Mrknuti levého oka (Wink Left)
                        if (Stavy.ExpressivIsLeftWink() == true)
                        {
                            VyberAkceRobota(Akce);
                        }
                        break;
                    case 2:
                        //expresivni Mrknuti praveho oka (Wink Right)
                        if (Stavy.ExpressivIsRightWink() == true)
                        {
                            VyberAkceRobota(Akce);
                        }
                        break;
                    case 3:
                        //expresivni Pohled vlevo (Look Left)
                        if (Stavy.ExpressivIsLookingLeft() == true)
                        {
                            VyberAkceRobota(Akce);
                        }
                        break;
                    case 4:
                        //expresivni Pohled vpravo (Look Right)
                        if (Stavy.ExpressivIsLookingRight() == true)
                        {
                            VyberAkceRobota(Akce);
                        }
                        break;
                    // Cases 5 and 6 compare the one upper-face action against different constants,
                    // so a single state can satisfy at most one of them. Cases 7 to 9 work the
                    // same way for the lower face.
                    case 5:
                        //expresivni Zvednuti oboci (Raise Brow)
                        if ((Stavy.ExpressivGetUpperFaceAction() == EdkDll.EE_ExpressivAlgo_t.EXP_EYEBROW) && (Stavy.ExpressivGetUpperFaceActionPower() >= Num))
                        {
                            VyberAkceRobota(Akce);
                        }
                        break;
                    case 6:
                        //expresivni Zamraceni (Furrow Brow)
                        if ((Stavy.ExpressivGetUpperFaceAction() == EdkDll.EE_ExpressivAlgo_t.EXP_FURROW) && (Stavy.ExpressivGetUpperFaceActionPower() >= Num))
                        {
                            VyberAkceRobota(Akce);
                        }
                        break;
                    case 7:
                        //expresivni Usmev (Smile)
                        if ((Stavy.ExpressivGetLowerFaceAction() == EdkDll.EE_ExpressivAlgo_t.EXP_SMILE) && (Stavy.ExpressivGetLowerFaceActionPower() >= Num))
                        {
                            VyberAkceRobota(Akce);
                        }
                        break;
                    case 8:
                        //expresivni Uśklebek (Clench)
                        if ((Stavy.ExpressivGetLowerFaceAction() == EdkDll.EE_ExpressivAlgo_t.EXP_CLENCH) && (Stavy.ExpressivGetLowerFaceActionPower() >= Num))
                        {
                            VyberAkceRobota(Akce);
                        }
                        break;
                    case 9:
                        //expresivni Smích (Laugh)
                        if ((Stavy.ExpressivGetLowerFaceAction() == EdkDll.EE_ExpressivAlgo_t.EXP_LAUGH) && (Stavy.ExpressivGetLowerFaceActionPower() >= Num))
                        {
                            VyberAkceRobota(Akce);
                        }
                        break;
                    // The cognitive cases read StavyKognitiv, which stays neutral until the first
                    // cognitive update arrives. The expressive cases read Stavy in the same way.
                    case 10:
                        //kognitivni Tlačit (Push)
                        if ((StavyKognitiv.CognitivGetCurrentAction() == EdkDll.EE_CognitivAction_t.COG_PUSH) && (StavyKognitiv.CognitivGetCurrentActionPower() >= Num))
                        {
                            VyberAkceRobota(Akce);
                        }
                        break;
                    case 11:
                        //kognitivni Přitáhnout (Pull)
                        if ((StavyKognitiv.CognitivGetCurrentAction() == EdkDll.EE_CognitivAction_t.COG_PULL) && (StavyKognitiv.CognitivGetCurrentActionPower() >= Num))
                        {
                            VyberAkceRobota(Akce);
                        }
                        break;
                    case 12:
                        //kognitivni Zvednout (Lift)
                        if ((StavyKognitiv.CognitivGetCurrentAction() == EdkDll.EE_CognitivAction_t.COG_LIFT) && (StavyKognitiv.CognitivGetCurrentActionPower() >= Num))
                        {
                            VyberAkceRobota(Akce);
                        }
                        break;
                    case 13:
                        //kognitivni Klesnout (Drop)
                        if ((StavyKognitiv.CognitivGetCurrentAction() == EdkDll.EE_CognitivAction_t.COG_DROP) && (StavyKognitiv.CognitivGetCurrentActionPower() >= Num))
                        {
                            VyberAkceRobota(Akce);
                        }
                        break;
                    case 14:
                        //kognitivni Vlevo (Left)
                        if ((StavyKognitiv.CognitivGetCurrentAction() == EdkDll.EE_CognitivAction_t.COG_LEFT) && (StavyKognitiv.CognitivGetCurrentActionPower() >= Num))
                        {
                            VyberAkceRobota(Akce);
                        }
                        break;
                    case 15:
                        //kognitivni Vpravo (Right)
                        if ((StavyKognitiv.CognitivGetCurrentAction() == EdkDll.EE_CognitivAction_t.COG_RIGHT) && (StavyKognitiv.CognitivGetCurrentActionPower() >= Num))
                        {
                            VyberAkceRobota(Akce);
                        }
                        break;
                    case 16:
                        //kognitivni Rotace doleva (Rotate Left)
                        if ((StavyKognitiv.CognitivGetCurrentAction() == EdkDll.EE_CognitivAction_t.COG_ROTATE_LEFT) && (StavyKognitiv.CognitivGetCurrentActionPower() >= Num))
                        {
                            VyberAkceRobota(Akce);
                        }
                        break;
                    case 17:
                        //kognitivni Rotace doprava (Rotate Right)
                        if ((StavyKognitiv.CognitivGetCurrentAction() == EdkDll.EE_CognitivAction_t.COG_ROTATE_RIGHT) && (StavyKognitiv.CognitivGetCurrentActionPower() >= Num))
                        {
                            VyberAkceRobota(Akce);
                        }
                        break;
                    case 18:
                        //kognitivni Rotace podle hodinových ručiček (Rotate Clockwise)
                        if ((StavyKognitiv.CognitivGetCurrentAction() == EdkDll.EE_CognitivAction_t.COG_ROTATE_CLOCKWISE) && (StavyKognitiv.CognitivGetCurrentActionPower() >= Num))
                        {
                            VyberAkceRobota(Akce);
                        }
                        break;
                    case 19:
                        //kognitivni Rotace proti hodinovým ručičkám (Rotate Counter-clockwise)
                        if ((StavyKognitiv.CognitivGetCurrentAction() == EdkDll.EE_CognitivAction_t.COG_ROTATE_COUNTER_CLOCKWISE) && (StavyKognitiv.CognitivGetCurrentActionPower() >= Num))
                        {
                            VyberAkceRobota(Akce);
                        }
                        break;
                    case 20:
                        //kognitivni Rotace dopředu (Rotate Forward)
                        if ((StavyKognitiv.CognitivGetCurrentAction() == EdkDll.EE_CognitivAction_t.COG_ROTATE_FORWARDS) && (StavyKognitiv.CognitivGetCurrentActionPower() >= Num))
                        {
                            VyberAkceRobota(Akce);
                        }
                        break;
                    case 21:
                        //kognitivni Rotace dozadu (Rotate Reverse)
                        if ((StavyKognitiv.CognitivGetCurrentAction() == EdkDll.EE_CognitivAction_t.COG_ROTATE_REVERSE) && (StavyKognitiv.CognitivGetCurrentActionPower() >= Num))
                        {
                            VyberAkceRobota(Akce);
                        }
                        break;
                    case 22:
                        //kognitivni Zmizeni (Disapear)
                        if ((StavyKognitiv.CognitivGetCurrentAction() == EdkDll.EE_CognitivAction_t.COG_DISAPPEAR) && (StavyKognitiv.CognitivGetCurrentActionPower() >= Num))
                        {
                            VyberAkceRobota(Akce);
                        }
                        break;
                }
            }
        }

        //nastaveni rychlosti robota pri rozpoznani parametru v mozku uzivatele
        private void VyberAkceRobota(int a)
        {
            // The action codes come from timer_Tick: 1 forward, 2 backward, 3 turn right, 4 turn
            // left, 5 reverse right, 6 reverse left. Each code sets both speeds, shows its speed
            // on its activity bar and starts timerRobot. Calling Start on a running timer leaves
            // it running.
            switch (a)
            {
                case 1:
                    MotorB_Rychlost = Vpred_rychlost.Value;
                    MotorC_Rychlost = Vpred_rychlost.Value;
                    Vpred_aktivita.Value = Vpred_rychlost.Value;
                    timerRobot.Start();
                    break;
                case 2:
                    // Both speeds take the slider value negated. The bar shows the positive value,
                    // because a progress bar with the default range cannot take a negative one.
                    MotorB_Rychlost = -Vzad_rychlost.Value;
                    MotorC_Rychlost = -Vzad_rychlost.Value;
                    Vzad_aktivita.Value = Vzad_rychlost.Value;
                    timerRobot.Start();
                    break;
                //modul pro bezne zataceni (rozdilne chovani motoru pro rychlost od 1 do 20 a od 21 do 100)
                case 3:
                    MotorB_Rychlost = ZataceniVpravo_rychlost.Value;
                    // The inner wheel runs 20 slower than the outer one but never below 2. The
                    // default 30 gives B 30 and C 10; 21 gives C 2 rather than 1; 15 gives B 15
                    // and C 2.
                    if (ZataceniVpravo_rychlost.Value <= 21)
                    {
                        MotorC_Rychlost = 2;
                    }
                    else
                    {
                        MotorC_Rychlost = ZataceniVpravo_rychlost.Value - 20;
                    }
                    ZataceniVpravo_aktivita.Value = ZataceniVpravo_rychlost.Value;
                    timerRobot.Start();
                    break;
                case 4:
                    // Mirrors case 3 with the motors swapped: the default 30 gives B 10 and C 30.
                    if (ZataceniVlevo_rychlost.Value <= 21)
                    {
                        MotorB_Rychlost = 2;
                    }
                    else
                    {
                        MotorB_Rychlost = ZataceniVlevo_rychlost.Value - 20;
                    }
                    MotorC_Rychlost = ZataceniVlevo_rychlost.Value;
                    ZataceniVlevo_aktivita.Value = ZataceniVlevo_rychlost.Value;
                    timerRobot.Start();
                    break;
                //modul pro couvani pri zatoceni
                case 5:
                    // This is the right turn with both signs flipped. With the default 25, MotorB
                    // is -25 and MotorC is -5.
                    MotorB_Rychlost = -CouvaniVpravo_rychlost.Value;
                    if (CouvaniVpravo_rychlost.Value <= 21)
                    {
                        MotorC_Rychlost = -2;
                    }
                    else
                    {
                        MotorC_Rychlost = -(CouvaniVpravo_rychlost.Value - 20);
                    }
                    CouvaniVpravo_aktivita.Value = CouvaniVpravo_rychlost.Value;
                    timerRobot.Start();
                    break;
                case 6:
                    // This is the left turn with both signs flipped. With the default 25, MotorB
                    // is -5 and MotorC is -25.
                    if (CouvaniVlevo_rychlost.Value <= 21)
                    {
                        MotorB_Rychlost = -2;
                    }
                    else
                    {
                        MotorB_Rychlost = -(CouvaniVlevo_rychlost.Value - 20);
                    }
                    MotorC_Rychlost = -CouvaniVlevo_rychlost.Value;
                    CouvaniVlevo_aktivita.Value = CouvaniVlevo_rychlost.Value;
                    timerRobot.Start();
                    break;
            }
        }
      
        /// <summary>
        /// The checks run only while the motors are idle. The arrays serve only for validation,
        /// because timer_Tick reads the controls themselves on every tick.
        /// </summary>
        private void Uloz_Click(object sender, EventArgs e){

            //nacteni nastaveni z Form1
            int[] NastaveniHlidace = new int[7];
            // NastaveniFloat[k] belongs to combo k+2, because the stop combo has no threshold box.
            float[] NastaveniFloat = new float[6];
            bool podminka = false;
            if(SpousteniMotoru == false)
            {
                NastaveniHlidace[0] = NabidkaEmotiv1.SelectedIndex;
                NastaveniHlidace[1] = NabidkaEmotiv2.SelectedIndex;
                NastaveniFloat[0] = (float)FloatEmotiv2.Value;
                NastaveniHlidace[2] = NabidkaEmotiv3.SelectedIndex;
                NastaveniFloat[1] = (float)FloatEmotiv3.Value;
                NastaveniHlidace[3] = NabidkaEmotiv4.SelectedIndex;
                NastaveniFloat[2] = (float)FloatEmotiv4.Value;
                NastaveniHlidace[4] = NabidkaEmotiv5.SelectedIndex;
                NastaveniFloat[3] = (float)FloatEmotiv5.Value;
                NastaveniHlidace[5] = NabidkaEmotiv6.SelectedIndex;
                NastaveniFloat[4] = (float)FloatEmotiv6.Value;
                NastaveniHlidace[6] = NabidkaEmotiv7.SelectedIndex;
                NastaveniFloat[5] = (float)FloatEmotiv7.Value;
                
                //ochrana proti chybe (nic neni vybrano v Zastavit)
                if (NastaveniHlidace[0] == -1)
                {
                    podminka = true;
                    MessageBox.Show("Není vybrána položka Zastavit!");
                }

                //ochrana proti chybe (2 stejne atributy)
                for (int x = 0; x < 6; x++)
                {
                    // Empty combos (-1) are skipped, so several rows may be left blank. Any other
                    // index used on two of the seven rows fails, for example Push (10) on two
                    // rows. The outer loop stops at 6 because the last entry has no later partner,
                    // and each duplicate pair shows its own message box.
                    if(NastaveniHlidace[x] != -1)
                    {
                        for (int y = (x + 1); y < 7; y++)
                        {
                            if (NastaveniHlidace[x] == NastaveniHlidace[y])
                            {
                                podminka = true;
                                MessageBox.Show("Dva stejné ovládací parametry!");
                            }
                        }
                    }
                    
                }

                //ochrana proti chybe (float cislo mimo rozmezi 0 - 1)
                for (int x = 0; x < 6; x++)
                {
                    // Powers are compared with >=, so a threshold of 0 lets a matching action fire
                    // at any non-negative power. The NumericUpDown default range allows values up
                    // to 100, which is why this check exists.
                    if ((NastaveniFloat[x] < 0) || (NastaveniFloat[x] > 1))
                    {
                        podminka = true;
                        MessageBox.Show("Síla není v rozmezí 0 - 1!");
                    }
                }

                if (podminka == false)
                {
                    // Only timer starts here; timerRobot starts when a gesture first matches.
                    timer.Start();
                }
            }
        }

        /// <summary>
        /// Runs at the default 100 ms interval, since the designer sets none. Row order decides
        /// priority: when forward and reverse-left both match in one tick, the reverse-left speeds
        /// are the ones left.
        /// </summary>
        private void timer_Tick(object sender, EventArgs e)
        {
            VyberEmotiv(NabidkaEmotiv2.SelectedIndex, (float)FloatEmotiv2.Value, 1);
            VyberEmotiv(NabidkaEmotiv3.SelectedIndex, (float)FloatEmotiv3.Value, 2);
            VyberEmotiv(NabidkaEmotiv4.SelectedIndex, (float)FloatEmotiv4.Value, 3);
            VyberEmotiv(NabidkaEmotiv5.SelectedIndex, (float)FloatEmotiv5.Value, 4);
            VyberEmotiv(NabidkaEmotiv6.SelectedIndex, (float)FloatEmotiv6.Value, 5);
            VyberEmotiv(NabidkaEmotiv7.SelectedIndex, (float)FloatEmotiv7.Value, 6);
        }

        //ovlada robota na zaklade Emotiv parametru
        private void timerRobot_Tick(object sender, EventArgs e)
        {
            // Only the five eye events of NabidkaEmotiv1 can stop the robot, and Uloz_Click has
            // ensured one of them is selected.
            bool Zastaveni = false;
            //rozlisovani expresivnich parametru
            switch(NabidkaEmotiv1.SelectedIndex)
            {
                case 0: //expresivni Mrknuti oběma očima (Blink)
                    Zastaveni = Stavy.ExpressivIsBlink();
                break;
                case 1: //expresivni Mrknuti levého oka (Wink Left)
                    Zastaveni = Stavy.ExpressivIsLeftWink();
                break;
                case 2: //expresivni Mrknuti praveho oka (Wink Right)
                    Zastaveni = Stavy.ExpressivIsRightWink();
                break;
                case 3: //expresivni Pohled vlevo (Look Left)
                    Zastaveni = Stavy.ExpressivIsLookingLeft();
                break;
                case 4: //expresivni Pohled vpravo (Look Right)
                    Zastaveni = Stavy.ExpressivIsLookingRight();
                break;
            }
            
            //SZN (System Zabraneni Naraze)
            int SZN_rychlost, SZN_uhel;
            // When SZN is checked and MotorB is positive, which holds for forward and both forward
            // turns, Sensor1 must read above 85 and Sensor4 above 0. When SZN is checked and
            // MotorB is not positive, Sensor1 must read above 0 and Sensor4 above 10. When SZN is
            // unchecked, both sensors must read above 0. For example, driving forward with Sensor1
            // at 60 stops the robot.
            if (SZN.Checked)
            {
                //pouze pri jizde vpred reaguje proti narazu
                if (MotorB_Rychlost > 0)
                {
                    SZN_rychlost = 85;
                    SZN_uhel = 0;
                }
                else
                {
                    SZN_rychlost = 0;
                    SZN_uhel = 10;
                }
            }
            else
            {
                SZN_rychlost = 0;
                SZN_uhel = 0;
            }

            // Ulož stays disabled while the robot drives and is turned back on only in the stop
            // branch.
            Uloz.Enabled = false;
            //kontrola SZN
            if (Zastaveni == false && Lego.Sensor1.Read() > SZN_rychlost && Lego.Sensor4.Read() > SZN_uhel)
            {
                SpousteniMotoru = true;
                // The speeds stay within -100 to 100, so the sbyte cast keeps their values.
                Lego.MotorB.On((sbyte)MotorB_Rychlost);
                Lego.MotorC.On((sbyte)MotorC_Rychlost);
            }
            else
            {
                // Stopping also clears every activity bar and stops this timer. The timer field
                // keeps running, so the next matching gesture starts the robot again.
                SpousteniMotoru = false;
                Motory_Off();
                Vpred_aktivita.Value = 0;
                Vzad_aktivita.Value = 0;
                ZataceniVpravo_aktivita.Value = 0;
                ZataceniVlevo_aktivita.Value = 0;
                CouvaniVpravo_aktivita.Value = 0;
                CouvaniVlevo_aktivita.Value = 0;
                Uloz.Enabled = true;
                timerRobot.Stop();
            }
        }
    }
}
