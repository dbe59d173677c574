// Controller stand-in: a stand-in for the LPG/CNG injection controller device that BRIREREN
// sets up over a serial port, for trying and testing the program without the device.
//
// It reads the program's frames on standard input and writes its replies on standard output
// (binary, nothing else is written there), so socat can put it on a pseudo-terminal:
//     stubs/controller.sh [PORT]      (builds what is missing, starts socat, prints the port)
// Every reply is computed from the stand-in's state and from what was written to it (settings
// memory, MAP table, counters, a simulated engine, an OBD car and a bootloader); see
// Controller.cs for the commands and Simulation.cs for the live values.
//
// Usage:
//     mono Controller.exe [--seed N] [--type N] [--obd-protocol N] [--warm] [--verbose]
//     mono Controller.exe --make-image <plain.bin> <out-file> [deviceType] [--seed N]

using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Threading;

namespace ControllerStandIn
{
    /// <summary>Settings of the stand-in, fixed for one run.</summary>
    sealed class Options
    {
        /// <summary>Bootloader seed sent in 0xF3; the firmware file must be encoded with it.</summary>
        public const byte DefaultSeed = 0x37;
        /// <summary>Device type sent in 0xF3; it must match byte 4 of the firmware file's trailer.</summary>
        public const byte DefaultDeviceType = 0x05;

        public byte Seed = DefaultSeed;
        public byte DeviceType = DefaultDeviceType;
        /// <summary>OBD protocol of the simulated car: 1 ISO9141, 2 ISO14230, 3 CAN; 0 = no car.</summary>
        public byte ObdProtocol = 3;
        public bool Verbose;
        /// <summary>Starts with the engine at working temperature, idling steadily, instead of cold.</summary>
        public bool Warm;
    }

    static class Program
    {
        static int Main(string[] args)
        {
            var opt = new Options();
            var rest = new System.Collections.Generic.List<string>();
            try
            {
                for (int i = 0; i < args.Length; i++)
                {
                    switch (args[i])
                    {
                        case "--seed": opt.Seed = ParseByte(args[++i]); break;
                        case "--type": opt.DeviceType = ParseByte(args[++i]); break;
                        case "--obd-protocol": opt.ObdProtocol = ParseByte(args[++i]); break;
                        case "--verbose": case "-v": opt.Verbose = true; break;
                        case "--warm": opt.Warm = true; break;
                        case "--help": case "-h": Usage(); return 0;
                        case "": break;
                        default: rest.Add(args[i]); break;
                    }
                }
            }
            catch (Exception e) when (e is IndexOutOfRangeException || e is FormatException || e is OverflowException)
            {
                Usage();
                return 2;
            }

            if (rest.Count > 0 && rest[0] == "--make-image")
            {
                return MakeImage(rest, opt);
            }
            if (rest.Count > 0)
            {
                Usage();
                return 2;
            }
            return Run(opt);
        }

        static void Usage()
        {
            Console.Error.WriteLine(
                "Controller stand-in: plays the LPG/CNG injection controller on stdin/stdout.\n" +
                "  mono Controller.exe [--seed N] [--type N] [--obd-protocol N] [--warm] [--verbose]\n" +
                "      --seed N          bootloader seed sent in 0xF3 (default " + Options.DefaultSeed + ")\n" +
                "      --type N          device type sent in 0xF3 (default " + Options.DefaultDeviceType + ")\n" +
                "      --obd-protocol N  simulated car: 1 ISO9141, 2 ISO14230, 3 CAN, 0 no car (default 3)\n" +
                "      --warm            start with the engine warm and idling steadily (no revs)\n" +
                "      --verbose         log the frames received to stderr\n" +
                "  Normally started by stubs/controller.sh, which puts it on a pseudo-terminal.\n" +
                "\n" +
                "  mono Controller.exe --make-image <plain.bin> <out-file> [deviceType] [--seed N]\n" +
                "      Encodes a plain firmware image into the file the program's update window sends.\n" +
                "      The program decodes the file with the seed the device sends in 0xF3, so the file\n" +
                "      must be made with the stand-in's seed: default " + Options.DefaultSeed +
                " (the stand-in's default), device type default " + Options.DefaultDeviceType + ".\n" +
                "      The plain image must be at most 32764 bytes (the program compares 0x8000 bytes\n" +
                "      after adding 4 bytes of its own).");
        }

        static byte ParseByte(string s)
        {
            if (s.StartsWith("0x", StringComparison.OrdinalIgnoreCase))
            {
                return byte.Parse(s.Substring(2), NumberStyles.HexNumber, CultureInfo.InvariantCulture);
            }
            return byte.Parse(s, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// The update file: enc[i] = ((plain[i] + k_i) &amp; 0xFF) ^ 0xAA with k_i = seed*(i+1) mod 256,
        /// the inverse of the 0xF3 decoding (plain = ((enc ^ 0xAA) - k_i) &amp; 0xFF), then a 16-byte
        /// trailer: LE uint32 check = 0xFFFFFFFF - sum(plain) - 5, device type at [4], 11 zeros.
        /// </summary>
        static int MakeImage(System.Collections.Generic.List<string> a, Options opt)
        {
            if (a.Count < 3 || a.Count > 4)
            {
                Usage();
                return 2;
            }
            byte type = a.Count == 4 ? ParseByte(a[3]) : opt.DeviceType;
            byte[] plain = File.ReadAllBytes(a[1]);
            if (plain.Length == 0 || plain.Length > 0x8000 - 4)
            {
                Console.Error.WriteLine("plain image must be 1..32764 bytes, got " + plain.Length);
                return 1;
            }
            byte[] file = new byte[plain.Length + 16];
            byte k = 0;
            uint sum = 0;
            for (int i = 0; i < plain.Length; i++)
            {
                k += opt.Seed;
                file[i] = (byte)(((plain[i] + k) & 0xFF) ^ 0xAA);
                sum += plain[i];
            }
            uint check = 0xFFFFFFFFu - sum - 5;
            int t = plain.Length;
            file[t] = (byte)check;
            file[t + 1] = (byte)(check >> 8);
            file[t + 2] = (byte)(check >> 16);
            file[t + 3] = (byte)(check >> 24);
            file[t + 4] = type;
            File.WriteAllBytes(a[2], file);
            Console.Error.WriteLine("wrote " + a[2] + ": " + file.Length + " bytes, seed " + opt.Seed + ", device type " + type);
            return 0;
        }

        /// <summary>
        /// Plays the device: a reader thread feeds standard input to the controller, and this
        /// thread advances the simulation every 100 ms (live data goes out on each step).
        /// </summary>
        static int Run(Options opt)
        {
            Stream input = Console.OpenStandardInput();
            Stream output = Console.OpenStandardOutput();
            var dev = new Controller(output, opt);
            var done = new ManualResetEvent(false);

            var reader = new Thread(() =>
            {
                byte[] buf = new byte[512];
                try
                {
                    int n;
                    while ((n = input.Read(buf, 0, buf.Length)) > 0)
                    {
                        dev.Received(buf, n);
                    }
                }
                catch (IOException)
                {
                }
                done.Set();
            });
            reader.IsBackground = true;
            reader.Start();

            if (opt.Verbose)
            {
                Console.Error.WriteLine("controller stand-in: running");
            }
            var clock = Stopwatch.StartNew();
            double last = 0;
            try
            {
                while (!done.WaitOne(Controller.TickMs))
                {
                    double now = clock.Elapsed.TotalSeconds;
                    dev.Tick(now - last);
                    last = now;
                }
            }
            catch (IOException)
            {
                // The other side went away while writing.
            }
            return 0;
        }
    }

    /// <summary>
    /// The link framing of src/Form1.SendAndSetup.cs TX_ISR and src/Form1.Receive.cs RX_ISR: 0x55, code, L,
    /// L payload bytes, CS = (0xFF - sum(code, L, payload) + 2) mod 256, every 0x55 after the
    /// start byte doubled. A lone 0x55 followed by another byte starts a new frame.
    /// </summary>
    static class Link
    {
        public static byte[] Encode(byte code, byte[] payload, int count)
        {
            var o = new System.Collections.Generic.List<byte>(2 * count + 8);
            o.Add(0x55);
            byte sum = 0;
            Put(o, code); sum += code;
            Put(o, (byte)count); sum += (byte)count;
            for (int i = 0; i < count; i++)
            {
                Put(o, payload[i]);
                sum += payload[i];
            }
            Put(o, (byte)(0xFF - sum + 2));
            return o.ToArray();
        }

        static void Put(System.Collections.Generic.List<byte> o, byte b)
        {
            if (b == 0x55)
            {
                o.Add(0x55);
            }
            o.Add(b);
        }
    }

    /// <summary>Receiver side of the framing; hands every frame with a good checksum on.</summary>
    sealed class FrameReader
    {
        const int Idle = 0, Code = 1, Length = 2, Payload = 3, Check = 4;
        int state = Idle;
        bool sync;
        byte code, length, sum;
        int count;
        readonly byte[] payload = new byte[256];
        readonly Action<byte, byte[], int> onFrame;

        public FrameReader(Action<byte, byte[], int> onFrame)
        {
            this.onFrame = onFrame;
        }

        public void Reset()
        {
            state = Idle;
            sync = false;
        }

        public void Feed(byte b)
        {
            if (b == 0x55)
            {
                if (!sync)
                {
                    // Held back: stuffing if another 0x55 follows, a frame start otherwise.
                    sync = true;
                    return;
                }
                sync = false;
            }
            else if (sync)
            {
                sync = false;
                state = Code;
            }

            switch (state)
            {
                case Code:
                    code = b;
                    sum = b;
                    state = Length;
                    break;
                case Length:
                    length = b;
                    sum += b;
                    count = 0;
                    state = length == 0 ? Check : Payload;
                    break;
                case Payload:
                    payload[count++] = b;
                    sum += b;
                    if (count == length)
                    {
                        state = Check;
                    }
                    break;
                case Check:
                    state = Idle;
                    if (b == (byte)(0xFF - sum + 2))
                    {
                        byte[] copy = new byte[length];
                        Array.Copy(payload, copy, length);
                        onFrame(code, copy, length);
                    }
                    break;
                default:
                    // Bytes outside a frame are ignored.
                    break;
            }
        }
    }
}
