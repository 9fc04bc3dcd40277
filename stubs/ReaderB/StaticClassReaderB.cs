// Stand-in for the reader maker's SDK (ReaderB.StaticClassReaderB) and for the HF RFID readers it
// drives over serial ports. Neither can be had here, so this class simulates the readers and the
// tags in their fields in memory, as described by the field file (stubs/reader.txt beside the
// program, or the file that HFREADER_FIELD names). Every call returns the reader's status byte.
using System;
using System.Collections.Generic;
using System.IO;

namespace ReaderB
{
    public static class StaticClassReaderB
    {
        /// <summary>
        /// One simulated reader: its settings and the tags in its field.
        /// </summary>
        class Reader
        {
            public byte Addr;
            public byte ScanTime = 30;
            public bool Rf = true;
            public string Mode = "15693";
            public List<Tag15693> Tags15693 = new List<Tag15693>();
            /// <summary>
            /// Index of the tag after the last one the previous inventory scan reported.
            /// </summary>
            public int ScanNext;
            public List<CardA> CardsA = new List<CardA>();
            public CardA SelectedA;
            public int AuthSectorA = -1;
            /// <summary>Stored keys by type * 256 + index.</summary>
            public Dictionary<int, byte[]> KeysA = new Dictionary<int, byte[]>();
            public List<CardB> CardsB = new List<CardB>();

            public void AddTag(string[] p)
            {
                if (p[0] == "15693")
                    Tags15693.Add(new Tag15693(p));
                else if (p[0] == "14443A")
                    CardsA.Add(new CardA(p));
                else if (p[0] == "14443B")
                    CardsB.Add(new CardB(p));
            }
        }

        static readonly Dictionary<int, Reader> open = new Dictionary<int, Reader>();

        /// <summary>
        /// Reads the reader on the given port, with its field, from the field file; null if none.
        /// </summary>
        static Reader Load(int port)
        {
            string path = Environment.GetEnvironmentVariable("HFREADER_FIELD");
            if (string.IsNullOrEmpty(path))
                path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "reader.txt");
            if (!File.Exists(path))
                return null;
            Reader r = null;
            bool mine = false;
            foreach (string line in File.ReadAllLines(path))
            {
                string[] p = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (p.Length == 0 || p[0].StartsWith("#"))
                    continue;
                if (p[0] == "reader")
                {
                    mine = int.Parse(p[1]) == port;
                    if (mine)
                        r = new Reader { Addr = Convert.ToByte(p[2], 16) };
                }
                else if (mine)
                    r.AddTag(p);
            }
            return r;
        }

        static bool Answers(Reader r, byte addr)
        {
            return r != null && (addr == 0xFF || addr == r.Addr);
        }

        /// <summary>
        /// Finds the reader behind an open port that answers addr; 0 or the status byte.
        /// </summary>
        static int Find(ref byte addr, int index, out Reader r)
        {
            if (!open.TryGetValue(index, out r))
                return 0x37;
            if (!Answers(r, addr))
                return 0x30;
            addr = r.Addr;
            return 0;
        }

        /// <summary>
        /// As Find, for a tag command of the given protocol: the field must be on and the reader
        /// in that mode.
        /// </summary>
        static int FindTagReader(ref byte addr, int index, string mode, out Reader r)
        {
            int ret = Find(ref addr, index, out r);
            if (ret != 0)
                return ret;
            if (!r.Rf)
                return 0x05;
            return r.Mode == mode ? 0 : 0x1F;
        }

        static int Error(ref byte errorCode, byte code)
        {
            errorCode = code;
            return 0x10;
        }

        static byte[] Hex(string s)
        {
            byte[] b = new byte[s.Length / 2];
            for (int i = 0; i < b.Length; i++)
                b[i] = Convert.ToByte(s.Substring(2 * i, 2), 16);
            return b;
        }

        public static int OpenComPort(int port, ref byte comAddr, ref int frmComPortIndex)
        {
            if (open.ContainsKey(port))
                return 0x35;
            Reader r = Load(port);
            if (!Answers(r, comAddr))
                return 0x30;
            open[port] = r;
            comAddr = r.Addr;
            frmComPortIndex = port;
            return 0;
        }

        public static int AutoOpenComPort(ref int port, ref byte comAddr, ref int frmComPortIndex)
        {
            for (int p = 1; p <= 256; p++)
            {
                if (!open.ContainsKey(p) && OpenComPort(p, ref comAddr, ref frmComPortIndex) == 0)
                {
                    port = p;
                    return 0;
                }
            }
            return 0x30;
        }

        public static int CloseSpecComPort(int frmComPortIndex)
        {
            return open.Remove(frmComPortIndex) ? 0 : 0x37;
        }

        public static int GetReaderInformation(ref byte comAddr, byte[] versionInfo, ref byte readerType, byte[] trType, ref byte inventoryScanTime, int frmComPortIndex)
        {
            Reader r;
            int ret = Find(ref comAddr, frmComPortIndex, out r);
            if (ret != 0)
                return ret;
            // The version, reader type and trType bytes are fixed here, whatever reader the field
            // file describes, whereas the library call returns what the connected reader reports;
            // only the scan time follows the simulated reader's state.
            versionInfo[0] = 2;
            versionInfo[1] = 30;
            readerType = 0x66;
            trType[0] = 0x00;
            trType[1] = 0x08;
            inventoryScanTime = r.ScanTime;
            return 0;
        }

        public static int WriteComAdr(ref byte comAddr, ref byte comAdrData, int frmComPortIndex)
        {
            Reader r;
            int ret = Find(ref comAddr, frmComPortIndex, out r);
            if (ret == 0)
                r.Addr = comAdrData;
            return ret;
        }

        public static int WriteInventoryScanTime(ref byte comAddr, ref byte inventoryScanTime, int frmComPortIndex)
        {
            Reader r;
            int ret = Find(ref comAddr, frmComPortIndex, out r);
            if (ret == 0)
                r.ScanTime = inventoryScanTime;
            return ret;
        }

        public static int SetLED(ref byte comAddr, byte onTime, byte offTime, byte repeatTimes, int frmComPortIndex)
        {
            Reader r;
            int ret = Find(ref comAddr, frmComPortIndex, out r);
            if (ret == 0)
                Console.WriteLine("LED: on " + onTime + ", off " + offTime + ", repeat " + repeatTimes);
            return ret;
        }

        public static int SetBeep(ref byte comAddr, byte onTime, byte offTime, byte repeatTimes, int frmComPortIndex)
        {
            Reader r;
            int ret = Find(ref comAddr, frmComPortIndex, out r);
            if (ret == 0)
                Console.WriteLine("Buzzer: on " + onTime + ", off " + offTime + ", repeat " + repeatTimes);
            return ret;
        }

        public static int OpenRf(ref byte comAddr, int frmComPortIndex)
        {
            Reader r;
            int ret = Find(ref comAddr, frmComPortIndex, out r);
            if (ret == 0)
                r.Rf = true;
            return ret;
        }

        public static int CloseRf(ref byte comAddr, int frmComPortIndex)
        {
            Reader r;
            int ret = Find(ref comAddr, frmComPortIndex, out r);
            if (ret == 0)
                r.Rf = false;
            return ret;
        }

        static int ChangeMode(ref byte comAddr, int frmComPortIndex, string mode)
        {
            Reader r;
            int ret = Find(ref comAddr, frmComPortIndex, out r);
            if (ret == 0)
                r.Mode = mode;
            return ret;
        }

        public static int ChangeTo15693(ref byte comAddr, int frmComPortIndex)
        {
            return ChangeMode(ref comAddr, frmComPortIndex, "15693");
        }

        public static int ChangeTo14443A(ref byte comAddr, int frmComPortIndex)
        {
            return ChangeMode(ref comAddr, frmComPortIndex, "14443A");
        }

        public static int ChangeTo14443B(ref byte comAddr, int frmComPortIndex)
        {
            return ChangeMode(ref comAddr, frmComPortIndex, "14443B");
        }

        /// <summary>
        /// An ISO15693 tag: `15693 UID DSFID AFI blockSize blockCount` in the field file.
        /// </summary>
        class Tag15693
        {
            public enum States { Ready, Quiet, Selected }

            public byte[] Uid;
            public byte Dsfid;
            public byte Afi;
            public int BlockSize;
            public byte[][] Blocks;
            public bool[] BlockLocked;
            public bool AfiLocked;
            public bool DsfidLocked;
            public States State = States.Ready;

            public Tag15693(string[] p)
            {
                Uid = Hex(p[1]);
                Dsfid = Convert.ToByte(p[2], 16);
                Afi = Convert.ToByte(p[3], 16);
                BlockSize = int.Parse(p[4]);
                int count = int.Parse(p[5]);
                Blocks = new byte[count][];
                for (int i = 0; i < count; i++)
                    Blocks[i] = new byte[BlockSize];
                BlockLocked = new bool[count];
            }

            public bool Is(byte[] uid)
            {
                for (int i = 0; i < 8; i++)
                {
                    if (uid == null || uid.Length < 8 || uid[i] != Uid[i])
                        return false;
                }
                return true;
            }
        }

        public static int Inventory(ref byte comAddr, ref byte state, ref byte afi, byte[] dsfidAndUid, ref byte cardNum, int frmComPortIndex)
        {
            Reader r;
            int ret = FindTagReader(ref comAddr, frmComPortIndex, "15693", out r);
            if (ret != 0)
                return ret;
            bool scan = (state & 0x02) != 0;
            int i = scan && (state & 0x04) == 0 ? r.ScanNext : 0;
            int room = dsfidAndUid.Length / 9;
            int n = 0;
            for (; i < r.Tags15693.Count; i++)
            {
                Tag15693 t = r.Tags15693[i];
                if (t.State == Tag15693.States.Quiet || ((state & 0x01) != 0 && t.Afi != afi))
                    continue;
                if (n == room)
                    break;
                dsfidAndUid[9 * n] = t.Dsfid;
                Array.Copy(t.Uid, 0, dsfidAndUid, 9 * n + 1, 8);
                n++;
            }
            if (scan)
                r.ScanNext = i;
            cardNum = (byte)n;
            if (n == 0)
                return 0x0E;
            return scan && i < r.Tags15693.Count ? 0x0B : 0;
        }

        /// <summary>
        /// Finds the tag a state byte names: low bit 0 the tag with that UID in any state, 1 the
        /// selected tag, else the first tag that is not quiet. No such tag: 0x0E.
        /// </summary>
        static int FindTag(ref byte comAddr, byte state, byte[] uid, ref byte errorCode, int frmComPortIndex, out Reader r, out Tag15693 tag)
        {
            tag = null;
            int ret = FindTagReader(ref comAddr, frmComPortIndex, "15693", out r);
            if (ret != 0)
                return ret;
            errorCode = 0;
            foreach (Tag15693 t in r.Tags15693)
            {
                if ((state & 0x01) == 0 ? t.Is(uid) : t.State == Tag15693.States.Selected)
                    tag = t;
            }
            if (tag == null && (state & 0x01) != 0)
            {
                foreach (Tag15693 t in r.Tags15693)
                {
                    if (tag == null && t.State != Tag15693.States.Quiet)
                        tag = t;
                }
            }
            return tag == null ? 0x0E : 0;
        }

        static int FindTag(ref byte comAddr, byte state, byte[] uid, ref byte errorCode, int frmComPortIndex, out Tag15693 tag)
        {
            Reader r;
            return FindTag(ref comAddr, state, uid, ref errorCode, frmComPortIndex, out r, out tag);
        }

        public static int GetSystemInformation(ref byte comAddr, ref byte state, byte[] uid, ref byte infoFlag, byte[] uidOut, ref byte dsfid, ref byte afi, byte[] memorySize, ref byte icRef, ref byte errorCode, int frmComPortIndex)
        {
            Tag15693 t;
            int ret = FindTag(ref comAddr, state, uid, ref errorCode, frmComPortIndex, out t);
            if (ret != 0)
                return ret;
            infoFlag = 0x0F;
            Array.Copy(t.Uid, uidOut, 8);
            dsfid = t.Dsfid;
            afi = t.Afi;
            memorySize[0] = (byte)(t.Blocks.Length - 1);
            memorySize[1] = (byte)(t.BlockSize - 1);
            icRef = 0;
            return 0;
        }

        public static int ReadSingleBlock(ref byte comAddr, ref byte state, byte[] uid, byte blockNum, ref byte blockSecStatus, byte[] data, ref byte errorCode, int frmComPortIndex)
        {
            byte[] status = new byte[1];
            int ret = ReadMultipleBlock(ref comAddr, ref state, uid, blockNum, 1, status, data, ref errorCode, frmComPortIndex);
            if (ret == 0)
                blockSecStatus = status[0];
            return ret;
        }

        public static int WriteSingleBlock(ref byte comAddr, ref byte state, byte[] uid, byte blockNum, byte[] data, ref byte errorCode, int frmComPortIndex)
        {
            Tag15693 t;
            int ret = FindTag(ref comAddr, state, uid, ref errorCode, frmComPortIndex, out t);
            if (ret != 0)
                return ret;
            if (blockNum >= t.Blocks.Length)
                return Error(ref errorCode, 0x10);
            if (t.BlockLocked[blockNum])
                return Error(ref errorCode, 0x12);
            Array.Copy(data, t.Blocks[blockNum], Math.Min(data.Length, t.BlockSize));
            return 0;
        }

        public static int ReadMultipleBlock(ref byte comAddr, ref byte state, byte[] uid, byte blockNum, byte blockCount, byte[] blockSecStatus, byte[] data, ref byte errorCode, int frmComPortIndex)
        {
            Tag15693 t;
            int ret = FindTag(ref comAddr, state, uid, ref errorCode, frmComPortIndex, out t);
            if (ret != 0)
                return ret;
            if (blockCount == 0 || blockNum + blockCount > t.Blocks.Length)
                return Error(ref errorCode, 0x10);
            int len = data.Length / blockCount;
            for (int i = 0; i < blockCount; i++)
            {
                Array.Copy(t.Blocks[blockNum + i], 0, data, i * len, Math.Min(len, t.BlockSize));
                blockSecStatus[i] = (byte)(t.BlockLocked[blockNum + i] ? 1 : 0);
            }
            return 0;
        }

        public static int LockBlock(ref byte comAddr, ref byte state, byte[] uid, byte blockNum, ref byte errorCode, int frmComPortIndex)
        {
            Tag15693 t;
            int ret = FindTag(ref comAddr, state, uid, ref errorCode, frmComPortIndex, out t);
            if (ret != 0)
                return ret;
            if (blockNum >= t.Blocks.Length)
                return Error(ref errorCode, 0x10);
            if (t.BlockLocked[blockNum])
                return Error(ref errorCode, 0x11);
            t.BlockLocked[blockNum] = true;
            return 0;
        }

        public static int WriteAFI(ref byte comAddr, ref byte state, byte[] uid, byte afi, ref byte errorCode, int frmComPortIndex)
        {
            Tag15693 t;
            int ret = FindTag(ref comAddr, state, uid, ref errorCode, frmComPortIndex, out t);
            if (ret != 0)
                return ret;
            if (t.AfiLocked)
                return Error(ref errorCode, 0x12);
            t.Afi = afi;
            return 0;
        }

        public static int LockAFI(ref byte comAddr, ref byte state, byte[] uid, ref byte errorCode, int frmComPortIndex)
        {
            Tag15693 t;
            int ret = FindTag(ref comAddr, state, uid, ref errorCode, frmComPortIndex, out t);
            if (ret != 0)
                return ret;
            if (t.AfiLocked)
                return Error(ref errorCode, 0x11);
            t.AfiLocked = true;
            return 0;
        }

        public static int WriteDSFID(ref byte comAddr, ref byte state, byte[] uid, byte dsfid, ref byte errorCode, int frmComPortIndex)
        {
            Tag15693 t;
            int ret = FindTag(ref comAddr, state, uid, ref errorCode, frmComPortIndex, out t);
            if (ret != 0)
                return ret;
            if (t.DsfidLocked)
                return Error(ref errorCode, 0x12);
            t.Dsfid = dsfid;
            return 0;
        }

        public static int LockDSFID(ref byte comAddr, ref byte state, byte[] uid, ref byte errorCode, int frmComPortIndex)
        {
            Tag15693 t;
            int ret = FindTag(ref comAddr, state, uid, ref errorCode, frmComPortIndex, out t);
            if (ret != 0)
                return ret;
            if (t.DsfidLocked)
                return Error(ref errorCode, 0x11);
            t.DsfidLocked = true;
            return 0;
        }

        public static int StayQuiet(ref byte comAddr, byte[] uid, ref byte errorCode, int frmComPortIndex)
        {
            Tag15693 t;
            int ret = FindTag(ref comAddr, 0, uid, ref errorCode, frmComPortIndex, out t);
            if (ret == 0)
                t.State = Tag15693.States.Quiet;
            return ret;
        }

        public static int Select(ref byte comAddr, byte[] uid, ref byte errorCode, int frmComPortIndex)
        {
            Reader r;
            Tag15693 t;
            int ret = FindTag(ref comAddr, 0, uid, ref errorCode, frmComPortIndex, out r, out t);
            if (ret != 0)
                return ret;
            foreach (Tag15693 other in r.Tags15693)
            {
                if (other.State == Tag15693.States.Selected)
                    other.State = Tag15693.States.Ready;
            }
            t.State = Tag15693.States.Selected;
            return 0;
        }

        public static int ResetToReady(ref byte comAddr, ref byte state, byte[] uid, ref byte errorCode, int frmComPortIndex)
        {
            Tag15693 t;
            int ret = FindTag(ref comAddr, state, uid, ref errorCode, frmComPortIndex, out t);
            if (ret == 0)
                t.State = Tag15693.States.Ready;
            return ret;
        }

        /// <summary>
        /// An ISO14443A card: `14443A type UID` in the field file. A Mifare card keeps 16 bytes a
        /// block, an Ultralight 4 bytes a page, in Data.
        /// </summary>
        class CardA
        {
            public readonly byte[] TypeBytes;
            public readonly byte[] Uid;
            public readonly byte[] Data;
            public readonly bool Ultralight;
            public readonly int Sectors;
            public bool Halted;

            public CardA(string[] p)
            {
                TypeBytes = Hex(p[1]);
                Uid = Hex(p[2]);
                Ultralight = p[1] == "4400";
                Sectors = p[1] == "0200" ? 40 : 16;
                Data = new byte[Ultralight ? 16 * 4 : (Sectors == 40 ? 256 : 64) * 16];
                Array.Copy(Uid, Data, Uid.Length);
                for (int s = 0; s < Sectors && !Ultralight; s++)
                {
                    byte[] trailer = { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0x07, 0x80, 0x69, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF };
                    Array.Copy(trailer, 0, Data, Trailer(s) * 16, 16);
                }
            }

            public int Blocks
            {
                get { return Data.Length / 16; }
            }

            public static int SectorOf(int block)
            {
                return block < 128 ? block / 4 : 32 + (block - 128) / 16;
            }

            public static int Trailer(int sector)
            {
                return sector < 32 ? sector * 4 + 3 : 128 + 16 * (sector - 32) + 15;
            }

            /// <summary>
            /// Whether key (type 0 A, 1 B) matches the one in the sector's trailer.
            /// </summary>
            public bool KeyMatches(byte type, int sector, byte[] key)
            {
                if (Ultralight || sector >= Sectors || type > 1 || key == null || key.Length < 6)
                    return false;
                int at = Trailer(sector) * 16 + (type == 0 ? 0 : 10);
                for (int i = 0; i < 6; i++)
                    if (Data[at + i] != key[i])
                        return false;
                return true;
            }

            /// <summary>
            /// Reads a value block (value, ~value, value, addr, ~addr, addr, ~addr); false if not in that form.
            /// </summary>
            public bool GetValue(int block, out int value)
            {
                int at = block * 16;
                value = Int(at);
                return Int(at + 4) == ~value && Int(at + 8) == value
                    && Data[at + 12] == Data[at + 14] && Data[at + 13] == Data[at + 15]
                    && Data[at + 12] == (byte)~Data[at + 13];
            }

            public void SetValue(int block, int value)
            {
                int at = block * 16;
                for (int i = 0; i < 4; i++)
                {
                    Data[at + i] = Data[at + 8 + i] = (byte)(value >> (8 * i));
                    Data[at + 4 + i] = (byte)~Data[at + i];
                }
                Data[at + 12] = Data[at + 14] = (byte)block;
                Data[at + 13] = Data[at + 15] = (byte)~block;
            }

            int Int(int at)
            {
                return Data[at] | Data[at + 1] << 8 | Data[at + 2] << 16 | Data[at + 3] << 24;
            }
        }

        /// <summary>
        /// The selected Mifare card when the block exists and its sector is authenticated; else null.
        /// </summary>
        static CardA AuthorisedA(Reader r, byte block)
        {
            CardA c = r.SelectedA;
            if (c == null || c.Ultralight || block >= c.Blocks || CardA.SectorOf(block) != r.AuthSectorA)
                return null;
            return c;
        }

        static void DeselectA(Reader r)
        {
            r.SelectedA = null;
            r.AuthSectorA = -1;
        }

        public static int ISO14443ARequest(ref byte comAddr, byte mode, byte[] cardType, ref byte errorCode, int frmComPortIndex)
        {
            Reader r;
            int ret = FindTagReader(ref comAddr, frmComPortIndex, "14443A", out r);
            if (ret != 0)
                return ret;
            DeselectA(r);
            CardA first = null;
            foreach (CardA c in r.CardsA)
            {
                // A request for every card also wakes the halted ones.
                if (mode == 1)
                    c.Halted = false;
                if (first == null && !c.Halted)
                    first = c;
            }
            if (first == null)
                return Error(ref errorCode, 0x20);
            Array.Copy(first.TypeBytes, cardType, 2);
            return 0;
        }

        public static int ISO14443AAnticoll(ref byte comAddr, byte reserved, byte[] uid, ref byte errorCode, int frmComPortIndex)
        {
            Reader r;
            int ret = FindTagReader(ref comAddr, frmComPortIndex, "14443A", out r);
            if (ret != 0)
                return ret;
            foreach (CardA c in r.CardsA)
            {
                if (!c.Ultralight && !c.Halted)
                {
                    Array.Copy(c.Uid, uid, 4);
                    return 0;
                }
            }
            return Error(ref errorCode, 0x30);
        }

        public static int ISO14443AULAnticoll(ref byte comAddr, byte reserved, byte[] uid, ref byte errorCode, int frmComPortIndex)
        {
            Reader r;
            int ret = FindTagReader(ref comAddr, frmComPortIndex, "14443A", out r);
            if (ret != 0)
                return ret;
            foreach (CardA c in r.CardsA)
            {
                if (c.Ultralight && !c.Halted)
                {
                    Array.Copy(c.Uid, uid, 7);
                    DeselectA(r);
                    r.SelectedA = c;
                    return 0;
                }
            }
            return Error(ref errorCode, 0x33);
        }

        public static int ISO14443ASelect(ref byte comAddr, byte[] uid, ref byte sak, ref byte errorCode, int frmComPortIndex)
        {
            Reader r;
            int ret = FindTagReader(ref comAddr, frmComPortIndex, "14443A", out r);
            if (ret != 0)
                return ret;
            foreach (CardA c in r.CardsA)
            {
                if (!c.Ultralight && !c.Halted && uid.Length >= 4 && c.Uid[0] == uid[0] && c.Uid[1] == uid[1]
                    && c.Uid[2] == uid[2] && c.Uid[3] == uid[3])
                {
                    DeselectA(r);
                    r.SelectedA = c;
                    sak = (byte)(c.Sectors == 40 ? 0x18 : 0x08);
                    return 0;
                }
            }
            return Error(ref errorCode, 0x21);
        }

        public static int ISO14443AHalt(ref byte comAddr, ref byte errorCode, int frmComPortIndex)
        {
            Reader r;
            int ret = FindTagReader(ref comAddr, frmComPortIndex, "14443A", out r);
            if (ret != 0)
                return ret;
            if (r.SelectedA == null)
                return Error(ref errorCode, 0x20);
            r.SelectedA.Halted = true;
            DeselectA(r);
            return 0;
        }

        public static int ISO14443ALoadKey(ref byte comAddr, byte keyType, byte keyIndex, byte[] key, ref byte errorCode, int frmComPortIndex)
        {
            Reader r;
            int ret = FindTagReader(ref comAddr, frmComPortIndex, "14443A", out r);
            if (ret == 0)
                r.KeysA[keyType * 256 + keyIndex] = (byte[])key.Clone();
            return ret;
        }

        /// <summary>
        /// Authenticates the sector of the selected card with key (null: no key); a failure leaves none authenticated.
        /// </summary>
        static int AuthA(ref byte comAddr, int frmComPortIndex, byte keyType, byte sector, byte[] key, int keyIndex, ref byte errorCode)
        {
            Reader r;
            int ret = FindTagReader(ref comAddr, frmComPortIndex, "14443A", out r);
            if (ret != 0)
                return ret;
            if (key == null)
                r.KeysA.TryGetValue(keyType * 256 + keyIndex, out key);
            r.AuthSectorA = -1;
            if (r.SelectedA == null || !r.SelectedA.KeyMatches(keyType, sector, key))
                return Error(ref errorCode, 0x22);
            r.AuthSectorA = sector;
            return 0;
        }

        public static int ISO14443AAuthKey(ref byte comAddr, byte keyType, byte sector, byte[] key, ref byte errorCode, int frmComPortIndex)
        {
            return AuthA(ref comAddr, frmComPortIndex, keyType, sector, key, 0, ref errorCode);
        }

        public static int ISO14443AAuthentication(ref byte comAddr, byte keyType, byte sector, ref byte errorCode, int frmComPortIndex)
        {
            return AuthA(ref comAddr, frmComPortIndex, keyType, sector, null, sector, ref errorCode);
        }

        public static int ISO14443AAuthentication2(ref byte comAddr, byte keyType, byte sector, byte keyIndex, ref byte errorCode, int frmComPortIndex)
        {
            return AuthA(ref comAddr, frmComPortIndex, keyType, sector, null, keyIndex, ref errorCode);
        }

        public static int ISO14443ARead(ref byte comAddr, byte block, byte[] data, ref byte errorCode, int frmComPortIndex)
        {
            Reader r;
            int ret = FindTagReader(ref comAddr, frmComPortIndex, "14443A", out r);
            if (ret != 0)
                return ret;
            CardA c = r.SelectedA;
            int n = Math.Min(16, data.Length);
            if (c != null && c.Ultralight && block < 16)
            {
                for (int i = 0; i < n; i++)
                    data[i] = c.Data[(block + i / 4) % 16 * 4 + i % 4];
                return 0;
            }
            c = AuthorisedA(r, block);
            if (c == null)
                return Error(ref errorCode, 0x23);
            Array.Copy(c.Data, block * 16, data, 0, n);
            return 0;
        }

        public static int ISO14443AWrite(ref byte comAddr, byte block, byte[] data, ref byte errorCode, int frmComPortIndex)
        {
            Reader r;
            int ret = FindTagReader(ref comAddr, frmComPortIndex, "14443A", out r);
            if (ret != 0)
                return ret;
            CardA c = r.SelectedA;
            if (c != null && c.Ultralight)
            {
                if (block < 2 || block >= 16)
                    return Error(ref errorCode, 0x24);
                Array.Copy(data, 0, c.Data, block * 4, 4);
                return 0;
            }
            c = AuthorisedA(r, block);
            if (c == null || block == 0)
                return Error(ref errorCode, 0x24);
            Array.Copy(data, 0, c.Data, block * 16, 16);
            return 0;
        }

        public static int ISO14443AInitValue(ref byte comAddr, byte block, byte[] value, ref byte errorCode, int frmComPortIndex)
        {
            Reader r;
            int ret = FindTagReader(ref comAddr, frmComPortIndex, "14443A", out r);
            if (ret != 0)
                return ret;
            CardA c = AuthorisedA(r, block);
            if (c == null || block == 0)
                return Error(ref errorCode, 0x25);
            c.SetValue(block, value[0] | value[1] << 8 | value[2] << 16 | value[3] << 24);
            return 0;
        }

        public static int ISO14443AReadValue(ref byte comAddr, byte block, byte[] value, ref byte errorCode, int frmComPortIndex)
        {
            Reader r;
            int ret = FindTagReader(ref comAddr, frmComPortIndex, "14443A", out r);
            if (ret != 0)
                return ret;
            CardA c = AuthorisedA(r, block);
            int v;
            if (c == null || !c.GetValue(block, out v))
                return Error(ref errorCode, 0x26);
            for (int i = 0; i < 4; i++)
                value[i] = (byte)(v >> (8 * i));
            return 0;
        }

        /// <summary>
        /// Adds sign x the operand to a value block.
        /// </summary>
        static int StepValueA(ref byte comAddr, byte block, byte[] value, ref byte errorCode, int frmComPortIndex, int sign)
        {
            Reader r;
            int ret = FindTagReader(ref comAddr, frmComPortIndex, "14443A", out r);
            if (ret != 0)
                return ret;
            CardA c = AuthorisedA(r, block);
            int v;
            if (c == null || !c.GetValue(block, out v))
                return Error(ref errorCode, 0x27);
            c.SetValue(block, v + sign * (value[0] | value[1] << 8 | value[2] << 16 | value[3] << 24));
            return 0;
        }

        public static int ISO14443AIncrement(ref byte comAddr, byte block, byte[] value, ref byte errorCode, int frmComPortIndex)
        {
            return StepValueA(ref comAddr, block, value, ref errorCode, frmComPortIndex, 1);
        }

        public static int ISO14443ADecrement(ref byte comAddr, byte block, byte[] value, ref byte errorCode, int frmComPortIndex)
        {
            return StepValueA(ref comAddr, block, value, ref errorCode, frmComPortIndex, -1);
        }

        /// <summary>
        /// An ISO14443B card: `14443B PUPI applicationData protocolInfo AFI` in the field file.
        /// </summary>
        class CardB
        {
            public enum States { Ready, Active, Halted }

            public byte[] Pupi;
            public byte[] ApplicationData;
            public byte[] ProtocolInfo;
            public byte Afi;
            public States State = States.Ready;

            public CardB(string[] p)
            {
                Pupi = Hex(p[1]);
                ApplicationData = Hex(p[2]);
                ProtocolInfo = Hex(p[3]);
                Afi = Convert.ToByte(p[4], 16);
            }

            public bool Is(byte[] pupi)
            {
                for (int i = 0; i < Pupi.Length; i++)
                    if (pupi == null || i >= pupi.Length || pupi[i] != Pupi[i])
                        return false;
                return true;
            }
        }

        /// <summary>
        /// REQB / WUPB and anticollision: the first card that the flag (1: halted ones too) and AFI
        /// (0: any) admit answers with its PUPI, application data and protocol info, and becomes
        /// ready (a halted one wakes, an active one leaves its activation).
        /// </summary>
        static int AnswerB(ref byte comAddr, byte flag, byte afi, byte[] pupi, byte[] applicationData, byte[] protocolInfo, ref byte errorCode, int frmComPortIndex, byte code)
        {
            Reader r;
            int ret = FindTagReader(ref comAddr, frmComPortIndex, "14443B", out r);
            if (ret != 0)
                return ret;
            foreach (CardB c in r.CardsB)
            {
                if ((flag == 1 || c.State != CardB.States.Halted) && (afi == 0 || afi == c.Afi))
                {
                    Array.Copy(c.Pupi, pupi, 4);
                    Array.Copy(c.ApplicationData, applicationData, 4);
                    Array.Copy(c.ProtocolInfo, protocolInfo, 3);
                    c.State = CardB.States.Ready;
                    return 0;
                }
            }
            return Error(ref errorCode, code);
        }

        public static int ISO14443BRequest(ref byte comAddr, byte flag, byte afi, byte[] pupi, byte[] applicationData, byte[] protocolInfo, ref byte errorCode, int frmComPortIndex)
        {
            return AnswerB(ref comAddr, flag, afi, pupi, applicationData, protocolInfo, ref errorCode, frmComPortIndex, 0x34);
        }

        public static int ISO14443BAnticoll(ref byte comAddr, byte flag, byte afi, byte[] pupi, byte[] applicationData, byte[] protocolInfo, ref byte errorCode, int frmComPortIndex)
        {
            return AnswerB(ref comAddr, flag, afi, pupi, applicationData, protocolInfo, ref errorCode, frmComPortIndex, 0x38);
        }

        /// <summary>
        /// ATTRIB: the card with that PUPI, not halted, becomes the active one (a card active
        /// before goes back to ready); the CID comes back as sent, MBLI 0.
        /// </summary>
        public static int ISO14443BSelect(ref byte comAddr, byte[] pupi, byte cid, byte con, byte con1, byte length, byte speed, ref byte cidOut, ref byte mbli, ref byte errorCode, int frmComPortIndex)
        {
            Reader r;
            int ret = FindTagReader(ref comAddr, frmComPortIndex, "14443B", out r);
            if (ret != 0)
                return ret;
            CardB card = null;
            foreach (CardB c in r.CardsB)
                if (card == null && c.Is(pupi) && c.State != CardB.States.Halted)
                    card = c;
            if (card == null)
                return Error(ref errorCode, 0x35);
            foreach (CardB c in r.CardsB)
                if (c.State == CardB.States.Active)
                    c.State = CardB.States.Ready;
            card.State = CardB.States.Active;
            cidOut = cid;
            mbli = 0;
            return 0;
        }

        public static int ISO14443BHalt(ref byte comAddr, byte[] pupi, ref byte errorCode, int frmComPortIndex)
        {
            Reader r;
            int ret = FindTagReader(ref comAddr, frmComPortIndex, "14443B", out r);
            if (ret != 0)
                return ret;
            foreach (CardB c in r.CardsB)
            {
                if (c.Is(pupi))
                {
                    c.State = CardB.States.Halted;
                    return 0;
                }
            }
            return Error(ref errorCode, 0x36);
        }

        /// <summary>
        /// The active card answers the command bytes followed by 90 00, as much as the buffer holds.
        /// </summary>
        public static int ISO14443BTransparentCmd(ref byte comAddr, byte timeM, byte timeN, byte cmdLength, byte responseLength, byte[] cmd, byte[] response, ref byte errorCode, int frmComPortIndex)
        {
            Reader r;
            int ret = FindTagReader(ref comAddr, frmComPortIndex, "14443B", out r);
            if (ret != 0)
                return ret;
            foreach (CardB c in r.CardsB)
            {
                if (c.State == CardB.States.Active)
                {
                    int n = Math.Min(cmdLength, cmd.Length);
                    List<byte> answer = new List<byte>();
                    for (int i = 0; i < n; i++)
                        answer.Add(cmd[i]);
                    answer.Add(0x90);
                    answer.Add(0x00);
                    for (int i = 0; i < answer.Count && i < response.Length; i++)
                        response[i] = answer[i];
                    return 0;
                }
            }
            return Error(ref errorCode, 0x37);
        }
    }
}
