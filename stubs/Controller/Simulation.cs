// Controller stand-in (a stand-in for the LPG/CNG injection controller device, for trying and
// testing BRIREREN without the device): the simulated engine, gas system and car behind the
// live data (0x84), the counters and the OBD values. Everything here moves with time and with
// what the program wrote (settings memory, MAP table, fuel request, injector toggles).

using System;
using System.Collections.Generic;

namespace ControllerStandIn
{
    sealed partial class Controller
    {
        #region Temperature encoding
        // Sensor byte against °C, descending bytes, as the program decodes them with
        // SetMinMaxTemp (src/Form1.AutoTuningAndTexts.cs). These mirror abTemp1/atTemp1 and abTemp2/atTemp2 of
        // src/Form1.cs (NTC curves: table 1 for 0x80 [0] = 1, table 2 otherwise); if the program's
        // tables change, copy them here.
        static readonly byte[] abTemp1 = { 249, 244, 236, 224, 207, 186, 161, 135, 111, 88, 70, 54, 42, 33, 26, 20, 16, 0 };
        static readonly short[] atTemp1 = { -30, -20, -10, 0, 10, 20, 30, 40, 50, 60, 70, 80, 90, 100, 110, 120, 130, 150 };
        static readonly byte[] abTemp2 = { 246, 240, 231, 219, 203, 184, 163, 140, 119, 99, 81, 67, 54, 44, 36, 30, 24, 0 };
        static readonly short[] atTemp2 = { -30, -20, -10, 0, 10, 20, 30, 40, 50, 60, 70, 80, 90, 100, 110, 120, 130, 150 };

        /// <summary>The sensor byte of a temperature, interpolated in the table the 0x80 reply selects.</summary>
        static byte TempByte(double t)
        {
            byte[] ab = TempTableHw == 1 ? abTemp1 : abTemp2;
            short[] at = TempTableHw == 1 ? atTemp1 : atTemp2;
            if (t <= at[0])
            {
                return ab[0];
            }
            for (int i = 1; i < at.Length; i++)
            {
                if (t <= at[i])
                {
                    double f = (t - at[i - 1]) / (at[i] - at[i - 1]);
                    return (byte)Math.Round(ab[i - 1] + (ab[i] - ab[i - 1]) * f);
                }
            }
            return ab[ab.Length - 1];
        }
        #endregion

        const double Ambient = 14;            // °C at start
        const double ByteMs = 0.0512;         // injection time unit of 0x84 bytes 0-1 and 7-8
        const double CylinderMs = 0.1024;     // unit of 0x84 bytes 21..28
        const double BatteryStep = 0.0627450980392157;   // V per count at the default trim

        enum Fuel { Petrol, Waiting, Gas, Forced }

        readonly Random rnd = new Random(20240613);
        double time;

        // Engine.
        double rpm, throttle, mapKpa, revT = -1, revPeak, revHold, nextRev, revEnvelope;
        bool revRising, revFalling;
        double coolant, evaporator, rail, ecuTemp;
        double trim = 1, ltft = 0.02, lambdaPhase, lambdaS = 0.5;
        double petrolMs, gasMs;

        // Gas system.
        Fuel fuel = Fuel.Petrol;
        byte fuelRequest = 1;                 // 0 petrol, 1 gas (automatic), 2 gas forced
        bool lowPressLock, lowPressure, startedWarm;
        double switchDelay, lowPressTime;
        byte injectorMask, gasValve;
        double gasPressAbs = 1.0;             // bar absolute after the reducer
        double tank = 0.62;                   // tank level fraction
        int seqIndex;

        // Counters (0x9F): minutes on petrol and on gas, gas injector cycles, gas minutes since service.
        uint petrolMin = 12345, gasMin = 23456, injCycles = 123456789, gasMinService = 1234;
        double petrolSec, gasSec, cycleAcc;

        // OBD car.
        readonly List<ushort> storedDtcs = new List<ushort> { 0x0171, 0x0300, 0x0420 };   // P0171 P0300 P0420

        void InitSimulation()
        {
            coolant = evaporator = rail = ecuTemp = Ambient;
            if (opt.Warm)
            {
                coolant = 88;
                evaporator = 80;
                rail = 40;
            }
            rpm = 1050;
            mapKpa = 32;
            nextRev = 15;
            startedWarm = EvaporatorByte() <= mem[AddrSwitchTemp];
            fuel = fuelRequest == 0 ? Fuel.Petrol : Fuel.Waiting;
        }

        byte EvaporatorByte()
        {
            return TempByte(evaporator);
        }

        static double Clamp(double v, double lo, double hi)
        {
            return v < lo ? lo : v > hi ? hi : v;
        }

        static byte ClampByte(double v, int hi)
        {
            return (byte)Clamp(Math.Round(v), 0, hi);
        }

        /// <summary>The program's coefficient scale: byte b stands for 1 + b·1.5/191 (1.00..2.50).</summary>
        static double Coefficient(byte b)
        {
            return 1 + b * 1.5 / 191;
        }

        int Cylinders()
        {
            switch (mem[AddrCylinders])
            {
                case 0: return 3;
                case 2: return 5;
                case 3: return 6;
                case 4: return 8;
                default: return 4;
            }
        }

        static readonly int[][] FiringOrders =
        {
            new[] { 1, 2, 3 }, new[] { 1, 3, 4, 2 }, new[] { 1, 2, 4, 5, 3 },
            new[] { 1, 5, 3, 6, 2, 4 }, new[] { 1, 5, 4, 8, 6, 3, 7, 2 },
        };

        int[] FiringOrder()
        {
            int n = Cylinders();
            return FiringOrders[n == 8 ? 4 : n - 3];
        }

        /// <summary>The RPM of a stored period pair, or -1 when it is off (0xFFFF) or unset.</summary>
        int PeriodRpm(int addr)
        {
            int p = mem[addr] * 256 + mem[addr + 1];
            return p == 0xFFFF || p == 0 ? -1 : 2343750 / p;
        }

        bool GasLike
        {
            get { return fuel == Fuel.Gas || fuel == Fuel.Forced; }
        }

        void SetFuelRequest(byte v)
        {
            if (v > 2)
            {
                return;
            }
            fuelRequest = v;
            lowPressLock = false;
            lowPressTime = 0;
            switchDelay = 0;
        }

        /// <summary>Advances the car by dt seconds.</summary>
        void Step(double dt)
        {
            if (dt <= 0)
            {
                return;
            }
            dt = Math.Min(dt, 1.0);
            time += dt;

            // Occasional revs on top of an idle that drifts slowly (higher while cold); a warm start
            // idles steadily, as for auto-tuning.
            if (revT < 0 && time >= nextRev && !opt.Warm)
            {
                revT = 0;
                revPeak = 2200 + rnd.NextDouble() * 1400;
                revHold = 1 + rnd.NextDouble() * 1.5;
            }
            revRising = revFalling = false;
            revEnvelope = 0;
            if (revT >= 0)
            {
                const double rise = 1.2, fall = 1.8;
                revT += dt;
                if (revT < rise)
                {
                    revEnvelope = revT / rise;
                    revRising = true;
                }
                else if (revT < rise + revHold)
                {
                    revEnvelope = 1;
                }
                else if (revT < rise + revHold + fall)
                {
                    revEnvelope = 1 - (revT - rise - revHold) / fall;
                    revFalling = true;
                }
                else
                {
                    revT = -1;
                    nextRev = time + 12 + rnd.NextDouble() * 13;
                }
            }
            double idle = 800 + 250 * Clamp((40 - coolant) / 26, 0, 1)
                + 25 * Math.Sin(2 * Math.PI * time / 23) + 10 * Math.Sin(2 * Math.PI * time / 7.3);
            rpm = idle + revEnvelope * (revPeak - idle);
            throttle = revRising ? 0.12 + 0.5 * revEnvelope : revFalling ? 0.08 : revEnvelope > 0 ? 0.35 : 0.12;
            double mapTarget = 28 + 75 * (throttle - 0.08) + rnd.NextDouble() - 0.5;
            mapKpa += (mapTarget - mapKpa) * Math.Min(1, dt / 0.3);

            // Temperatures: the coolant warms the evaporator, the evaporating gas cools it a little.
            coolant += (90 - coolant) * dt / 180 * (1 + 0.5 * revEnvelope);
            double evapTarget = coolant - 4 - (GasLike ? 6 * Math.Min(1.5, gasMs * rpm / 3000) : 0);
            evaporator += (evapTarget - evaporator) * dt / 45;
            rail += (Ambient + 0.4 * (evaporator - Ambient) - rail) * dt / 60;
            ecuTemp += (Ambient + 28 - ecuTemp) * dt / 400;

            // Petrol time from load and warm-up, corrected by the petrol ECU's short-term trim. On
            // gas the trim follows the mixture the gas injection gives, which is what the
            // program's auto-tuning reads off the petrol time.
            double basePetrol = (0.9 + 0.062 * mapKpa) * (1 + 0.5 * Clamp((50 - coolant) / 65, 0, 1));
            int column = (int)Clamp((int)(basePetrol * trim / ByteMs) / 16 - 1, 0, 15);
            int rpmColumn = (int)Clamp(rpm / 500, 0, 11);   // MAP column, as the program's grid ball (RPM/500)
            byte k = mem[AddrUseMap] == 2 ? map[column, rpmColumn] : mem[AddrCoef + column];
            double kUsed = Coefficient(k);
            double kTrue = 1.30 + 0.012 * column;   // the gas/petrol ratio this car's injectors need
            bool closedLoop = coolant >= 40 && !revRising && !revFalling;
            double richness = trim * (GasLike ? kUsed / kTrue : 1);
            double trimTarget = closedLoop ? Clamp(GasLike ? kTrue / kUsed : 1, 0.75, 1.25) : 1;
            trim += (trimTarget - trim) * Math.Min(1, dt / 1.5);
            ltft += (0.02 + 0.5 * (trim - 1) - ltft) * dt / 60;
            petrolMs = basePetrol * trim * (1 + 0.01 * (rnd.NextDouble() - 0.5));
            gasMs = GasLike ? petrolMs * kUsed : 0;

            // Lambda: swings around stoichiometric in closed loop, rich while cold or accelerating,
            // lean on the overrun.
            if (closedLoop)
            {
                lambdaPhase += dt * 2 * Math.PI * (0.7 + rpm / 2500);
                lambdaS = 0.5 + 0.5 * Math.Tanh(2.2 * Math.Sin(lambdaPhase) + 8 * (richness - 1));
            }
            else
            {
                lambdaS = revFalling ? 0.05 : revRising ? 0.9 : 0.85 + 0.03 * (rnd.NextDouble() - 0.5);
            }

            StepGas(dt);

            // Counters: engine minutes per fuel and gas injector openings.
            if (GasLike)
            {
                gasSec += dt;
                if (gasSec >= 60)
                {
                    gasSec -= 60;
                    gasMin = (gasMin + 1) & 0xFFFFFF;
                    gasMinService = (gasMinService + 1) & 0xFFFFFF;
                }
                int open = 0;
                for (int c = 0; c < Cylinders(); c++)
                {
                    open += (injectorMask >> c) & 1;
                }
                cycleAcc += rpm / 120 * open * dt;
                injCycles += (uint)cycleAcc;
                cycleAcc -= Math.Floor(cycleAcc);
                tank = Math.Max(0, tank - dt * 0.0002 * gasMs * rpm / (3.5 * 800));
            }
            else
            {
                petrolSec += dt;
                if (petrolSec >= 60)
                {
                    petrolSec -= 60;
                    petrolMin = (petrolMin + 1) & 0xFFFFFF;
                }
            }
        }

        /// <summary>The controller's switching logic and the reducer pressure.</summary>
        void StepGas(double dt)
        {
            int gToP = PeriodRpm(AddrRpmGtoP), pToG = PeriodRpm(AddrRpmPtoG), idleGToP = PeriodRpm(AddrRpmGtoPIdle);
            Fuel next;
            if (fuelRequest == 0 || lowPressLock)
            {
                next = Fuel.Petrol;
            }
            else if (fuelRequest == 2)
            {
                next = Fuel.Forced;
            }
            else if (GasLike)
            {
                bool back = (gToP > 0 && rpm > gToP) || (idleGToP > 0 && rpm < idleGToP);
                next = back ? Fuel.Waiting : Fuel.Gas;
            }
            else
            {
                // Gas only once the evaporator has been above the switch temperature (bytes fall
                // as the temperature rises) for the cold or warm start delay, and then when the
                // RPM is above the petrol-to-gas RPM; until then "waiting".
                bool warm = EvaporatorByte() <= mem[AddrSwitchTemp];
                switchDelay = warm ? switchDelay + dt : 0;
                double delay = startedWarm ? mem[AddrDwarm] : mem[AddrDcold];
                next = warm && switchDelay >= delay && (pToG < 0 || rpm >= pToG) ? Fuel.Gas : Fuel.Waiting;
            }
            bool wasGas = GasLike;
            fuel = next;
            if (GasLike && !wasGas)
            {
                injectorMask = (byte)((1 << Cylinders()) - 1);
                gasValve = 1;
            }
            else if (!GasLike && wasGas)
            {
                injectorMask = 0;
                gasValve = 0;
            }
            if (!GasLike)
            {
                lowPressTime = 0;
            }

            // Reducer: with the valve open it holds the gas a set difference above the manifold
            // (less when the tank runs dry); closed, the pressure leaks down to atmospheric.
            double mapAbs = mapKpa / 100;
            double diff = (mem[AddrFuel] == 1 ? 2.0 : 1.3) * Clamp(tank / 0.05, 0, 1);
            double target = gasValve != 0 ? mapAbs + diff - 0.02 * gasMs * rpm / 3000 : 1.0;
            gasPressAbs += (target - gasPressAbs) * Math.Min(1, dt / (gasValve != 0 ? 0.4 : 20));

            lowPressure = GasLike && GasPressureByte() < mem[AddrSwitchPress];
            if (fuel == Fuel.Gas && lowPressure)
            {
                lowPressTime += dt;
                if (lowPressTime >= 3)
                {
                    lowPressLock = true;      // back to petrol until the next Cmd0B
                }
            }
            else
            {
                lowPressTime = 0;
            }
        }

        /// <summary>Full scale of the pressure bytes: 7 bar (absolute) for sensor type 3, else 3 bar.</summary>
        double PressureScale()
        {
            return mem[AddrPressSensor] >= 3 ? 7 : 3;
        }

        byte GasPressureByte()
        {
            double fs = PressureScale();
            double bar = fs == 7 ? gasPressAbs : gasPressAbs - 1.0;
            return ClampByte(bar / fs * 255, 254);
        }

        byte LambdaByte()
        {
            switch (mem[AddrLambda])
            {
                case 0: return ClampByte((0.1 + 0.8 * lambdaS) * 51, 255);   // 0..1 V
                case 1: return ClampByte(10 + 235 * lambdaS, 255);           // 0..5 V
                case 2: return ClampByte(245 - 235 * lambdaS, 255);          // 5..0 V
                case 3: return ClampByte(41 + 41 * lambdaS, 255);            // 0.8..1.6 V
                default: return 0;                                           // none
            }
        }

        /// <summary>Level sensor byte and level 0..5, from the thresholds written by Cmd22.</summary>
        void Level(out byte raw, out byte level)
        {
            double t0 = mem[AddrLevel + 1], t1 = mem[AddrLevel + 2], t2 = mem[AddrLevel + 3], t3 = mem[AddrLevel + 4];
            double[] f = { 0, 0.10, 0.25, 0.50, 0.75, 1.0 };
            double[] v = { t0 - 0.6 * (t1 - t0), t0, t1, t2, t3, t3 + (t3 - t2) };
            double x = v[5];
            for (int i = 1; i < f.Length; i++)
            {
                if (tank <= f[i])
                {
                    x = v[i - 1] + (v[i] - v[i - 1]) * (tank - f[i - 1]) / (f[i] - f[i - 1]);
                    break;
                }
            }
            raw = ClampByte(x, 255);
            bool up = t3 >= t0;
            level = 5;
            double[] th = { t0, t1, t2, t3 };
            for (int i = 0; i < 4; i++)
            {
                if (up ? raw < th[i] : raw > th[i])
                {
                    level = (byte)(i + 1);
                    break;
                }
            }
            if (mem[AddrLevel] == 0)
            {
                level = 0;
            }
        }

        /// <summary>The 0x84 live-data frame, 29 bytes (src/Form1.Receive.cs case 0x84).</summary>
        void SendLiveData()
        {
            byte[] d = new byte[29];
            int petrol = (int)Clamp(Math.Round(petrolMs / ByteMs), 0, 0x7FFF);
            int gas = (int)Clamp(Math.Round(gasMs / ByteMs), 0, 0x7FFF);
            int period = rpm < 50 ? 0 : (int)Clamp(2343750 / (rpm * (mem[AddrRpm2] == 1 ? 2 : 1)), 1, 0xFFFF);
            double fs = PressureScale();
            double mapAbs = mapKpa / 100;

            d[0] = (byte)(petrol >> 8);
            d[1] = (byte)petrol;
            d[2] = (byte)(period >> 8);
            d[3] = (byte)period;
            d[4] = LambdaByte();
            d[5] = EvaporatorByte();
            d[6] = (byte)((fuel == Fuel.Petrol ? 0 : fuel == Fuel.Waiting ? 1 : fuel == Fuel.Gas ? 2 : 3) | (lowPressure ? 4 : 0));
            d[7] = (byte)(gas >> 8);
            d[8] = (byte)gas;
            d[9] = ClampByte(mapAbs / fs * 255, 254);                    // MAP, absolute
            d[10] = GasPressureByte();                                    // gas (relative on 3 bar)
            d[11] = ClampByte((gasPressAbs - mapAbs) / fs * 255, 254);    // gas - MAP
            d[12] = TempByte(rail);
            d[13] = injectorMask;
            d[14] = gasValve;
            int[] order = FiringOrder();
            seqIndex = (seqIndex + 1) % order.Length;
            d[16] = (byte)(rpm < 50 ? 0 : 1 << (order[seqIndex] - 1));
            byte raw, level;
            Level(out raw, out level);
            d[17] = raw;
            d[18] = (byte)(level | ((fuel == Fuel.Petrol ? 0 : fuel == Fuel.Waiting ? 3 : 1) << 6));
            double volts = 14.05 + 0.08 * Math.Sin(time / 9) - 0.15 * revEnvelope + 0.04 * (rnd.NextDouble() - 0.5);
            d[19] = ClampByte(volts / BatteryStep, 255);
            d[20] = TempByte(ecuTemp);
            int cylinders = Cylinders();
            for (int c = 0; c < HwChannels; c++)
            {
                // Petrol injection time measured per cylinder, each a little different.
                double spread = 1 + 0.02 * ((c * 37 % 7) - 3) / 3 + 0.005 * (rnd.NextDouble() - 0.5);
                d[21 + c] = c < cylinders ? ClampByte(petrolMs * spread / CylinderMs, 254) : (byte)255;
            }
            Send(0x84, d);
        }

        void SetCounters(byte[] p, int o)
        {
            petrolMin = (uint)(p[o] | p[o + 1] << 8 | p[o + 2] << 16);
            gasMin = (uint)(p[o + 3] | p[o + 4] << 8 | p[o + 5] << 16);
            injCycles = (uint)(p[o + 6] | p[o + 7] << 8 | p[o + 8] << 16 | p[o + 9] << 24);
            gasMinService = (uint)(p[o + 10] | p[o + 11] << 8 | p[o + 12] << 16);
        }

        /// <summary>0x9F: petrol minutes, gas minutes (LE 3), injector cycles (LE 4), gas minutes since service (LE 3).</summary>
        byte[] CounterBytes()
        {
            return new[]
            {
                (byte)petrolMin, (byte)(petrolMin >> 8), (byte)(petrolMin >> 16),
                (byte)gasMin, (byte)(gasMin >> 8), (byte)(gasMin >> 16),
                (byte)injCycles, (byte)(injCycles >> 8), (byte)(injCycles >> 16), (byte)(injCycles >> 24),
                (byte)gasMinService, (byte)(gasMinService >> 8), (byte)(gasMinService >> 16),
            };
        }

        /// <summary>The car supports parameters 0..8 (no wideband sensor): code = (bit+1)*16, bit 8 = 0x91.</summary>
        static byte[] SupportedCodes()
        {
            byte[] c = new byte[9];
            for (int bit = 0; bit < 9; bit++)
            {
                c[bit] = (byte)((bit + 1) * 16 | (bit == 8 ? 1 : 0));
            }
            return c;
        }

        /// <summary>One OBD live value, raw as the program converts it (src/Form1.ObdUpdateAndCurve.cs UStoStr*).</summary>
        int ObdValue(int bit, out int len)
        {
            len = 1;
            switch (bit)
            {
                case 0: return ClampByte(127.5 * (trim + 0.04 * (0.5 - lambdaS)), 255);   // STFT
                case 1: return ClampByte(127.5 * (1 + ltft), 255);                        // LTFT
                case 2: return ClampByte(coolant + 40, 255);                              // coolant °C
                case 3: return ClampByte(Ambient + 8 + 6 * (1 - Math.Exp(-time / 300)) + 40, 255);   // intake air
                case 4: return ClampByte(throttle * 255, 255);                            // throttle %
                case 5: return ClampByte(mapKpa, 255);                                    // MAP kPa
                case 6: return ClampByte(Clamp((mapKpa - 20) / 80, 0, 1) * 255, 255);     // load %
                case 7: return ClampByte((6 + 22 * Clamp((rpm - 800) / 2800, 0, 1) + 64) * 2, 255);   // timing
                case 8: return ClampByte((0.1 + 0.8 * lambdaS) / 0.005, 255);             // O2 sensor V
                default:
                    len = 0;                                                              // not supported
                    return 0;
            }
        }
    }
}
