// MeterStandIn: a stand-in for the ultrasonic open-channel flow meter that the program
// (src/, namespace cyvenia) talks to. These machines have no meter, so this plain program takes
// its place: it listens on 127.0.0.1 and answers the program's Modbus-RTU-style frames
// ([address][function][...][CRC-16/MODBUS low, high]) sent over TCP.
//
// Nothing is canned. Every answer is computed from a register store (16-bit registers
// 0x0000-0x00FF) and three record lists (alarm, level, flow), all loaded from a plain-text data
// file (see meter-data.txt for the format). Writes change the store; the clear command (register
// 0x80) changes the store and the lists. Floats and doubles are kept in the byte order that
// register 0x6F selects, as the program expects.
//
// Usage: mono MeterStandIn.exe PORT DATAFILE   (listens until killed)
// Tests use the class in-process: new MeterStandIn(file), Start(port), Stop(), GetRegister(...).
//
// Frame layouts follow the program's parser ReceiveReturnDataProFun (src/MainForm.Receive.cs).
// Error reply: [addr][function] FF FF 00 code CRC, codes as in ErrorTypeSelectionFun
// (src/MainForm.RecordFilters.cs): 1 address, 2 quantity, 3 byte count, 4 value, 5 write enable is 0,
// 7 no data.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace MeterStub
{
    public class MeterStandIn
    {
        const int StoreSize = 0x100;
        const int RealTimeCount = 41;          // registers 0x00-0x28 are measured values (read only)
        const int RegWriteEnable = 0x65, RegAddress = 0x6C, RegOrder = 0x6F, RegClear = 0x80;
        const int MaxRecordsPerFrame = 30;
        const byte ErrAddress = 1, ErrQuantity = 2, ErrByteCount = 3, ErrValue = 4, ErrWriteEnable = 5, ErrNoData = 7;

        // Register 0x6F value -> byte order (src/MainForm.ReplyDisplay.cs, MainForm.SettingsCombos.cs).
        // Sent byte i is byte (s[i]-'1') of the big-endian IEEE value.
        static readonly string[] FloatOrders = { "1234", "3412", "4321", "2143" };
        static readonly string[] DoubleOrders = { "12345678", "78563412", "87654321", "21436587" };

        enum Kind { U16, U32, F32, F64 }

        class Field
        {
            public string Name; public int Reg; public Kind Kind;
            public Field(string name, int reg, Kind kind) { Name = name; Reg = reg; Kind = kind; }
        }

        class Record { public int Number; public uint Time; public int Type; public float Value; }

        // One read in progress per record list: the selected records, the next one to send and
        // the last frame sent (for "read again").
        class Cursor { public List<Record> Selection; public int Next; public int LastStart; public int LastCount; }

        // The register map, named with the program's own fields (ocfmc / ocfmcpara in MainForm.Types.cs).
        static readonly Field[] Fields =
        {
            // real-time block, read by the program as 0x0000 count 41 (step 0x7A)
            new Field("TotalFlow", 0x00, Kind.F64), new Field("AccumulatedWaterVolume", 0x04, Kind.F64),
            new Field("InsFlowRate", 0x08, Kind.F32), new Field("WaterLevel", 0x0A, Kind.F32),
            new Field("Distance", 0x0C, Kind.F32), new Field("MaxValue", 0x0E, Kind.F32),
            new Field("MinValue", 0x10, Kind.F32), new Field("MaxInsFlowRate", 0x12, Kind.F32),
            new Field("MiniInsFlowRate", 0x14, Kind.F32), new Field("Percent", 0x16, Kind.F32),
            new Field("CurrentOutputValue", 0x18, Kind.F32), new Field("probeTemp", 0x1A, Kind.F32),
            new Field("SoundVelocity", 0x1C, Kind.F32), new Field("Voltage", 0x1E, Kind.F32),
            new Field("MeterState", 0x20, Kind.U16), new Field("Alarm1State", 0x21, Kind.U16),
            new Field("Alarm2State", 0x22, Kind.U16), new Field("Alarm3State", 0x23, Kind.U16),
            new Field("Alarm4State", 0x24, Kind.U16), new Field("EquipmentSerialNumber", 0x25, Kind.U32),
            new Field("EquipmentModel", 0x27, Kind.U16), new Field("Editor", 0x28, Kind.U16),
            // configuration
            new Field("WriteEnable", 0x65, Kind.U16),
            new Field("language", 0x66, Kind.U16), new Field("FlowDisplayUnit", 0x67, Kind.U16),
            new Field("AddWaterDisplayUnit", 0x68, Kind.U16), new Field("WaterLevelDisplayUnit", 0x69, Kind.U16),
            new Field("TemperatureDisplayUnit", 0x6A, Kind.U16), new Field("DampingTime", 0x6B, Kind.U16),
            new Field("address", 0x6C, Kind.U16), new Field("baud", 0x6D, Kind.U16),
            new Field("checkbit", 0x6E, Kind.U16), new Field("floatConfWord", 0x6F, Kind.U16),
            new Field("measureMode", 0x70, Kind.U16),
            new Field("alarm1Type", 0x71, Kind.U16), new Field("alarm2Type", 0x72, Kind.U16),
            new Field("alarm3Type", 0x73, Kind.U16), new Field("alarm4Type", 0x74, Kind.U16),
            new Field("senseFreq", 0x75, Kind.U16), new Field("errorOutputSelect", 0x76, Kind.U16),
            new Field("sensorNearThreshold", 0x77, Kind.U16), new Field("sensorFarThreshold", 0x78, Kind.U16),
            new Field("CurrOutFollowMode", 0x79, Kind.U16), new Field("BenchmarkingYesOrNo", 0x7A, Kind.U16),
            new Field("WeirType", 0x7B, Kind.U16), new Field("TriangleWeirAngle", 0x7C, Kind.U16),
            new Field("StdRectWeirBodyType", 0x7D, Kind.U16), new Field("StdRectWeirBodyWidth", 0x7E, Kind.U16),
            new Field("IntervalTime", 0x7F, Kind.U16), new Field("DataClearType", 0x80, Kind.U16),
            new Field("timeStamp", 0x83, Kind.U32),
            new Field("MeasureMaxScope", 0x85, Kind.F32), new Field("BlindSpots", 0x87, Kind.F32),
            new Field("InstallHeight", 0x89, Kind.F32),
            new Field("currentOutputLowEnd", 0x8B, Kind.F32), new Field("currentOutputHighEnd", 0x8D, Kind.F32),
            new Field("current4maCalValue", 0x8F, Kind.F32), new Field("current20maCalValue", 0x91, Kind.F32),
            new Field("sensorFixCoef", 0x93, Kind.F32), new Field("sensorFixZero", 0x95, Kind.F32),
            new Field("tempErrorValue", 0x97, Kind.F32), new Field("BenchCalValue", 0x99, Kind.F32),
            new Field("alarm1CloseValue", 0x9B, Kind.F32), new Field("alarm1BreakValue", 0x9D, Kind.F32),
            new Field("alarm2CloseValue", 0x9F, Kind.F32), new Field("alarm2BreakValue", 0xA1, Kind.F32),
            new Field("alarm3CloseValue", 0xA3, Kind.F32), new Field("alarm3BreakValue", 0xA5, Kind.F32),
            new Field("alarm4CloseValue", 0xA7, Kind.F32), new Field("alarm4BreakValue", 0xA9, Kind.F32),
            new Field("alarm1AddOutSetValue", 0xAB, Kind.F32), new Field("alarm2AddOutSetValue", 0xAD, Kind.F32),
            new Field("alarm3AddOutSetValue", 0xAF, Kind.F32), new Field("alarm4AddOutSetValue", 0xB1, Kind.F32),
            new Field("NSRWB_WeirMouthWidth", 0xB3, Kind.F32), new Field("NSRWB_ChannelWidth", 0xB5, Kind.F32),
            new Field("NSRWB_WeirHeight", 0xB7, Kind.F32), new Field("TrapezoidalWeirLadderSillWidth", 0xB9, Kind.F32),
            new Field("BasherGroRepCoeff", 0xBB, Kind.F32), new Field("ParshallFlume", 0xBD, Kind.F32),
            new Field("PreSetWaterVolume", 0xBF, Kind.F64),
        };

        static readonly DateTime Epoch = new DateTime(1970, 1, 1);

        readonly object sync = new object();
        /// <summary>
        /// Registers 0x00-0x28 hold the measured values and keep what the data file gave them.
        /// Nothing here updates them as time passes, unlike a working meter, whose readings follow
        /// the water it measures. Only clear commands 1, 2 and 5 overwrite some of them: the level
        /// and flow extremes and the accumulated volume.
        /// </summary>
        readonly ushort[] regs = new ushort[StoreSize];
        /// <summary>
        /// The three record lists are filled only while the data file loads and are emptied only by
        /// clear commands 3 and 4. No new records are logged while the program runs, unlike a
        /// working meter that keeps recording as it measures.
        /// </summary>
        readonly List<Record> alarms = new List<Record>();
        readonly List<Record> levels = new List<Record>();
        readonly List<Record> flows = new List<Record>();
        readonly Cursor alarmCursor = new Cursor(), levelCursor = new Cursor(), flowCursor = new Cursor();
        readonly List<Socket> clients = new List<Socket>();
        TcpListener listener;
        int requestCount;
        byte lastFunction;

        public MeterStandIn(string dataFile)
        {
            regs[RegAddress] = 1;      // defaults; the data file may change them
            regs[RegOrder] = 0;        // "1234" / "12345678"
            Load(dataFile);
        }

        // ---- public view for tests -------------------------------------------------------

        public int Address { get { lock (sync) return regs[RegAddress]; } }
        public int AlarmCount { get { lock (sync) return alarms.Count; } }
        public int LevelCount { get { lock (sync) return levels.Count; } }
        public int FlowCount { get { lock (sync) return flows.Count; } }
        public int RequestCount { get { lock (sync) return requestCount; } }
        public byte LastFunction { get { lock (sync) return lastFunction; } }

        public ushort GetRegister(int reg) { lock (sync) return regs[reg]; }
        public float GetFloat(int reg) { lock (sync) return ReadFloat(reg); }
        public double GetDouble(int reg) { lock (sync) return ReadDouble(reg); }

        // ---- network -----------------------------------------------------------------------

        /// <summary>Listens on 127.0.0.1:port (0 = any free port) and returns the port.</summary>
        public int Start(int port)
        {
            listener = new TcpListener(IPAddress.Loopback, port);
            listener.Server.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
            listener.Start();
            TcpListener l = listener;
            Thread t = new Thread(() => AcceptLoop(l));
            t.IsBackground = true;
            t.Start();
            return ((IPEndPoint)listener.LocalEndpoint).Port;
        }

        /// <summary>Closes the listener and every open connection.</summary>
        public void Stop()
        {
            if (listener != null) listener.Stop();
            listener = null;
            lock (clients)
            {
                foreach (Socket s in clients)
                {
                    try { s.Shutdown(SocketShutdown.Both); } catch (Exception) { }
                    s.Close();
                }
                clients.Clear();
            }
        }

        void AcceptLoop(TcpListener l)
        {
            try
            {
                while (true)
                {
                    Socket s = l.AcceptSocket();
                    lock (clients) clients.Add(s);
                    Thread t = new Thread(() => Serve(s));
                    t.IsBackground = true;
                    t.Start();
                }
            }
            catch (Exception) { }   // the listener was stopped
        }

        void Serve(Socket s)
        {
            List<byte> buf = new List<byte>();
            byte[] chunk = new byte[1024];
            try
            {
                while (true)
                {
                    int got = s.Receive(chunk);
                    if (got <= 0) break;
                    for (int i = 0; i < got; i++) buf.Add(chunk[i]);
                    // Split the stream into requests by function code.
                    while (buf.Count >= 2)
                    {
                        int len = RequestLength(buf);
                        if (len < 0) { buf.Clear(); break; }          // unknown function
                        if (len == 0 || buf.Count < len) break;       // wait for more
                        byte[] frame = buf.GetRange(0, len).ToArray();
                        buf.RemoveRange(0, len);
                        if (Crc16(frame, len - 2) != (frame[len - 2] | frame[len - 1] << 8)) { buf.Clear(); break; }
                        byte[] reply = Handle(frame);
                        if (reply != null) s.Send(reply);
                    }
                }
            }
            catch (Exception) { }   // link closed
            finally
            {
                lock (clients) clients.Remove(s);
                s.Close();
            }
        }

        /// <summary>Request length by function code: 0 = not known yet, -1 = unknown function.</summary>
        static int RequestLength(List<byte> b)
        {
            switch (b[1])
            {
                case 0x03: case 0x06: case 0x34: case 0x44: return 8;
                case 0x10: return b.Count < 7 ? 0 : 9 + b[6];
                case 0x20: case 0x22: case 0x23: case 0x30: case 0x32: case 0x33: case 0x35:
                case 0x40: case 0x42: case 0x43: case 0x45: return 4;
                case 0x21: return 6;
                case 0x31: case 0x41: return 12;
                default: return -1;
            }
        }

        /// <summary>CRC-16/MODBUS (poly 0xA001 reflected, init 0xFFFF), sent low byte first.</summary>
        public static ushort Crc16(byte[] b, int n)
        {
            ushort crc = 0xFFFF;
            for (int i = 0; i < n; i++)
            {
                crc ^= b[i];
                for (int k = 0; k < 8; k++)
                    crc = (crc & 1) != 0 ? (ushort)((crc >> 1) ^ 0xA001) : (ushort)(crc >> 1);
            }
            return crc;
        }

        // ---- requests ----------------------------------------------------------------------

        /// <summary>Answers one CRC-checked request; null when it is addressed to another meter.</summary>
        byte[] Handle(byte[] f)
        {
            lock (sync)
            {
                if (f[0] != 0 && f[0] != regs[RegAddress]) return null;
                byte[] reply = Answer(f);
                requestCount++;
                lastFunction = f[1];
                return reply;
            }
        }

        // Replies carry the request's address byte, so a reply to an address change still goes
        // out under the old address.
        byte[] Answer(byte[] f)
        {
            byte fn = f[1];
            switch (fn)
            {
                case 0x03:
                    {
                        int start = U16(f, 2), count = U16(f, 4);
                        if (count < 1 || count > 125) return Error(f, ErrQuantity);
                        if (start + count > StoreSize) return Error(f, ErrAddress);
                        List<byte> r = Head(f, fn);
                        r.Add((byte)(count * 2));
                        for (int i = 0; i < count; i++) { r.Add((byte)(regs[start + i] >> 8)); r.Add((byte)regs[start + i]); }
                        return Finish(r);
                    }
                case 0x06:
                    {
                        byte err = Write(U16(f, 2), new ushort[] { (ushort)U16(f, 4) });
                        return err != 0 ? Error(f, err) : (byte[])f.Clone();
                    }
                case 0x10:
                    {
                        int start = U16(f, 2), count = U16(f, 4);
                        if (count < 1 || count > 123) return Error(f, ErrQuantity);
                        if (f[6] != count * 2) return Error(f, ErrByteCount);
                        ushort[] values = new ushort[count];
                        for (int i = 0; i < count; i++) values[i] = (ushort)U16(f, 7 + 2 * i);
                        byte err = Write(start, values);
                        if (err != 0) return Error(f, err);
                        List<byte> r = Head(f, fn);
                        for (int i = 2; i < 6; i++) r.Add(f[i]);
                        return Finish(r);
                    }
                case 0x20:
                    {
                        List<byte> r = Head(f, fn);
                        r.Add(0); r.Add(2);
                        r.Add((byte)(alarms.Count >> 8)); r.Add((byte)alarms.Count);
                        return Finish(r);
                    }
                case 0x30: return State(f, levels);
                case 0x40: return State(f, flows);
                case 0x21:
                    {
                        int from = Math.Max((int)f[2], 1), to = f[3];
                        return Begin(f, alarmCursor, alarms.FindAll(a => a.Number >= from && a.Number <= to));
                    }
                case 0x31: case 0x41:
                    {
                        uint from = U32(f, 2), to = U32(f, 6);
                        List<Record> list = fn == 0x31 ? levels : flows;
                        return Begin(f, fn == 0x31 ? levelCursor : flowCursor, list.FindAll(x => x.Time >= from && x.Time <= to));
                    }
                case 0x34: case 0x44:
                    {
                        // StartRecord is a 1-based record number; 0 is taken as 1.
                        List<Record> list = fn == 0x34 ? levels : flows;
                        long first = Math.Max((long)U32(f, 2), 1) - 1;
                        List<Record> sel = first < list.Count ? list.GetRange((int)first, list.Count - (int)first) : new List<Record>();
                        return Begin(f, fn == 0x34 ? levelCursor : flowCursor, sel);
                    }
                case 0x23: return Next(f, alarmCursor);
                case 0x33: case 0x35: return Next(f, levelCursor);
                case 0x43: case 0x45: return Next(f, flowCursor);
                case 0x22: return Again(f, alarmCursor);
                case 0x32: return Again(f, levelCursor);
                case 0x42: return Again(f, flowCursor);
            }
            return null;
        }

        /// <summary>Stores registers and runs their side effects; returns an error code or 0.</summary>
        byte Write(int start, ushort[] values)
        {
            if (start < RealTimeCount || start + values.Length > StoreSize) return ErrAddress;
            for (int i = 0; i < values.Length; i++)
            {
                int reg = start + i, v = values[i];
                if (reg == RegAddress && (v < 1 || v > 247)) return ErrValue;
                if (reg == RegOrder && v >= FloatOrders.Length) return ErrValue;
                if (reg == RegClear)
                {
                    if (regs[RegWriteEnable] == 0) return ErrWriteEnable;
                    if (v < 1 || v > 5) return ErrValue;
                }
            }
            for (int i = 0; i < values.Length; i++)
            {
                if (start + i == RegOrder) SetOrder(values[i]);
                else regs[start + i] = values[i];
            }
            int clear = RegClear - start;
            if (clear >= 0 && clear < values.Length) Clear(values[clear]);
            return 0;
        }

        /// <summary>The clear command, register 0x80.</summary>
        void Clear(int what)
        {
            switch (what)
            {
                case 1:   // level extremes
                    WriteFloat(FieldReg("MaxValue"), ReadFloat(FieldReg("WaterLevel")));
                    WriteFloat(FieldReg("MinValue"), ReadFloat(FieldReg("WaterLevel")));
                    break;
                case 2:   // flow extremes
                    WriteFloat(FieldReg("MaxInsFlowRate"), ReadFloat(FieldReg("InsFlowRate")));
                    WriteFloat(FieldReg("MiniInsFlowRate"), ReadFloat(FieldReg("InsFlowRate")));
                    break;
                case 3:   // level and flow records
                    levels.Clear(); flows.Clear();
                    levelCursor.Selection = null; flowCursor.Selection = null;
                    break;
                case 4:   // alarm log
                    alarms.Clear();
                    alarmCursor.Selection = null;
                    break;
                case 5:   // accumulated flow
                    WriteDouble(FieldReg("AccumulatedWaterVolume"), 0);
                    break;
            }
        }

        /// <summary>State reply for level/flow records: [addr] fn 00 0C total(4) firstTime(4) lastTime(4) CRC.</summary>
        byte[] State(byte[] f, List<Record> list)
        {
            List<byte> r = Head(f, f[1]);
            r.Add(0); r.Add(12);
            AddU32(r, (uint)list.Count);
            AddU32(r, list.Count > 0 ? list[0].Time : 0);
            AddU32(r, list.Count > 0 ? list[list.Count - 1].Time : 0);
            return Finish(r);
        }

        byte[] Begin(byte[] f, Cursor c, List<Record> selection)
        {
            if (selection.Count == 0) { c.Selection = null; return Error(f, ErrNoData); }
            c.Selection = selection;
            c.Next = 0;
            return Next(f, c);
        }

        byte[] Next(byte[] f, Cursor c)
        {
            if (c.Selection == null) return Error(f, ErrNoData);
            c.LastStart = c.Next;
            c.LastCount = Math.Min(MaxRecordsPerFrame, c.Selection.Count - c.Next);
            c.Next += c.LastCount;
            return RecordFrame(f, c);
        }

        byte[] Again(byte[] f, Cursor c)
        {
            if (c.Selection == null) return Error(f, ErrNoData);
            return RecordFrame(f, c);
        }

        /// <summary>[addr] fn dataBytesHi dataBytesLo records... CRC. Alarm records are 10 bytes
        /// (number, type, time, float), level/flow records 8 bytes (time, float).</summary>
        byte[] RecordFrame(byte[] f, Cursor c)
        {
            bool alarm = c == alarmCursor;
            int bytes = c.LastCount * (alarm ? 10 : 8);
            List<byte> r = Head(f, f[1]);
            r.Add((byte)(bytes >> 8)); r.Add((byte)bytes);
            for (int i = c.LastStart; i < c.LastStart + c.LastCount; i++)
            {
                Record x = c.Selection[i];
                if (alarm) { r.Add((byte)x.Number); r.Add((byte)x.Type); }
                AddU32(r, x.Time);
                r.AddRange(Encode(BitConverter.GetBytes(x.Value), FloatOrders[regs[RegOrder]]));
            }
            return Finish(r);
        }

        static List<byte> Head(byte[] f, byte fn) { return new List<byte> { f[0], fn }; }

        static byte[] Error(byte[] f, byte code)
        {
            return Finish(new List<byte> { f[0], f[1], 0xFF, 0xFF, 0x00, code });
        }

        static byte[] Finish(List<byte> r)
        {
            byte[] a = r.ToArray();
            ushort crc = Crc16(a, a.Length);
            r.Add((byte)crc); r.Add((byte)(crc >> 8));
            return r.ToArray();
        }

        static int U16(byte[] b, int i) { return b[i] << 8 | b[i + 1]; }
        static uint U32(byte[] b, int i) { return (uint)(b[i] << 24 | b[i + 1] << 16 | b[i + 2] << 8 | b[i + 3]); }
        static void AddU32(List<byte> r, uint v) { r.Add((byte)(v >> 24)); r.Add((byte)(v >> 16)); r.Add((byte)(v >> 8)); r.Add((byte)v); }

        // ---- floats in the meter's byte order ----------------------------------------------

        // BitConverter bytes (little-endian) -> bytes as sent for the given order.
        static byte[] Encode(byte[] little, string order)
        {
            Array.Reverse(little);   // now big-endian
            byte[] sent = new byte[little.Length];
            for (int i = 0; i < sent.Length; i++) sent[i] = little[order[i] - '1'];
            return sent;
        }

        // Bytes as sent -> BitConverter bytes (little-endian).
        static byte[] Decode(byte[] sent, string order)
        {
            byte[] big = new byte[sent.Length];
            for (int i = 0; i < sent.Length; i++) big[order[i] - '1'] = sent[i];
            Array.Reverse(big);
            return big;
        }

        byte[] RegBytes(int reg, int n)
        {
            byte[] b = new byte[n * 2];
            for (int i = 0; i < n; i++) { b[2 * i] = (byte)(regs[reg + i] >> 8); b[2 * i + 1] = (byte)regs[reg + i]; }
            return b;
        }

        void SetRegBytes(int reg, byte[] b)
        {
            for (int i = 0; i < b.Length / 2; i++) regs[reg + i] = (ushort)(b[2 * i] << 8 | b[2 * i + 1]);
        }

        float ReadFloat(int reg) { return BitConverter.ToSingle(Decode(RegBytes(reg, 2), FloatOrders[regs[RegOrder]]), 0); }
        double ReadDouble(int reg) { return BitConverter.ToDouble(Decode(RegBytes(reg, 4), DoubleOrders[regs[RegOrder]]), 0); }
        void WriteFloat(int reg, float v) { SetRegBytes(reg, Encode(BitConverter.GetBytes(v), FloatOrders[regs[RegOrder]])); }
        void WriteDouble(int reg, double v) { SetRegBytes(reg, Encode(BitConverter.GetBytes(v), DoubleOrders[regs[RegOrder]])); }

        /// <summary>Changes the byte order (register 0x6F) and re-encodes every float and double field.</summary>
        void SetOrder(int order)
        {
            List<double> values = new List<double>();
            foreach (Field fd in Fields)
                if (fd.Kind == Kind.F32) values.Add(ReadFloat(fd.Reg));
                else if (fd.Kind == Kind.F64) values.Add(ReadDouble(fd.Reg));
            regs[RegOrder] = (ushort)order;
            int k = 0;
            foreach (Field fd in Fields)
                if (fd.Kind == Kind.F32) WriteFloat(fd.Reg, (float)values[k++]);
                else if (fd.Kind == Kind.F64) WriteDouble(fd.Reg, values[k++]);
        }

        static int FieldReg(string name) { return FindField(name).Reg; }

        static Field FindField(string name)
        {
            foreach (Field fd in Fields)
                if (string.Equals(fd.Name, name, StringComparison.OrdinalIgnoreCase)) return fd;
            return null;
        }

        // ---- data file ---------------------------------------------------------------------

        // Lines: "# comment", "Name = value" (a field name from the table above), or a record:
        //   alarm YYYY-MM-DD HH:MM:SS TYPE VALUE   (numbered 1, 2, ... in file order)
        //   level YYYY-MM-DD HH:MM:SS VALUE
        //   flow  YYYY-MM-DD HH:MM:SS VALUE
        void Load(string path)
        {
            string[] lines = File.ReadAllLines(path);
            for (int n = 0; n < lines.Length; n++)
            {
                string line = lines[n];
                int hash = line.IndexOf('#');
                if (hash >= 0) line = line.Substring(0, hash);
                line = line.Trim();
                if (line.Length == 0) continue;
                try
                {
                    int eq = line.IndexOf('=');
                    if (eq >= 0) SetField(line.Substring(0, eq).Trim(), line.Substring(eq + 1).Trim());
                    else AddRecord(line.Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries));
                }
                catch (Exception e)
                {
                    throw new FormatException(path + ":" + (n + 1) + ": " + e.Message, e);
                }
            }
        }

        void SetField(string name, string text)
        {
            Field fd = FindField(name);
            if (fd == null) throw new FormatException("unknown name '" + name + "'");
            switch (fd.Kind)
            {
                case Kind.U16:
                    ushort v = ushort.Parse(text, CultureInfo.InvariantCulture);
                    if (fd.Reg == RegOrder)
                    {
                        if (v >= FloatOrders.Length) throw new FormatException("floatConfWord must be 0..3");
                        SetOrder(v);
                    }
                    else if (fd.Reg == RegAddress && (v < 1 || v > 247)) throw new FormatException("address must be 1..247");
                    else regs[fd.Reg] = v;
                    break;
                case Kind.U32:
                    uint u = text.Contains("-") ? ParseTime(text) : uint.Parse(text, CultureInfo.InvariantCulture);
                    regs[fd.Reg] = (ushort)(u >> 16);
                    regs[fd.Reg + 1] = (ushort)u;
                    break;
                case Kind.F32:
                    WriteFloat(fd.Reg, float.Parse(text, CultureInfo.InvariantCulture));
                    break;
                case Kind.F64:
                    WriteDouble(fd.Reg, double.Parse(text, CultureInfo.InvariantCulture));
                    break;
            }
        }

        void AddRecord(string[] t)
        {
            string kind = t[0].ToLowerInvariant();
            int want = kind == "alarm" ? 5 : 4;
            if ((kind != "alarm" && kind != "level" && kind != "flow") || t.Length != want)
                throw new FormatException("expected 'alarm DATE TIME TYPE VALUE', 'level DATE TIME VALUE' or 'flow DATE TIME VALUE'");
            Record r = new Record();
            r.Time = ParseTime(t[1] + " " + t[2]);
            r.Value = float.Parse(t[want - 1], CultureInfo.InvariantCulture);
            if (kind == "alarm")
            {
                r.Type = byte.Parse(t[3], CultureInfo.InvariantCulture);
                r.Number = alarms.Count + 1;
                alarms.Add(r);
            }
            else (kind == "level" ? levels : flows).Add(r);
        }

        /// <summary>Seconds since 1970-01-01 00:00:00 of the wall-clock time (no time-zone conversion).</summary>
        static uint ParseTime(string text)
        {
            DateTime t = DateTime.ParseExact(text, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            return (uint)(t - Epoch).TotalSeconds;
        }

        // ---- program -----------------------------------------------------------------------

        public static int Main(string[] args)
        {
            int port;
            if (args.Length != 2 || !int.TryParse(args[0], out port))
            {
                Console.Error.WriteLine("usage: mono MeterStandIn.exe PORT DATAFILE");
                return 2;
            }
            MeterStandIn meter = new MeterStandIn(args[1]);
            port = meter.Start(port);
            Console.WriteLine("MeterStandIn: address {0}, {1} alarm, {2} level, {3} flow records; listening on 127.0.0.1:{4}",
                meter.Address, meter.AlarmCount, meter.LevelCount, meter.FlowCount, port);
            Console.Out.Flush();
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
