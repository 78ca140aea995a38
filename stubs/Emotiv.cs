// Stand-in for the Emotiv EPOC headset SDK (namespace Emotiv), which is not to be had here: a plain
// replacement that lets Form1 run without the headset. Only the members Form1 calls are here.
// The headset's detections are text lines read from standard input (Console.In):
//   BLINK, WINK_LEFT, WINK_RIGHT, LOOK_LEFT, LOOK_RIGHT   expressive eye detections
//   EXP_EYEBROW 0.7, EXP_SMILE 0.8, ...                    upper/lower face action with its power 0-1
//   COG_PUSH 0.6, ...                                      cognitive action with its power 0-1
//   NEUTRAL                                                clears both
// Events are raised only inside ProcessEvents, on the caller's thread.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Threading;

namespace Emotiv
{
    public class EdkDll
    {
        public enum EE_ExpressivAlgo_t
        {
            EXP_NEUTRAL, EXP_EYEBROW, EXP_FURROW, EXP_SMILE, EXP_CLENCH, EXP_LAUGH
        }

        public enum EE_CognitivAction_t
        {
            COG_NEUTRAL, COG_PUSH, COG_PULL, COG_LIFT, COG_DROP, COG_LEFT, COG_RIGHT,
            COG_ROTATE_LEFT, COG_ROTATE_RIGHT, COG_ROTATE_CLOCKWISE, COG_ROTATE_COUNTER_CLOCKWISE,
            COG_ROTATE_FORWARDS, COG_ROTATE_REVERSE, COG_DISAPPEAR
        }
    }

    public class EmoEngineEventArgs : EventArgs
    {
        public uint userId;
    }

    public class EmoStateUpdatedEventArgs : EventArgs
    {
        public EmoState emoState;
    }

    /// <summary>
    /// One snapshot of the headset's detections; a new line makes a new snapshot.
    /// </summary>
    public class EmoState
    {
        // BLINK, WINK_LEFT, WINK_RIGHT, LOOK_LEFT, LOOK_RIGHT or null
        private string oci;
        private EdkDll.EE_ExpressivAlgo_t horniAkce, dolniAkce;
        private float horniSila, dolniSila;
        private EdkDll.EE_CognitivAction_t kognitivAkce;
        private float kognitivSila;

        public bool ExpressivIsBlink() { return oci == "BLINK"; }
        public bool ExpressivIsLeftWink() { return oci == "WINK_LEFT"; }
        public bool ExpressivIsRightWink() { return oci == "WINK_RIGHT"; }
        public bool ExpressivIsLookingLeft() { return oci == "LOOK_LEFT"; }
        public bool ExpressivIsLookingRight() { return oci == "LOOK_RIGHT"; }
        public EdkDll.EE_ExpressivAlgo_t ExpressivGetUpperFaceAction() { return horniAkce; }
        public float ExpressivGetUpperFaceActionPower() { return horniSila; }
        public EdkDll.EE_ExpressivAlgo_t ExpressivGetLowerFaceAction() { return dolniAkce; }
        public float ExpressivGetLowerFaceActionPower() { return dolniSila; }
        public EdkDll.EE_CognitivAction_t CognitivGetCurrentAction() { return kognitivAkce; }
        public float CognitivGetCurrentActionPower() { return kognitivSila; }

        /// <summary>
        /// Returns the state after one detection line, or null when the line is not one.
        /// </summary>
        internal EmoState PoRadku(string radek, out bool expresivni, out bool kognitivni)
        {
            string[] casti = radek.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            float sila = 0;
            expresivni = kognitivni = false;
            if (casti.Length == 0 || casti.Length > 2
                || (casti.Length == 2 && !float.TryParse(casti[1], NumberStyles.Float, CultureInfo.InvariantCulture, out sila)))
            {
                return null;
            }
            string nazev = casti[0];
            if (nazev == "NEUTRAL")
            {
                expresivni = kognitivni = true;
                return new EmoState();
            }
            EmoState novy = (EmoState)MemberwiseClone();
            if (Enum.IsDefined(typeof(EdkDll.EE_CognitivAction_t), nazev))
            {
                kognitivni = true;
                novy.kognitivAkce = (EdkDll.EE_CognitivAction_t)Enum.Parse(typeof(EdkDll.EE_CognitivAction_t), nazev);
                novy.kognitivSila = sila;
                return novy;
            }
            // an expressive line replaces the whole expressive part
            novy.oci = null;
            novy.horniAkce = novy.dolniAkce = EdkDll.EE_ExpressivAlgo_t.EXP_NEUTRAL;
            novy.horniSila = novy.dolniSila = 0;
            if (nazev == "BLINK" || nazev == "WINK_LEFT" || nazev == "WINK_RIGHT" || nazev == "LOOK_LEFT" || nazev == "LOOK_RIGHT")
            {
                novy.oci = nazev;
            }
            else if (Enum.IsDefined(typeof(EdkDll.EE_ExpressivAlgo_t), nazev))
            {
                EdkDll.EE_ExpressivAlgo_t akce = (EdkDll.EE_ExpressivAlgo_t)Enum.Parse(typeof(EdkDll.EE_ExpressivAlgo_t), nazev);
                if (akce == EdkDll.EE_ExpressivAlgo_t.EXP_EYEBROW || akce == EdkDll.EE_ExpressivAlgo_t.EXP_FURROW)
                {
                    novy.horniAkce = akce;
                    novy.horniSila = sila;
                }
                else
                {
                    novy.dolniAkce = akce;
                    novy.dolniSila = sila;
                }
            }
            else
            {
                return null;
            }
            expresivni = true;
            return novy;
        }
    }

    public class EmoEngine
    {
        public delegate void EmoEngineConnectedEventHandler(object sender, EmoEngineEventArgs e);
        public delegate void EmoEngineDisconnectedEventHandler(object sender, EmoEngineEventArgs e);
        public delegate void UserAddedEventHandler(object sender, EmoEngineEventArgs e);
        public delegate void ExpressivEmoStateUpdatedEventHandler(object sender, EmoStateUpdatedEventArgs e);
        public delegate void CognitivEmoStateUpdatedEventHandler(object sender, EmoStateUpdatedEventArgs e);

        public event EmoEngineConnectedEventHandler EmoEngineConnected;
        public event EmoEngineDisconnectedEventHandler EmoEngineDisconnected;
        public event UserAddedEventHandler UserAdded;
        public event ExpressivEmoStateUpdatedEventHandler ExpressivEmoStateUpdated;
        public event CognitivEmoStateUpdatedEventHandler CognitivEmoStateUpdated;

        public static EmoEngine Instance { get; } = new EmoEngine();

        // zamek: one ProcessEvents at a time; priznaky: the requests from Connect and Disconnect
        private readonly object zamek = new object();
        private readonly object priznaky = new object();
        private readonly BlockingCollection<string> radky = new BlockingCollection<string>();
        private Thread ctenar;
        private bool pripojit, odpojit, pripojeno;
        private EmoState stav = new EmoState();

        public void Connect()
        {
            lock (priznaky)
            {
                pripojit = true;
                odpojit = false;
                if (ctenar == null)
                {
                    ctenar = new Thread(CtiVstup);
                    ctenar.IsBackground = true;
                    ctenar.Start();
                }
            }
        }

        public void Disconnect()
        {
            lock (priznaky)
            {
                odpojit = true;
                pripojit = false;
            }
        }

        public void ProcessEvents(int timeout)
        {
            lock (zamek)
            {
                bool zapnout, vypnout;
                lock (priznaky)
                {
                    zapnout = pripojit;
                    vypnout = odpojit;
                    pripojit = odpojit = false;
                }
                if (zapnout)
                {
                    pripojeno = true;
                    stav = new EmoState();
                    EmoEngineConnected?.Invoke(this, new EmoEngineEventArgs());
                    UserAdded?.Invoke(this, new EmoEngineEventArgs { userId = 0 });
                    Ohlas(true, true);
                    return;
                }
                if (vypnout)
                {
                    pripojeno = false;
                    EmoEngineDisconnected?.Invoke(this, new EmoEngineEventArgs());
                    return;
                }
                string radek;
                if (!pripojeno || !radky.TryTake(out radek, timeout))
                {
                    return;
                }
                bool expresivni, kognitivni;
                EmoState novy = stav.PoRadku(radek, out expresivni, out kognitivni);
                if (novy != null)
                {
                    stav = novy;
                    Ohlas(expresivni, kognitivni);
                }
            }
        }

        private void Ohlas(bool expresivni, bool kognitivni)
        {
            if (expresivni)
            {
                ExpressivEmoStateUpdated?.Invoke(this, new EmoStateUpdatedEventArgs { emoState = stav });
            }
            if (kognitivni)
            {
                CognitivEmoStateUpdated?.Invoke(this, new EmoStateUpdatedEventArgs { emoState = stav });
            }
        }

        // reads Console.In anew after each end of input, so a test can hand in another with Console.SetIn
        private void CtiVstup()
        {
            while (true)
            {
                string radek = Console.In.ReadLine();
                if (radek == null)
                {
                    Thread.Sleep(100);
                }
                else
                {
                    radky.Add(radek);
                }
            }
        }
    }
}
