// Controller stand-in (a stand-in for the LPG/CNG injection controller device, for trying and
// testing BRIREREN without the device): the commands it answers, its settings memory, the OBD
// requests and the bootloader. The live values come from Simulation.cs.
//
// The program's fixed host frames (code, L, payload) and the replies to them:
//   Cmd03    = { 0x03, 0 }                 -> 0x80 [temperature table (1 = first), SW]
//   Cmd04    = { 0x04, 0 }                 -> 0x81 [evaporator byte, switch temperature byte]
//   Cmd06    = { 0x06, 0 }                 -> 0x84 live data streaming on (every 100 ms)
//   Cmd07    = { 0x07, 0 }                 -> one 0x84 at once, streaming on
//   Cmd0E    = { 0x0E, 0 }                 -> 0x84 live data streaming on
//   Cmd16    = { 0x16, 0 }                 -> 0x8B [HW 0x52, SW 0x74, hardware cylinder channels 8]
//   Cmd74    = { 0x74, 0 }                 -> 0xF4 (empty), bootloader left
//   OBD requests are code 0x60 with payload [sub-code, count of the bytes after it, data...]:
//   Cmd62    = { 0x60, 2, 0x02, 0 }        variant (stored, else scan)    -> E0 [0x82, 1, protocol]
//   Cmd62Clr = { 0x60, 3, 0x02, 1, 0x00 }  clear the stored variant, scan -> E0 [0x82, 1, protocol]
//   Cmd60    = { 0x60, 3, 0x02, 1, 0x01 }  self-test: stored variant     -> E0 [0x82, 1, stored]
//   Cmd60    = { 0x60, 4, 0x02, 2, 0x03, p } self-test: line of protocol p -> E0 [0x82, 1, p]
//   Cmd63    = { 0x60, 2, 0x03, 0 }        connect                        -> E0 [0x83, 1, protocol or 0]
//   Cmd64    = { 0x60, n+3, 0x04, n+1, 0x01, code1..coden } set the live parameters (0x01 = OBD
//              service 01; code = (bit+1)*16, bit 8 = 0x91)           -> E0 [0x84, ...] every 500 ms
//   Cmd65    = { 0x60, 2, 0x05, 0 }        stop live parameters           -> E0 [0x85, 0]
//   Cmd66    = { 0x60, 2, 0x06, 0 }        supported parameters           -> E0 [0x86, n, codes]
//   Cmd67    = { 0x60, 2, 0x07, 0 }        read error codes               -> E0 [0x87, 1+2n, n, pairs]
//   Cmd68    = { 0x60, 2, 0x08, 0 }        clear error codes              -> E0 [0x88, 1, cleared]
//   Cmd69    = { 0x60, 2, 0x09, 0 }        end test: live parameters off  -> E0 [0x89, 0]
//   Requests that need the car link while it is down get E0 [0x7F, 2, sub, 0x04]; a connect
//   with no stored variant gets E0 [0x7F, 2, 0x03, 0x03] (the program then scans).

using System;
using System.IO;
using System.Text;

namespace ControllerStandIn
{
    sealed partial class Controller
    {
        public const int TickMs = 100;

        // Versions. 0x80 [0] = 1 selects the program's first temperature table (FL_Temp1);
        // 0x8B HW >= 0x50 shows the battery byte, SW >= 0x70 (112) enables the newer features
        // (pressure sensor type 3, default switch pressure 40) and SW > 64 the map column send.
        const byte TempTableHw = 1;
        const byte HwVersion = 0x52;   // shown as 5.5.2.1
        const byte SwVersion = 0x74;   // 116, shown as 5.7.4.1
        const byte HwChannels = 8;     // injector channels of the hardware (0x84 bytes 21..28)

        // Settings memory. Cmd09 writes at [2] = address, Cmd0A reads (count, start) and 0x85
        // carries the bytes. Addresses used by the program: 7..13 the setup block read by
        // Cmd0A(7,7), 31 driving mode and 32..47 its 16 coefficients read by Cmd0A(0x11,0x1F),
        // 48..63 the block read by Cmd0A(0x10,0x30) with Dcold at 50, Dwarm at 51 and the
        // switch-over pressure at 59. The single settings below 0x80 have addresses of their own.
        public const int AddrRpm2 = 7, AddrFuel = 8, AddrPower = 9, AddrCylinders = 10, AddrLambda = 11,
            AddrReducer = 12, AddrRail = 13, AddrMode = 31, AddrCoef = 32, AddrBlock = 48,
            AddrDcold = 50, AddrDwarm = 51, AddrSwitchPress = 59,
            AddrSwitchTemp = 64, AddrTempSensor = 65, AddrPph = 66, AddrUseMap = 67, AddrFg = 68,
            AddrRpmGtoP = 69, AddrTogether = 71, AddrSecPph = 72, AddrMilSecPph = 73, AddrLevel = 74,
            AddrPressSensor = 79, AddrRpmPtoG = 80, AddrTimeCyl = 82, AddrStartPulse = 83,
            AddrBatteryTrim = 84, AddrOverlap = 85, AddrPwm = 86, AddrOpenGi = 87, AddrMinGasTime = 88,
            AddrIgnGas = 89, AddrRpmGtoPIdle = 90, AddrSlDelay = 92, AddrCable = 93, AddrService = 94;

        /// <summary>A single setting: host code, address, byte count, read marker, reply code.</summary>
        struct SettingCommand
        {
            public byte Code, Addr, Count, Marker, Reply;
            public SettingCommand(byte code, int addr, int count, int marker, byte reply)
            {
                Code = code; Addr = (byte)addr; Count = (byte)count; Marker = (byte)marker; Reply = reply;
            }
        }

        // Reply = command + 0x75 (Cmd10 -> 0x86). A [2] equal to the marker reads instead of writing;
        // for the two-byte RPM periods a [2] of 0 reads ((0,0) and the program's (0,1) marker).
        static readonly SettingCommand[] SettingCommands =
        {
            new SettingCommand(0x10, AddrTempSensor, 1, 0x00, 0x86),
            new SettingCommand(0x17, AddrPph, 1, 0xFF, 0x8C),
            new SettingCommand(0x1B, AddrUseMap, 1, 0x00, 0x90),
            new SettingCommand(0x1C, AddrFg, 1, 0x00, 0x91),
            new SettingCommand(0x1D, AddrRpmGtoP, 2, 0x00, 0x92),
            new SettingCommand(0x1E, AddrTogether, 1, 0x00, 0x93),
            new SettingCommand(0x20, AddrSecPph, 1, 0xFF, 0x95),
            new SettingCommand(0x21, AddrMilSecPph, 1, 0xFF, 0x96),
            new SettingCommand(0x22, AddrLevel, 5, 0x00, 0x97),
            new SettingCommand(0x23, AddrPressSensor, 1, 0x00, 0x98),
            new SettingCommand(0x24, AddrRpmPtoG, 2, 0x00, 0x99),
            new SettingCommand(0x25, AddrTimeCyl, 1, 0x00, 0x9A),
            new SettingCommand(0x26, AddrStartPulse, 1, 0x00, 0x9B),
            new SettingCommand(0x27, AddrBatteryTrim, 1, 0x00, 0x9C),
            new SettingCommand(0x28, AddrOverlap, 1, 0xFF, 0x9D),
            new SettingCommand(0x29, AddrPwm, 1, 0x00, 0x9E),
            new SettingCommand(0x2D, AddrOpenGi, 1, 0x00, 0xA2),
            new SettingCommand(0x2E, AddrMinGasTime, 1, 0xFF, 0xA3),
            new SettingCommand(0x2F, AddrIgnGas, 1, 0xFF, 0xA4),
            new SettingCommand(0x30, AddrRpmGtoPIdle, 2, 0x00, 0xA5),
            new SettingCommand(0x31, AddrSlDelay, 1, 0x00, 0xA6),
            new SettingCommand(0x32, AddrCable, 1, 0x00, 0xA7),
        };

        static readonly byte[] Cmd73Raw = { 0xAA, 0x55, 0x00, 0x23, 0x06, 0x00, 0x0F, 0x55, 0xAA, 0x00, 0x55, 0xAA, 0x73, 0x65, 0x29 };

        readonly object gate = new object();
        readonly Stream output;
        readonly Options opt;
        readonly FrameReader reader;
        readonly byte[] rawWindow = new byte[Cmd73Raw.Length];

        readonly byte[] mem = new byte[256];
        readonly byte[,] map = new byte[16, 12];   // [row = petrol-time column 0..15, column 0..11]
        bool streaming;

        // Bootloader.
        bool bootMode, bootKeys;
        byte code1, code2, runKey;
        readonly byte[] flash = new byte[0x10000];

        public Controller(Stream output, Options opt)
        {
            this.output = output;
            this.opt = opt;
            reader = new FrameReader(Dispatch);
            for (int i = 0; i < flash.Length; i++)
            {
                flash[i] = 0xFF;
            }
            FactorySettings();
            InitSimulation();
        }

        void FactorySettings()
        {
            mem[AddrRpm2] = 0;
            mem[AddrFuel] = 0;        // LPG
            mem[AddrPower] = 1;       // 100 hp
            mem[AddrCylinders] = 1;   // 4 cylinders
            mem[AddrLambda] = 0;      // 0..1 V narrow band
            mem[AddrReducer] = 0;
            mem[AddrRail] = 0;
            mem[AddrMode] = 1;
            for (int i = 0; i < 16; i++)
            {
                mem[AddrCoef + i] = 51;   // 1.40
            }
            mem[AddrDcold] = 5;
            mem[AddrDwarm] = 2;
            mem[AddrSwitchPress] = 40;
            mem[AddrSwitchTemp] = TempByte(35);
            mem[AddrTempSensor] = 2;
            mem[AddrPph] = 0;
            mem[AddrUseMap] = 1;      // off
            mem[AddrFg] = 1;
            mem[AddrRpmGtoP] = 0xFF; mem[AddrRpmGtoP + 1] = 0xFF;   // off
            mem[AddrTogether] = 1;
            mem[AddrSecPph] = 0;
            mem[AddrMilSecPph] = 0;
            mem[AddrLevel] = 1; mem[AddrLevel + 1] = 19; mem[AddrLevel + 2] = 42; mem[AddrLevel + 3] = 67; mem[AddrLevel + 4] = 84;
            mem[AddrPressSensor] = 3;
            int p = RpmToPeriod(1200);
            mem[AddrRpmPtoG] = (byte)(p >> 8); mem[AddrRpmPtoG + 1] = (byte)p;
            mem[AddrTimeCyl] = 3;
            mem[AddrStartPulse] = 74;
            mem[AddrBatteryTrim] = 0xFF;
            mem[AddrOverlap] = 0;
            mem[AddrPwm] = 25;
            mem[AddrOpenGi] = 1;
            mem[AddrMinGasTime] = 0;
            mem[AddrIgnGas] = 0;      // decodes above 60 °C: off
            mem[AddrRpmGtoPIdle] = 0xFF; mem[AddrRpmGtoPIdle + 1] = 0xFF;
            mem[AddrSlDelay] = 3;
            mem[AddrCable] = 1;
            // Service interval minutes (LE, 0 = off) and self-cleaning minutes stay 0.

            // The MAP table starts as the coefficient of each row, a little higher at the ends.
            for (int r = 0; r < 16; r++)
            {
                for (int c = 0; c < 12; c++)
                {
                    map[r, c] = (byte)Math.Min(191, mem[AddrCoef + r] + Math.Abs(c - 4) / 2);
                }
            }
        }

        /// <summary>The period byte pair of an RPM, as the program computes it (2343750 / rpm).</summary>
        public static int RpmToPeriod(int rpm)
        {
            return 2343750 / rpm;
        }

        public void Received(byte[] data, int n)
        {
            lock (gate)
            {
                for (int i = 0; i < n; i++)
                {
                    byte b = data[i];
                    Array.Copy(rawWindow, 1, rawWindow, 0, rawWindow.Length - 1);
                    rawWindow[rawWindow.Length - 1] = b;
                    reader.Feed(b);
                    if (b == Cmd73Raw[Cmd73Raw.Length - 1] && SameBytes(rawWindow, Cmd73Raw))
                    {
                        // Cmd73 comes raw, not framed: whatever the framer made of it is dropped.
                        reader.Reset();
                        EnterBootloader();
                    }
                }
            }
        }

        static bool SameBytes(byte[] a, byte[] b)
        {
            for (int i = 0; i < a.Length; i++)
            {
                if (a[i] != b[i])
                {
                    return false;
                }
            }
            return true;
        }

        public void Tick(double dt)
        {
            lock (gate)
            {
                Step(dt);
                if (streaming && !bootMode)
                {
                    SendLiveData();
                }
                ObdTick(dt);
            }
        }

        void Send(byte code, params byte[] payload)
        {
            Send(code, payload, payload.Length);
        }

        void Send(byte code, byte[] payload, int count)
        {
            byte[] frame = Link.Encode(code, payload, count);
            output.Write(frame, 0, frame.Length);
            output.Flush();
        }

        void Log(string s)
        {
            if (opt.Verbose)
            {
                Console.Error.WriteLine("controller: " + s);
            }
        }

        static string Hex(byte[] p, int n)
        {
            var sb = new StringBuilder();
            for (int i = 0; i < n; i++)
            {
                sb.Append(i == 0 ? "" : " ").Append(p[i].ToString("X2"));
            }
            return sb.ToString();
        }

        void Dispatch(byte code, byte[] p, int n)
        {
            Log("got " + code.ToString("X2") + " [" + Hex(p, n) + "]");
            if (bootMode)
            {
                BootCommand(code, p, n);
                return;
            }
            switch (code)
            {
                case 0x02:
                    // [2] is not used, [3] = switch temperature byte. Reply 0x81 [evaporator now, switch].
                    if (n >= 2)
                    {
                        mem[AddrSwitchTemp] = p[1];
                    }
                    Send(0x81, EvaporatorByte(), mem[AddrSwitchTemp]);
                    break;
                case 0x03:
                    Send(0x80, TempTableHw, SwVersion);
                    break;
                case 0x04:
                    Send(0x81, EvaporatorByte(), mem[AddrSwitchTemp]);
                    break;
                case 0x06:
                case 0x0E:
                    streaming = true;
                    break;
                case 0x07:
                    streaming = true;
                    SendLiveData();
                    break;
                case 0x09:
                    // [2] address, then L-1 values.
                    for (int k = 1; k < n; k++)
                    {
                        mem[(p[0] + k - 1) & 0xFF] = p[k];
                    }
                    break;
                case 0x0A:
                    if (n >= 2)
                    {
                        byte[] block = new byte[p[0]];
                        for (int k = 0; k < block.Length; k++)
                        {
                            block[k] = mem[(p[1] + k) & 0xFF];
                        }
                        Send(0x85, block);
                    }
                    break;
                case 0x0B:
                    if (n >= 1)
                    {
                        SetFuelRequest(p[0]);
                    }
                    break;
                case 0x0F:
                    if (n >= 2)
                    {
                        injectorMask = p[0];
                        gasValve = p[1];
                    }
                    break;
                case 0x11:
                    if (n >= 2)
                    {
                        mem[AddrDcold] = p[0];
                        mem[AddrDwarm] = p[1];
                    }
                    break;
                case 0x14:
                    if (n >= 2)
                    {
                        mem[AddrCoef + (p[0] & 0x0F)] = p[1];
                    }
                    break;
                case 0x15:
                    if (n >= 1)
                    {
                        mem[AddrSwitchPress] = p[0];
                    }
                    break;
                case 0x16:
                    Send(0x8B, HwVersion, SwVersion, HwChannels);
                    break;
                case 0x18:
                    if (n >= 1 && p[0] < 12)
                    {
                        byte[] col = new byte[17];
                        col[0] = p[0];
                        for (int r = 0; r < 16; r++)
                        {
                            col[r + 1] = map[r, p[0]];
                        }
                        Send(0x8D, col);
                    }
                    break;
                case 0x19:
                case 0x1A:
                    if (n >= 17 && p[0] < 12)
                    {
                        for (int r = 0; r < 16; r++)
                        {
                            map[r, p[0]] = p[r + 1];
                        }
                        Send(code == 0x19 ? (byte)0x8E : (byte)0x8F, p[0]);
                    }
                    break;
                case 0x2A:
                    // [2] = 1 writes the 13 counter bytes (also used to erase them), 0 reads.
                    if (n >= 14 && p[0] == 1)
                    {
                        SetCounters(p, 1);
                    }
                    Send(0x9F, CounterBytes());
                    break;
                case 0x2B:
                    // [2] = 1 writes service minutes (LE 3 bytes) and self-cleaning minutes, 0 reads.
                    if (n >= 5 && p[0] == 1)
                    {
                        Array.Copy(p, 1, mem, AddrService, 4);
                    }
                    Send(0xA0, mem[AddrService], mem[AddrService + 1], mem[AddrService + 2], mem[AddrService + 3]);
                    break;
                case 0x60:
                    ObdRequest(p, n);
                    break;
                case 0x74:
                    // Answered in normal operation too; 0x70..0x72 only mean something in the bootloader.
                    BootCommand(code, p, n);
                    break;
                default:
                    foreach (SettingCommand s in SettingCommands)
                    {
                        if (s.Code == code)
                        {
                            SingleSetting(s, p, n);
                            return;
                        }
                    }
                    Log("unknown command " + code.ToString("X2"));
                    break;
            }
        }

        void SingleSetting(SettingCommand s, byte[] p, int n)
        {
            bool read = n == 0 || p[0] == s.Marker;
            if (!read)
            {
                for (int k = 0; k < s.Count && k < n; k++)
                {
                    mem[s.Addr + k] = p[k];
                }
            }
            byte[] value = new byte[s.Count];
            Array.Copy(mem, s.Addr, value, 0, s.Count);
            Send(s.Reply, value);
        }

        #region Bootloader
        void EnterBootloader()
        {
            Log("bootloader entered (Cmd73)");
            bootMode = true;
            bootKeys = false;
            Send(0xF3, opt.Seed, opt.DeviceType);
        }

        // The program's CodingByte/DecodingByte (src/Form1.ObdUpdateAndCurve.cs): a running key that starts at
        // Code2 for every frame and steps by Code2 per byte.
        byte Code(byte b)
        {
            byte c = (byte)((b + code1) ^ (0x55 + runKey));
            runKey += code2;
            return c;
        }

        byte Decode(byte b)
        {
            byte d = (byte)((b ^ (0x55 + runKey)) - code1);
            runKey += code2;
            return d;
        }

        void BootCommand(byte code, byte[] p, int n)
        {
            switch (code)
            {
                case 0x72:
                    if (n >= 2)
                    {
                        code1 = p[0];
                        code2 = p[1];
                        bootKeys = true;
                        Send(0xF2);
                    }
                    break;
                case 0x70:
                    if (bootKeys && n >= 66)
                    {
                        // Coded address hi, lo, then 64 coded bytes in word-swapped order.
                        runKey = code2;
                        byte hi = Decode(p[0]), lo = Decode(p[1]);
                        int addr = hi * 256 + lo;
                        if (addr + 64 <= flash.Length)
                        {
                            for (int x = 0; x < 64; x++)
                            {
                                flash[addr + (x ^ 1)] = Decode(p[2 + x]);
                            }
                            runKey = code2;
                            Send(0xF0, Code(hi), Code(lo));
                        }
                    }
                    break;
                case 0x71:
                    if (bootKeys && n >= 2)
                    {
                        runKey = code2;
                        byte hi = Decode(p[0]), lo = Decode(p[1]);
                        int addr = hi * 256 + lo;
                        if (addr + 64 <= flash.Length)
                        {
                            byte[] r = new byte[66];
                            runKey = code2;
                            r[0] = Code(hi);
                            r[1] = Code(lo);
                            for (int x = 0; x < 64; x++)
                            {
                                r[2 + x] = Code(flash[addr + (x ^ 1)]);
                            }
                            Send(0xF1, r);
                        }
                    }
                    break;
                case 0x74:
                    Log("bootloader left (Cmd74)");
                    bootMode = false;
                    bootKeys = false;
                    Send(0xF4);
                    break;
                default:
                    // The bootloader answers nothing else.
                    break;
            }
        }
        #endregion

        #region OBD requests
        bool obdConnected, obdLive;
        byte obdVariant;                 // stored protocol, 0 = none yet
        ushort obdLiveMask;              // bits 0..9 of the parameters asked for by Cmd64
        double obdLiveTimer;

        void ObdRequest(byte[] p, int n)
        {
            if (n < 2)
            {
                return;
            }
            byte sub = p[0];
            int count = Math.Min(p[1], n - 2);
            switch (sub)
            {
                case 0x02:
                    if (count == 0 || p[2] == 0x00)
                    {
                        // Variant: the stored protocol, scanning when there is none; data 0x00
                        // (Cmd62Clr) forgets the stored one and scans again.
                        if (count != 0 || obdVariant == 0)
                        {
                            obdVariant = opt.ObdProtocol;
                        }
                        Send(0xE0, 0x82, 1, obdVariant);
                    }
                    else if (p[2] == 0x01)
                    {
                        Send(0xE0, 0x82, 1, obdVariant);               // stored variant
                    }
                    else if (p[2] == 0x03 && count >= 2)
                    {
                        // Line test: the adapter drives protocol p[3]'s line and reads it back.
                        Send(0xE0, 0x82, 1, p[3] >= 1 && p[3] <= 3 ? p[3] : (byte)0);
                    }
                    else
                    {
                        Send(0xE0, 0x7F, 2, sub, 0x01);
                    }
                    break;
                case 0x03:
                    if (obdVariant == 0 && opt.ObdProtocol != 0)
                    {
                        Send(0xE0, 0x7F, 2, sub, 0x03);                // variant unknown: scan first
                    }
                    else
                    {
                        obdConnected = obdVariant != 0;
                        Send(0xE0, 0x83, 1, obdConnected ? obdVariant : (byte)0);
                    }
                    break;
                case 0x04:
                    if (!obdConnected)
                    {
                        Send(0xE0, 0x7F, 2, sub, 0x04);
                        break;
                    }
                    // [3] = service (0x01), then one code per parameter: high nibble = bit + 1.
                    obdLiveMask = 0;
                    for (int k = 1; k < count; k++)
                    {
                        int bit = (p[2 + k] >> 4) - 1;
                        if (bit >= 0 && bit < 10)
                        {
                            obdLiveMask |= (ushort)(1 << bit);
                        }
                    }
                    obdLive = count >= 1 && p[2] == 0x01;
                    if (obdLive)
                    {
                        SendObdLive();
                        obdLiveTimer = 0;
                    }
                    break;
                case 0x05:
                    obdLive = false;
                    Send(0xE0, 0x85, 0);
                    break;
                case 0x06:
                    if (!obdConnected)
                    {
                        Send(0xE0, 0x7F, 2, sub, 0x04);
                        break;
                    }
                    byte[] codes = SupportedCodes();
                    byte[] reply = new byte[codes.Length + 2];
                    reply[0] = 0x86;
                    reply[1] = (byte)codes.Length;
                    Array.Copy(codes, 0, reply, 2, codes.Length);
                    Send(0xE0, reply);
                    break;
                case 0x07:
                    if (!obdConnected)
                    {
                        Send(0xE0, 0x7F, 2, sub, 0x04);
                        break;
                    }
                    byte[] dtc = new byte[3 + 2 * storedDtcs.Count];
                    dtc[0] = 0x87;
                    dtc[1] = (byte)(1 + 2 * storedDtcs.Count);
                    dtc[2] = (byte)storedDtcs.Count;
                    for (int k = 0; k < storedDtcs.Count; k++)
                    {
                        dtc[3 + 2 * k] = (byte)(storedDtcs[k] >> 8);
                        dtc[4 + 2 * k] = (byte)storedDtcs[k];
                    }
                    Send(0xE0, dtc);
                    break;
                case 0x08:
                    if (!obdConnected)
                    {
                        Send(0xE0, 0x7F, 2, sub, 0x04);
                        break;
                    }
                    byte cleared = (byte)storedDtcs.Count;
                    storedDtcs.Clear();
                    Send(0xE0, 0x88, 1, cleared);
                    break;
                case 0x09:
                    obdLive = false;
                    Send(0xE0, 0x89, 0);
                    break;
                default:
                    Send(0xE0, 0x7F, 2, sub, 0x01);
                    break;
            }
        }

        void ObdTick(double dt)
        {
            if (!obdLive || !obdConnected || bootMode)
            {
                return;
            }
            obdLiveTimer += dt;
            if (obdLiveTimer >= 0.5)
            {
                obdLiveTimer = 0;
                SendObdLive();
            }
        }

        /// <summary>E0 [0x84, count, then per asked-for bit 0..9: length, big-endian value].</summary>
        void SendObdLive()
        {
            var b = new System.Collections.Generic.List<byte> { 0x84, 0 };
            for (int bit = 0; bit < 10; bit++)
            {
                if ((obdLiveMask & (1 << bit)) == 0)
                {
                    continue;
                }
                int len;
                int v = ObdValue(bit, out len);
                b.Add((byte)len);
                for (int k = len - 1; k >= 0; k--)
                {
                    b.Add((byte)(v >> (8 * k)));
                }
            }
            b[1] = (byte)(b.Count - 2);
            Send(0xE0, b.ToArray());
        }
        #endregion
    }
}
