// Stand-in for a networked fingerprint and card terminal, which does not exist here: one a line
// of Terminals.txt beside the program, worked by the stand-in control AxSFC3KPC.
using System;
using System.Collections.Generic;
using System.IO;

namespace AxSFC3KPCLib
{
    internal class Terminal
    {
        // How long the person stands at the terminal before the finger or card is read.
        private const int PersonMs = 1000;

        public int ID, Port, Password, PcbType, PcbRev, Store;
        public string IP;
        public bool Enabled = true;
        private int stored;
        private DateTime enrollStart;
        private int enrollTimeOut;
        private int enrollStatus;

        // Each line: ID, IP, port, password, PCB type, PCB revision, store size; # starts a comment.
        public static List<Terminal> Load()
        {
            List<Terminal> list = new List<Terminal>();
            foreach (string line in File.ReadAllLines(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Terminals.txt")))
            {
                string[] f = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (f.Length < 7 || f[0].StartsWith("#"))
                    continue;
                Terminal t = new Terminal();
                t.ID = int.Parse(f[0]);
                t.IP = f[1];
                t.Port = int.Parse(f[2]);
                t.Password = int.Parse(f[3]);
                t.PcbType = int.Parse(f[4]);
                t.PcbRev = int.Parse(f[5]);
                t.Store = int.Parse(f[6]);
                list.Add(t);
            }
            return list;
        }

        public void RemoteEnrollStart(int timeOutSeconds)
        {
            enrollStart = DateTime.Now;
            enrollTimeOut = timeOutSeconds;
            enrollStatus = 1;
        }

        // 0 no enrollment, 1 running, 2 failed (timed out), 3 store full, 5 stored.
        public int RemoteEnrollGetResult()
        {
            if (enrollStatus != 1)
                return enrollStatus;
            double elapsedMs = (DateTime.Now - enrollStart).TotalMilliseconds;
            if (enrollTimeOut * 1000 < PersonMs)
            {
                if (elapsedMs >= enrollTimeOut * 1000)
                    enrollStatus = 2;
            }
            else if (elapsedMs >= PersonMs)
            {
                if (stored >= Store)
                    enrollStatus = 3;
                else
                {
                    stored++;
                    enrollStatus = 5;
                }
            }
            return enrollStatus;
        }
    }
}
