// Stand-in for the MonoBrick EV3 library (namespace MonoBrick.EV3), for the LEGO EV3 robot, a device that is
// not to be had here: a plain replacement that lets Form1 run. Only the members Form1 calls are here.
// The connection string is the robot's serial port, a device path or a plain file standing in for it;
// each command is appended to it as one text line ("Beep 1 1000", "MotorB On 50", "MotorC Off").
// IRSensor.Read() on port N returns the environment variable EV3_SENSOR<N>, 100 where it is unset.
using System;
using System.IO;

namespace MonoBrick.EV3
{
    public class Connection
    {
        private readonly string port;
        private StreamWriter zapis;

        internal Connection(string port)
        {
            this.port = port;
        }

        // throws when the port does not exist, as a wrong port does
        public void Open()
        {
            FileStream proud = new FileStream(port, FileMode.Open, FileAccess.Write, FileShare.ReadWrite);
            if (proud.CanSeek)
            {
                proud.Seek(0, SeekOrigin.End);
            }
            zapis = new StreamWriter(proud);
        }

        // does nothing where Open failed, as closing a port that is not open does
        public void Close()
        {
            if (zapis != null)
            {
                zapis.Dispose();
                zapis = null;
            }
        }

        internal void Over()
        {
            if (zapis == null)
            {
                throw new IOException("The connection to " + port + " is not open.");
            }
        }

        internal void Posli(string prikaz)
        {
            Over();
            zapis.WriteLine(prikaz);
            zapis.Flush();
        }
    }

    public class Sensor
    {
        internal Connection spojeni;
        internal int port;
    }

    public class IRSensor : Sensor
    {
        // distance 0-100
        public int Read()
        {
            spojeni.Over();
            string hodnota = Environment.GetEnvironmentVariable("EV3_SENSOR" + port);
            return hodnota == null ? 100 : int.Parse(hodnota);
        }
    }

    public class Motor
    {
        private readonly Connection spojeni;
        private readonly string nazev;

        internal Motor(Connection spojeni, string nazev)
        {
            this.spojeni = spojeni;
            this.nazev = nazev;
        }

        public void On(sbyte speed)
        {
            spojeni.Posli(nazev + " On " + speed);
        }

        public void Off()
        {
            spojeni.Posli(nazev + " Off");
        }
    }

    public class Brick<TSensor1, TSensor2, TSensor3, TSensor4>
        where TSensor1 : Sensor, new()
        where TSensor2 : Sensor, new()
        where TSensor3 : Sensor, new()
        where TSensor4 : Sensor, new()
    {
        public Connection Connection { get; private set; }
        public Motor MotorB { get; private set; }
        public Motor MotorC { get; private set; }
        public TSensor1 Sensor1 { get; private set; }
        public TSensor4 Sensor4 { get; private set; }

        public Brick(string connection)
        {
            Connection = new Connection(connection);
            MotorB = new Motor(Connection, "MotorB");
            MotorC = new Motor(Connection, "MotorC");
            Sensor1 = new TSensor1 { spojeni = Connection, port = 1 };
            Sensor4 = new TSensor4 { spojeni = Connection, port = 4 };
        }

        public void Beep(byte volume, ushort duration)
        {
            Connection.Posli("Beep " + volume + " " + duration);
        }
    }
}
