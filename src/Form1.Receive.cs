/*
 * Turns the serial byte stream from the controller into screen updates and follow-up commands.
 * Each call copies waiting bytes into a 256-byte ring. A framing layer then feeds them to a state
 * machine: a lone 0x55 starts a frame and a doubled 0x55 stands for one data byte. The state
 * machine reads code, length, payload and checksum into fields that carry over between calls. A
 * frame with a matching checksum is dispatched on its code: 0x84 live data redraws gauges, plots
 * and diagnostics, the 0x85–0xA7 replies fill setting controls and often send the next request,
 * 0xF0–0xF4 drive a firmware write-and-verify sequence, and 0xE0 carries OBD results. Requests
 * leave through TX_ISR, and several Cmd arrays also act as per-setting markers that reply handlers
 * both read and set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BRIREREN
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Receive handler for the controller link. Each call drains what the serial port holds
        /// into a work buffer, then runs a byte-at-a-time state machine (Rx_State) over it and acts on
        /// every complete frame whose checksum matches. It also counts on Cnt_Comm to probe the
        /// link when live-data frames stop arriving.
        /// </summary>
        public void RX_ISR()
        {
            // dtr is a byte. It serves first as the copy index and later as a bit number in the
            // cylinder sequence. A byte is enough because one read is held to 255 bytes or fewer.
            byte dtr = 0;
            byte dtReadRXBuffer = 0;
            // Returning here also skips the Cnt_Comm checks below, so no probe or reset command
            // goes out while the port is closed.
            if (sp.IsOpen == false) //Выходим, если порт не открыт 
            {
                return;
            }

            // Only equality is tested, so each threshold acts on the one call where Cnt_Comm holds
            // exactly that value. The checks run before any bytes are read, so they act even on a
            // call where nothing arrived. A 0x84 frame sets Cnt_Comm back to 0.
            if (Cnt_Comm == 30)
            {
                TX_ISR(Cmd07);
            }

            // At 40 the link is marked down, Cmd06 and Cmd0E are sent in that order, and the
            // counter restarts at 0.
            if (Cnt_Comm == 40)
            {
                FL_Connected = false;
                TX_ISR(Cmd06);
                TX_ISR(Cmd0E);
                Cnt_Comm = 0;
            }

            // BytesToRead is sampled once. Bytes that arrive while this call runs wait for the
            // next call.
            int intReadByte = sp.BytesToRead;

            if (intReadByte > 0) //Проверяем количество байт
            {
                // A large backlog is read in pieces of 240 so that the byte-typed copy index and
                // the 256-entry ring are never handed more than they can index. The rest stays in
                // the port's buffer for the next call. Example: 300 waiting bytes give 240 now and
                // 60 later.
                if (intReadByte > 255)
                {
                    intReadByte = 240;
                }

                sp.Read(RecBuf, 0, intReadByte); //Читаем блок байт 
                for (dtr = 0; dtr < intReadByte; dtr++)
                {
                    // WritePtr and ReadPtr are bytes, so they wrap at 256, the size of RecBufWork.
                    RecBufWork[WritePtr] = RecBuf[dtr];
                    // WritePtr only moves forward, and every byte it passes is parsed before this
                    // call returns, so the ring never holds more than one read.
                    WritePtr++;
                }

                // Every byte copied in this call is parsed before returning, so a frame may span
                // calls and the state in Rx_State, CRCR and MSGLenght carries over.
                while (ReadPtr != WritePtr)
                {
                    // ReadPtr advances before the byte is examined, so a marker byte dropped by
                    // continue is still consumed.
                    dtReadRXBuffer = RecBufWork[ReadPtr];
                    ReadPtr++;
                    // Trace: 55 84 → the first 0x55 sets FL_FSYN and is dropped, then 0x84 resets
                    // the parser and is taken as the frame code. 55 55 → the second 0x55 clears
                    // FL_FSYN and goes on as an ordinary 0x55 data byte. So a payload or checksum
                    // equal to 0x55 has to arrive doubled.
                    if (dtReadRXBuffer == 0x55)
                    {
                        if (FL_FSYN)
                        {
                            FL_FSYN = false;
                        }
                        else
                        {
                            FL_FSYN = true;
                            continue;
                        }
                    }
                    else
                    {
                        // A non-marker byte right after a lone 0x55 opens a new frame whatever
                        // state the parser was in. A frame cut short is therefore dropped as soon
                        // as the next marker arrives, and its partial payload is overwritten.
                        if (FL_FSYN)
                        {
                            Rx_State = 1;
                            CRCR = 0;
                            DataRdy = false;
                        }
                        // FL_FSYN is cleared in both branches, so only the byte immediately after
                        // a lone 0x55 can start a frame.
                        FL_FSYN = false;
                    }
                    // The locals below are scoped to one pass of the while loop. Nothing in them
                    // survives to the next byte, so any value a handler must keep between frames
                    // lives in a field instead.
                    string strMyValue;

                    ushort RecVal;

                    int LambdaScaled;

                    double GaugeOut;

                    int i, j, i_Buttons;

                    byte btv;

                    uint CountersVal;

                    uint ImageSum, TrailerSum;
                    int i_dtrdecoding, j_dtrdecoding;
                    byte dtrCode1, dtrCode2;
                    byte btI, btJ, btPos;


                    // Rx_State holds the parser state: 1 code, 2 length, 3 payload, 4 checksum. Any
                    // other value parks the parser until the next frame marker sets it back to 1.
                    switch (Rx_State)
                    {
                        // The running checksum CRCR adds the code, the length and every payload
                        // byte, all from the value reset when the frame opened.
                        case 1: //ждем коды
                            Rx_Cmd = dtReadRXBuffer; //байт кода
                            Rx_State++;
                            CRCR += dtReadRXBuffer;
                            break;
                        case 2: //читаем количество данных
                            // MSGLenght counts down as payload arrives. MSGLenght2 keeps the
                            // declared length so handlers can test how many bytes were sent.
                            MSGLenght = dtReadRXBuffer;
                            MSGLenght2 = dtReadRXBuffer;
                            Rx_State++;
                            // A zero length jumps straight to state 4, so the next byte is the
                            // checksum. RecBufData then still holds whatever the previous frame
                            // left in it.
                            if (MSGLenght == 0)
                            {
                                Rx_State++;
                            }
                            CRCR += dtReadRXBuffer;
                            // Rx_DataPtr restarts for every frame, so each payload lands from
                            // RecBufData[0].
                            Rx_DataPtr = 0;
                            break;
                        case 3: //читаем данные  Len байт
                            // The index is a byte and RecBufData holds 256, so any length byte
                            // fits.
                            RecBufData[Rx_DataPtr] = dtReadRXBuffer;
                            CRCR += dtReadRXBuffer;
                            Rx_DataPtr++;
                            MSGLenght--;
                            // When the declared number of bytes has arrived, state 4 waits for the
                            // checksum byte.
                            if (MSGLenght == 0)
                            {
                                Rx_State++;
                            }
                            break;
                        case 4: //читаем CRC байт
                            // The expected checksum is the byte sum inverted, plus 2. Example:
                            // code 0x80, length 0x02, payload 0x01 0x05 → sum 0x88, ~0x88 = 0x77,
                            // +2 = 0x79, so the frame is accepted only when the checksum byte is
                            // 0x79.
                            CRCR = (byte)~CRCR;
                            CRCR += 0x02;
                            if (CRCR == dtReadRXBuffer)
                            {
                                DataRdy = true;
                            }
                            else
                            {
                                DataRdy = false;
                            }

                            // After the checksum byte, Rx_State goes to 5 and the next non-marker byte
                            // hits default and sets 0. No further bytes are parsed until a lone
                            // 0x55 starts a new frame.
                            Rx_State++;
                            // Handlers run only on a checksum match. A frame that fails is dropped
                            // with no reply, and only the parser state changes.
                            if (DataRdy)
                            {
                                switch (Rx_Cmd)
                                {
                                    // Codes 0x82, 0x83, 0x87, 0x88, 0x89, 0x8A, 0x94 and 0xA1 pass
                                    // the checksum and are accepted, but nothing is done with
                                    // them.
                                    case 0x82:
                                        break;

                                    case 0x83:
                                        break;
                                    case 0x87:
                                        break;
                                    case 0x88:
                                        break;
                                    case 0x89:
                                        break;
                                    case 0x8A:
                                        break;
                                    case 0x94:
                                        break;
                                    case 0xA1:
                                        break;
                                    case 0x80:
                                        // In this method FL_Temp1 is only ever set to true, here.
                                        // Once a 0x80 frame arrives with byte 0 equal to 1, every
                                        // temperature shown later uses the abTemp1/atTemp1 pair.
                                        if (RecBufData[0] == 1)
                                        {
                                            FL_Temp1 = true;
                                        }
                                        // LabelHV and LabelSV get the raw bytes in decimal. A
                                        // later 0x8B frame overwrites them with the dotted version
                                        // form.
                                        LabelHV.Text = Convert.ToString(RecBufData[0]);
                                        LabelSV.Text = Convert.ToString(RecBufData[1]);
                                        break;
                                    case 0x81:
                                        // FL_Temp1 chooses which table pair SetMinMaxTemp
                                        // receives. Every temperature handler in this method makes
                                        // the same choice.
                                        if (FL_Temp1)
                                        {
                                            GlabelTempPr.Text = SetMinMaxTemp(RecBufData[1], abTemp1, atTemp1);
                                        }
                                        else
                                        {
                                            GlabelTempPr.Text = SetMinMaxTemp(RecBufData[1], abTemp2, atTemp2);
                                        }
                                        // TempTemp is read after the SetMinMaxTemp call and
                                        // clamped to 0..100 before it becomes the trackbar value.
                                        // Example: −5 shows as 0 and 130 as 100.
                                        if (TempTemp < 0)
                                        {
                                            TempTemp = 0;
                                        }
                                        if (TempTemp > 100)
                                        {
                                            TempTemp = 100;
                                        }
                                        trackBarTempSwitchN.Value = (int)TempTemp;
                                        // Timer_TempPr is restarted on each reply, as the other
                                        // setting replies below do with their own Timer_ fields.
                                        Timer_TempPr = 0;

                                        break;
                                    case 0x84:
                                        // 0x84 is the live-data frame. Payload bytes used below:
                                        // 0–1 InjBenzin, 2–3 RPM raw, 4 lambda, 5 and 12
                                        // temperatures, 6 status bits, 7–8 InjLPG, 9–11 the three
                                        // pressures, 13 button bits, 14 valve, 16 cylinder
                                        // pattern, and 17 onward as optional extras gated by
                                        // MSGLenght2.
                                        Cnt_Comm = 0;

                                        // Two-byte values arrive big-endian, high byte first.
                                        // Example: 0x01 0x2C → 300.
                                        InjBenzin = (short)(RecBufData[0] * 256);
                                        InjBenzin += RecBufData[1];
                                        InjLPG = (short)(RecBufData[7] * 256);
                                        InjLPG += RecBufData[8];


                                        if (RecBufData[4] == 0)
                                        {
                                            labelLambdaV.Text = "0.00";
                                        }
                                        else
                                        {
                                            // Byte 4 is mapped onto 0..5 as value × 5 / 255, then
                                            // the text is cut to four characters. Example: 128 →
                                            // 2.509804 → "2.50", and 51 → 1 → "1" padded to
                                            // "1.00". Convert.ToString formats with the current
                                            // culture, so the decimal separator follows it.
                                            strMyValue = Convert.ToString(RecBufData[4] * 5f / 255f);
                                            len = strMyValue.Length;
                                            if (len > 4)
                                            {
                                                len = 4;
                                            }
                                            if (len == 1)
                                            {
                                                strMyValue += ".00";
                                                len = 4;
                                            }
                                            labelLambdaV.Text = strMyValue.Substring(0, len);
                                        }


                                        // Both temperature labels use the table pair chosen by
                                        // FL_Temp1, as the 0x81 handler does.
                                        if (FL_Temp1)
                                        {
                                            GlabelTempReika.Text = SetMinMaxTemp(RecBufData[12], abTemp1, atTemp1);

                                            GlabelTempIzp.Text = SetMinMaxTemp(RecBufData[5], abTemp1, atTemp1);
                                        }
                                        else
                                        {
                                            GlabelTempReika.Text = SetMinMaxTemp(RecBufData[12], abTemp2, atTemp2);

                                            GlabelTempIzp.Text = SetMinMaxTemp(RecBufData[5], abTemp2, atTemp2);
                                        }

                                        // RecVal, taken from byte 4, becomes the plot height.
                                        // CBLT_SI chooses how the raw lambda byte is reshaped
                                        // before the common ×0.65 scale.
                                        RecVal = RecBufData[4];

                                        switch (CBLT_SI)
                                        {
                                            case 0:
                                                // Case 0 stretches the byte by 6.25 and caps it at
                                                // 255. Example: 30 → 187, and 50 → 312 → 255.
                                                RecVal = (ushort)(RecVal * 6.25f);
                                                if (RecVal > 255)
                                                {
                                                    RecVal = 255;
                                                }
                                                break;
                                            case 2:
                                                // Case 2 inverts the byte. Example: 40 → 215.
                                                RecVal = (ushort)(255 - RecVal);
                                                break;
                                            case 3:
                                                // Case 3 removes an offset of 41, stretches by 6.25
                                                // and clamps to 0..255. Example: 57 → 100, 30 →
                                                // negative → 0, and 90 → 306 → 255. The int
                                                // temporary holds the negative result that a ushort
                                                // could not.
                                                LambdaScaled = (int)((RecVal - 41) * 6.25f);
                                                if (LambdaScaled < 0)
                                                {
                                                    LambdaScaled = 0;
                                                }
                                                if (LambdaScaled > 255)
                                                {
                                                    LambdaScaled = 255;
                                                }
                                                RecVal = (ushort)LambdaScaled;
                                                break;
                                            case 4:
                                                // Case 4 and any CBLT_SI not listed draw a flat line
                                                // at the bottom. Case 1 passes the raw byte through.
                                                RecVal = 0;
                                                break;
                                            case 1:
                                                break;
                                            default:
                                                RecVal = 0;
                                                break;
                                        }

                                        // The ×0.65 squeezes 0..255 into 0..165 pixels. Example:
                                        // 255 → 165, and 100 → 65.
                                        RecVal = (ushort)(RecVal * 0.65f);
                                        // LXn steps one pixel per live frame. When it passes the
                                        // image width, the trace restarts at the left on a fresh
                                        // Lambda resource image. The old image is disposed only
                                        // after the picture box holds the new one.
                                        LXn++;
                                        if (LXn > pictureBoxLambda.Image.Width)
                                        {
                                            LXn = 0;
                                            LXo = 0;

                                            Image oldLambda = pictureBoxLambda.Image;
                                            pictureBoxLambda.Image = global::BRIREREN.Properties.Resources.Lambda;
                                            oldLambda.Dispose();
                                        }
                                        LYn = RecVal;
                                        // A zero height is raised to 1 so the point lands on
                                        // Height − 1, the last row inside the box, rather than on
                                        // Height, one row below it.
                                        if (LYn == 0)
                                        {
                                            LYn = 1;
                                        }



                                        // Each frame adds one segment from the previous point
                                        // (LXo, LYo) to the new one. Y is flipped so that larger
                                        // values draw higher. The Graphics object is disposed at
                                        // once, and the line stays in the bitmap.
                                        Graphics g = Graphics.FromImage(pictureBoxLambda.Image);
                                        g.DrawLine(pen4, (int)LXo, pictureBoxLambda.Height - (int)LYo,
                                            (int)LXn, pictureBoxLambda.Height - (int)LYn);
                                        g.Dispose();



                                        // The new point becomes the start of the next segment.
                                        // After a wrap LXo was set to 0 but LYo keeps the last
                                        // height, so the first segment on the fresh image starts
                                        // at the left edge at that height.
                                        LXo = LXn;
                                        LYo = LYn;
                                        pictureBoxLambda.Refresh();

                                        // RPM is converted as 2343750 / raw with integer division.
                                        // Example: raw 1172 → 1999. A raw 0 stays 0 instead of
                                        // being divided. When FL_RPM2 is set the result is halved,
                                        // so 1999 → 999.
                                        RPM = (short)(RecBufData[2] * 256);
                                        RPM += RecBufData[3];
                                        if (RPM != 0)
                                        {
                                            RPM = 2343750 / RPM;
                                        }
                                        if (FL_RPM2)
                                        {
                                            RPM /= 2;
                                        }

                                        // The label shows every value, but FL_Refresh_ball is
                                        // raised only when RPM moves more than 50 away from the
                                        // value last flagged, and that value then becomes the
                                        // reference. Example: with RPM_Old2 at 800, 840 raises
                                        // nothing, while 860 raises the flag and becomes the new
                                        // reference.
                                        GlabelRPM.Text = Convert.ToString(RPM);
                                        if (RPM < RPM_Old2 - 50 || RPM > RPM_Old2 + 50)
                                        {
                                            RPM_Old2 = RPM;
                                            FL_Refresh_ball = true;
                                        }


                                        // Auto_Alg runs at this point, when InjBenzin still holds
                                        // the raw injection value and RPM the converted speed.
                                        // InjBenzin is rewritten into a 0..15 column index further
                                        // down.
                                        Auto_Alg();


                                        // The marker's old rectangle is invalidated before its
                                        // position changes, and the new rectangle further down, so
                                        // both the spot it leaves and the spot it reaches are
                                        // repainted.
                                        MBrcn.Size = MBszn; MBrcn.X = MBXn; MBrcn.Y = MBYn;
                                        pictureBoxGraph.Invalidate(MBrcn);

                                        // X follows the raw InjBenzin across the graph width less
                                        // 44, minus 8. A zero value puts the marker at 44.
                                        // Example: width 555 and InjBenzin 100 → 511/255 × 100 =
                                        // 200.39 → 200 − 8 = 192.
                                        if (InjBenzin == 0)
                                        {
                                            MBXn = 44;
                                        }
                                        else
                                        {
                                            MBXn = (int)(((pictureBoxGraph.Size.Width - 44) / 255f) * InjBenzin) - 8;
                                        }

                                        // Values near full scale would place the marker past the
                                        // right edge, so X is capped at width − 16.
                                        if (MBXn > pictureBoxGraph.Size.Width - 16)
                                        {
                                            MBXn = pictureBoxGraph.Size.Width - 16;
                                        }


                                        // InjBenz groups the raw value in steps of 16, and moving
                                        // into another group raises FL_Refresh_ball. Example: 95 →
                                        // 5 and 96 → 6.
                                        InjBenz = InjBenzin / 16;
                                        if (InjBenz != InjBenz_Old)
                                        {
                                            FL_Refresh_ball = true;
                                            InjBenz_Old = InjBenz;
                                        }


                                        // The injection time shown is raw × 0.0512, cut to four
                                        // characters and padded when it is three long. Example:
                                        // 100 → "5.12", 125 → "6.40", and 1000 → "51.2".
                                        // PetrolTime keeps the uncut float for other code.
                                        strMyValue = Convert.ToString(InjBenzin * 0.0512);
                                        PetrolTime = InjBenzin * 0.0512f;
                                        len = strMyValue.Length;
                                        if (len > 4)
                                        {
                                            len = 4;
                                        }
                                        if (len == 3)
                                        {
                                            len = 4;
                                            strMyValue += "0";
                                        }
                                        // Cutting to four characters also trims any long
                                        // binary-fraction tail that double formatting can produce,
                                        // so the label never grows past four characters.
                                        GlabelBenzinInjTime.Text = strMyValue.Substring(0, len);


                                        // The LPG time uses the same scale and formatting as the
                                        // petrol time, from bytes 7–8.
                                        strMyValue = Convert.ToString(InjLPG * 0.0512);
                                        len = strMyValue.Length;
                                        if (len > 4)
                                        {
                                            len = 4;
                                        }
                                        if (len == 3)
                                        {
                                            len = 4;
                                            strMyValue += "0";
                                        }
                                        GlabelLPGInjTime.Text = strMyValue.Substring(0, len);


                                        // From here on InjBenzin is the coefficient column index,
                                        // raw / 16 − 1, clamped to 0..15. Example: raw 100 → 6 − 1
                                        // = 5, raw 10 → −1 → 0, and raw 400 → 24 → 15. The range
                                        // matches the 16 coefficient entries the 0x85 handler
                                        // loads.
                                        InjBenzin = (short)((InjBenzin / 16) - 1);
                                        if (InjBenzin > 15)
                                        {
                                            InjBenzin = 15;
                                        }
                                        if (InjBenzin < 0)
                                        {
                                            InjBenzin = 0;
                                        }

                                        // Y is the chosen column's aptkoef point, scaled from
                                        // 0..255 onto the graph height less 20, minus 9.
                                        MBYn = ((int)aptkoef[InjBenzin].Y * (pictureBoxGraph.Height - 20) / 255) - 9;
                                        MBrcn.X = MBXn; MBrcn.Y = MBYn;
                                        pictureBoxGraph.Invalidate(MBrcn);


                                        // The highlight moves only when the column changes: the
                                        // old label turns white and the new one DodgerBlue.
                                        // labelMovingcoef then shows the new column's coefficient
                                        // rounded to two places. It is placed grfx_step pixels per
                                        // column from the graph's left edge and 40 below its top.
                                        if (InjBenzin_Old != InjBenzin)
                                        {
                                            labelArr[InjBenzin_Old].BackColor = System.Drawing.Color.White;
                                            labelArr[InjBenzin].BackColor = System.Drawing.Color.DodgerBlue;
                                            labelMovingcoef.Text = Convert.ToString(Math.Round(numericUpDownArr[InjBenzin].Value, 2));
                                            labelMovingcoef.Location = new System.Drawing.Point((int)(pictureBoxGraph.Location.X + (grfx_step * InjBenzin)), pictureBoxGraph.Location.Y + 40);

                                        }
                                        // InjBenzin_Old stores the index, not the raw value, for
                                        // the next frame's comparison.
                                        InjBenzin_Old = InjBenzin;


                                        // Byte 6 status: bits 0–1 both clear means petrol. In that
                                        // case the low-pressure count resets whatever bit 2 says,
                                        // and the petrol time is copied to labelOldPetrol.
                                        // Otherwise bit 1 tells gas (set) from waiting on petrol
                                        // (clear), and bit 2 feeds the low-pressure count.
                                        if ((RecBufData[6] & 0x03) == 0)
                                        {
                                            ButtonPetrol.ColorFillBlend = new CButtonLib.cBlendItems(YellowColor, new float[] { 0f, 0.5f, 1f });
                                            ButtonGAS.ColorFillBlend = new CButtonLib.cBlendItems(GreyColor, new float[] { 0f, 0.5f, 1f });
                                            ButtonGAS.ForeColor = System.Drawing.Color.Black;
                                            FL_Fuel = false;
                                            BrLowPr = 0;
                                            FL_LowPr = false;
                                            // labelOldPetrol and labelNewPetrol each keep the
                                            // petrol time from the last frame in their own mode,
                                            // so the two can be compared after a switch.
                                            labelOldPetrol.Text = GlabelBenzinInjTime.Text;
                                        }
                                        else
                                        {
                                            if ((RecBufData[6] & 0x02) == 0)
                                            {
                                                //Бензин
                                                ButtonPetrol.ColorFillBlend = new CButtonLib.cBlendItems(YellowColor, new float[] { 0f, 0.5f, 1f });
                                                // Bit 2 of Cnt_Blink toggles at a fixed rate, so the gas
                                                // button blinks while the controller waits to switch
                                                // to gas.
                                                if ((Cnt_Blink & 0x04) != 0)
                                                {
                                                    ButtonGAS.ColorFillBlend = new CButtonLib.cBlendItems(BlueColor, new float[] { 0f, 0.5f, 1f });
                                                }
                                                else
                                                {
                                                    ButtonGAS.ColorFillBlend = new CButtonLib.cBlendItems(GreyColor, new float[] { 0f, 0.5f, 1f });
                                                }
                                            }
                                            else
                                            {
                                                // Bit 1 set means gas. In this method FL_Fuel
                                                // becomes true only here, and labelNewPetrol copies
                                                // the petrol time seen on gas.
                                                ButtonPetrol.ColorFillBlend = new CButtonLib.cBlendItems(GreyColor, new float[] { 0f, 0.5f, 1f });
                                                ButtonGAS.ColorFillBlend = new CButtonLib.cBlendItems(BlueColor, new float[] { 0f, 0.5f, 1f });
                                                FL_Fuel = true;//Газовая
                                                labelNewPetrol.Text = GlabelBenzinInjTime.Text;
                                            }

                                            // FL_LowPr needs bit 2 set on seven frames in a row:
                                            // BrLowPr counts 1 to 6 on the first six, and the
                                            // seventh sets the flag. A clear bit or a petrol frame
                                            // starts the count over.
                                            if ((RecBufData[6] & 0x04) == 0)
                                            {
                                                BrLowPr = 0;
                                                FL_LowPr = false;
                                            }
                                            else
                                            {
                                                if (BrLowPr < 6)
                                                {
                                                    BrLowPr++;
                                                }
                                                else
                                                {
                                                    FL_LowPr = true;
                                                }
                                            }
                                        }
                                        // The warning text follows bit 2 alone, in any fuel mode,
                                        // and blinks as bit 3 of Timer1_Sec toggles. It does not
                                        // wait for the seven-frame count behind FL_LowPr.
                                        if ((RecBufData[6] & 0x04) == 0)
                                        {
                                            label_LowPr.Text = "";
                                        }
                                        else
                                        {
                                            if ((Timer1_Sec & 0x08) == 0)
                                            {
                                                label_LowPr.Text = Languages[SelLang, 55];
                                            }
                                            else
                                            {
                                                label_LowPr.Text = "";
                                            }
                                        }


                                        // Each pressure label is redrawn only when its byte
                                        // changes. With PressureConst 7 the value is byte × 7 /
                                        // 255 − Press_Type. Otherwise it is byte × PressureConst /
                                        // 255, plus 1 when Press_Type is 0. Example: PressureConst
                                        // 7, byte 128, Press_Type 1 → 3.5137 − 1 = 2.5137 →
                                        // "2.51".
                                        if (RecBufData[10] != PB1_Old)
                                        {
                                            if (PressureConst == 7)
                                            {
                                                GaugeOut = (((double)RecBufData[10] * (double)PressureConst) / 255) - (double)Press_Type;
                                            }
                                            else
                                            {
                                                GaugeOut = (((double)RecBufData[10] * (double)PressureConst) / 255);
                                                if (Press_Type == 0)
                                                {
                                                    GaugeOut += 1;
                                                }
                                            }

                                            // The text is cut to four characters and padded: "3" →
                                            // "3.00" and "2.5" → "2.50".
                                            strMyValue = Convert.ToString(GaugeOut);
                                            len = strMyValue.Length;
                                            if (len > 4)
                                            {
                                                len = 4;
                                            }
                                            if (len == 1)
                                            {
                                                len = 4;
                                                strMyValue += ".00";
                                            }
                                            if (len == 3)
                                            {
                                                len = 4;
                                                strMyValue += "0";
                                            }


                                            // 255 means no reading, so the label shows "-". The
                                            // byte is rewritten to 0 before PB1_Old stores it, so
                                            // the next frame compares against 0 and a repeated 255
                                            // is redrawn each time.
                                            if (RecBufData[10] == 255)
                                            {
                                                len = 1;
                                                strMyValue = "-";
                                                RecBufData[10] = 0;
                                            }

                                            GlabelPB1.Text = strMyValue.Substring(0, len);
                                        }
                                        PB1_Old = RecBufData[10];


                                        if (RecBufData[9] != PB2_Old)
                                        {
                                            // PB2 always subtracts Press_Type and can go negative.
                                            // Negative text is therefore allowed one more
                                            // character for the sign. Example: PressureConst 7,
                                            // byte 20, Press_Type 1 → 0.549 − 1 = −0.451 →
                                            // "-0.45", and −1 → "-1.00".
                                            GaugeOut = (((double)RecBufData[9] * (double)PressureConst) / 255) - (double)Press_Type;
                                            strMyValue = Convert.ToString(GaugeOut);
                                            len = strMyValue.Length;
                                            if (GaugeOut >= 0)
                                            {
                                                if (len > 4)
                                                {
                                                    len = 4;
                                                }
                                                if (len == 1)
                                                {
                                                    len = 4;
                                                    strMyValue += ".00";
                                                }
                                                if (len == 3)
                                                {
                                                    len = 4;
                                                    strMyValue += "0";
                                                }
                                            }
                                            else
                                            {
                                                if (len > 5)
                                                {
                                                    len = 5;
                                                }
                                                if (len == 2)
                                                {
                                                    len = 5;
                                                    strMyValue += ".00";
                                                }
                                                if (len == 4)
                                                {
                                                    len = 5;
                                                    strMyValue += "0";
                                                }
                                            }

                                            if (RecBufData[9] == 255)
                                            {
                                                len = 1;
                                                strMyValue = "-";
                                                RecBufData[9] = 0;
                                            }
                                            GlabelPB2.Text = strMyValue.Substring(0, len);
                                        }
                                        PB2_Old = RecBufData[9];

                                        if (RecBufData[11] != PB3_Old)
                                        {
                                            // PB3 has no offset: byte × PressureConst / 255, with
                                            // the same four-character formatting and the same 255
                                            // rule as PB1.
                                            GaugeOut = ((double)RecBufData[11] * (double)PressureConst) / 255;
                                            strMyValue = Convert.ToString(GaugeOut);
                                            len = strMyValue.Length;

                                            if (len > 4)
                                            {
                                                len = 4;
                                            }
                                            if (len == 1)
                                            {
                                                len = 4;
                                                strMyValue += ".00";
                                            }
                                            if (len == 3)
                                            {
                                                len = 4;
                                                strMyValue += "0";
                                            }

                                            if (RecBufData[11] == 255)
                                            {
                                                len = 1;
                                                strMyValue = "-";
                                                RecBufData[11] = 0;
                                            }
                                            GlabelPB3.Text = strMyValue.Substring(0, len);
                                        }
                                        PB3_Old = RecBufData[11];

                                        // Byte 13 carries one bit per round button, bit 0 for the
                                        // first. A set bit paints the button and its twin in
                                        // roundButtonArr2 blue, and a clear bit paints both
                                        // yellow. The loop is bounded by roundButtonArr alone, so
                                        // roundButtonArr2 needs at least as many entries. Buttons
                                        // past the eighth test bits a byte does not have and stay
                                        // yellow.
                                        for (i_Buttons = 0; i_Buttons < roundButtonArr.Length; i_Buttons++)
                                        {
                                            if ((RecBufData[13] & (1 << i_Buttons)) == 0)
                                            {
                                                roundButtonArr[i_Buttons].ColorFillBlend = new CButtonLib.cBlendItems(YellowColor, new float[] { 0.00f, 0.4587814f, 1.0f });
                                                roundButtonArr2[i_Buttons].ColorFillBlend = new CButtonLib.cBlendItems(YellowColor, new float[] { 0.00f, 0.4587814f, 1.0f });
                                            }
                                            else
                                            {
                                                roundButtonArr[i_Buttons].ColorFillBlend = new CButtonLib.cBlendItems(BlueColor, new float[] { 0.00f, 0.4587814f, 1.0f });
                                                roundButtonArr2[i_Buttons].ColorFillBlend = new CButtonLib.cBlendItems(BlueColor, new float[] { 0.00f, 0.4587814f, 1.0f });
                                            }
                                        }

                                        ST1Cyl_Old = RecBufData[13];

                                        // The valve button is repainted only when byte 14 changes:
                                        // zero gives grey and any other value blue.
                                        if (ST2Cyl_Old != RecBufData[14])
                                        {
                                            if (RecBufData[14] == 0)
                                            {
                                                ButtonGASValve.ColorFillBlend = new CButtonLib.cBlendItems(GreyColor, new float[] { 0f, 0.5f, 1f });
                                            }
                                            else
                                            {
                                                ButtonGASValve.ColorFillBlend = new CButtonLib.cBlendItems(BlueColor, new float[] { 0f, 0.5f, 1f });
                                            }
                                        }
                                        ST2Cyl_Old = RecBufData[14];
                                        // Cylinder diagnostics run only while the diagnostics tab
                                        // is selected. Equ_Cnt counts frames with an unchanged
                                        // byte 16 and wraps after 3, so a sample is taken on every
                                        // change and on every fourth repeat. Trace: A,A,A,A,A
                                        // after a different value gives counts 0,1,2,3,0, so
                                        // samples are taken at the first and fifth A.
                                        if (tabControl1.SelectedTab == tabPageDiagnostics)
                                        {
                                            if (Cyl_Old == RecBufData[16])
                                            {
                                                Equ_Cnt++;
                                                if (Equ_Cnt > 3)
                                                {
                                                    Equ_Cnt = 0;
                                                }
                                            }
                                            else
                                            {
                                                Equ_Cnt = 0;
                                            }
                                            // Cyl_Old is updated before the sampling below, so the
                                            // sequence code that follows reads the new byte
                                            // through it.
                                            Cyl_Old = RecBufData[16];
                                            if (Equ_Cnt == 0)
                                            {
                                                Cyl_Cnt++;
                                                Cyl_Cnt &= 0x03;
                                                // CylinderArr is a four-slot ring indexed by Cyl_Cnt
                                                // & 3. Row i + 1 of labelArrD shows the i-th most
                                                // recent sample, found at (Cyl_Cnt − i) & 3.
                                                // Example: Cyl_Cnt 1 gives slots 1, 0, 3, 2. Each of
                                                // the 8 bits lights one column: black when set, pale
                                                // when clear.
                                                CylinderArr[Cyl_Cnt] = RecBufData[16];
                                                for (i = 0; i < 4; i++)
                                                {
                                                    for (j = 0; j < 8; j++)
                                                    {
                                                        if ((CylinderArr[(Cyl_Cnt - i) & 0x03] & (1 << j)) == 0)
                                                        {
                                                            labelArrD[i + 1, j].BackColor = System.Drawing.Color.LightGoldenrodYellow;
                                                        }
                                                        else
                                                        {
                                                            labelArrD[i + 1, j].BackColor = System.Drawing.Color.Black;
                                                        }
                                                    }
                                                }
                                                // Bit 0 set in the new sample closes a round: the
                                                // text built so far moves to labelSequence and a new
                                                // text starts. Each set bit then adds its 1-based
                                                // number, and the sample ends with a comma. Example:
                                                // 0x05 appends "1 3 ,".
                                                if ((Cyl_Old & 0x01) == 1)
                                                {
                                                    labelSequence.Text = Sequence;
                                                    Sequence = "";
                                                }
                                                for (dtr = 0; dtr < 8; dtr++)
                                                {
                                                    if ((Cyl_Old & (1 << dtr)) != 0)
                                                    {
                                                        Sequence += Convert.ToString(dtr + 1) + " ";
                                                    }
                                                }
                                                Sequence += ",";
                                            }
                                        }


                                        if (MSGLenght2 >= 17)
                                        {
                                            // Byte 17 is shown in volts as value × 0.0196, rounded
                                            // to two places. Example: 200 → "3.92V", and 5 → 0.1 →
                                            // "0.10V". This block runs only when the frame's
                                            // length byte was at least 17.
                                            strMyValue = Convert.ToString(Math.Round(RecBufData[17] * 0.0196, 2));
                                            len = strMyValue.Length;
                                            if (len == 3)
                                            {
                                                strMyValue += "0";
                                            }
                                            if (len == 1)
                                            {
                                                strMyValue += ",00";
                                            }

                                            labelCurrentLevelShow.Text = strMyValue + "V";
                                        }
                                        if (MSGLenght2 >= 19)
                                        {
                                            // The low 3 bits of byte 18 are the tank level in
                                            // quarters, 0..5, and they light that many of the four
                                            // bars. Value 1 blinks the first bar using Cnt_Blink.
                                            btv = (byte)(RecBufData[18] & 0x07);


                                            switch (btv)
                                            {
                                                case 0:
                                                    doaLabelOneFour.BackgroundGradientColor1 = System.Drawing.Color.Olive;
                                                    doaLabelOneFour.BackgroundGradientColor2 = System.Drawing.Color.Olive;
                                                    doaLabelTwoFour.BackgroundGradientColor1 = System.Drawing.Color.Olive;
                                                    doaLabelTwoFour.BackgroundGradientColor2 = System.Drawing.Color.Olive;
                                                    doaLabelThreeFour.BackgroundGradientColor1 = System.Drawing.Color.Olive;
                                                    doaLabelThreeFour.BackgroundGradientColor2 = System.Drawing.Color.Olive;
                                                    doaLabelFourFour.BackgroundGradientColor1 = System.Drawing.Color.Olive;
                                                    doaLabelFourFour.BackgroundGradientColor2 = System.Drawing.Color.Olive;
                                                    break;
                                                case 1:
                                                    if ((Cnt_Blink & 0x04) != 0)
                                                    {
                                                        doaLabelOneFour.BackgroundGradientColor1 = System.Drawing.Color.Yellow;
                                                        doaLabelOneFour.BackgroundGradientColor2 = System.Drawing.Color.Yellow;
                                                    }
                                                    else
                                                    {
                                                        doaLabelOneFour.BackgroundGradientColor1 = System.Drawing.Color.Olive;
                                                        doaLabelOneFour.BackgroundGradientColor2 = System.Drawing.Color.Olive;
                                                    }
                                                    doaLabelTwoFour.BackgroundGradientColor1 = System.Drawing.Color.Olive;
                                                    doaLabelTwoFour.BackgroundGradientColor2 = System.Drawing.Color.Olive;
                                                    doaLabelThreeFour.BackgroundGradientColor1 = System.Drawing.Color.Olive;
                                                    doaLabelThreeFour.BackgroundGradientColor2 = System.Drawing.Color.Olive;
                                                    doaLabelFourFour.BackgroundGradientColor1 = System.Drawing.Color.Olive;
                                                    doaLabelFourFour.BackgroundGradientColor2 = System.Drawing.Color.Olive;
                                                    break;
                                                case 2:
                                                    doaLabelOneFour.BackgroundGradientColor1 = System.Drawing.Color.Yellow;
                                                    doaLabelOneFour.BackgroundGradientColor2 = System.Drawing.Color.Yellow;
                                                    doaLabelTwoFour.BackgroundGradientColor1 = System.Drawing.Color.Olive;
                                                    doaLabelTwoFour.BackgroundGradientColor2 = System.Drawing.Color.Olive;
                                                    doaLabelThreeFour.BackgroundGradientColor1 = System.Drawing.Color.Olive;
                                                    doaLabelThreeFour.BackgroundGradientColor2 = System.Drawing.Color.Olive;
                                                    doaLabelFourFour.BackgroundGradientColor1 = System.Drawing.Color.Olive;
                                                    doaLabelFourFour.BackgroundGradientColor2 = System.Drawing.Color.Olive;
                                                    break;
                                                case 3:
                                                    doaLabelOneFour.BackgroundGradientColor1 = System.Drawing.Color.Yellow;
                                                    doaLabelOneFour.BackgroundGradientColor2 = System.Drawing.Color.Yellow;
                                                    doaLabelTwoFour.BackgroundGradientColor1 = System.Drawing.Color.Yellow;
                                                    doaLabelTwoFour.BackgroundGradientColor2 = System.Drawing.Color.Yellow;
                                                    doaLabelThreeFour.BackgroundGradientColor1 = System.Drawing.Color.Olive;
                                                    doaLabelThreeFour.BackgroundGradientColor2 = System.Drawing.Color.Olive;
                                                    doaLabelFourFour.BackgroundGradientColor1 = System.Drawing.Color.Olive;
                                                    doaLabelFourFour.BackgroundGradientColor2 = System.Drawing.Color.Olive;
                                                    break;
                                                case 4:
                                                    doaLabelOneFour.BackgroundGradientColor1 = System.Drawing.Color.Yellow;
                                                    doaLabelOneFour.BackgroundGradientColor2 = System.Drawing.Color.Yellow;
                                                    doaLabelTwoFour.BackgroundGradientColor1 = System.Drawing.Color.Yellow;
                                                    doaLabelTwoFour.BackgroundGradientColor2 = System.Drawing.Color.Yellow;
                                                    doaLabelThreeFour.BackgroundGradientColor1 = System.Drawing.Color.Yellow;
                                                    doaLabelThreeFour.BackgroundGradientColor2 = System.Drawing.Color.Yellow;
                                                    doaLabelFourFour.BackgroundGradientColor1 = System.Drawing.Color.Olive;
                                                    doaLabelFourFour.BackgroundGradientColor2 = System.Drawing.Color.Olive;
                                                    break;
                                                case 5:
                                                    doaLabelOneFour.BackgroundGradientColor1 = System.Drawing.Color.Yellow;
                                                    doaLabelOneFour.BackgroundGradientColor2 = System.Drawing.Color.Yellow;
                                                    doaLabelTwoFour.BackgroundGradientColor1 = System.Drawing.Color.Yellow;
                                                    doaLabelTwoFour.BackgroundGradientColor2 = System.Drawing.Color.Yellow;
                                                    doaLabelThreeFour.BackgroundGradientColor1 = System.Drawing.Color.Yellow;
                                                    doaLabelThreeFour.BackgroundGradientColor2 = System.Drawing.Color.Yellow;
                                                    doaLabelFourFour.BackgroundGradientColor1 = System.Drawing.Color.Yellow;
                                                    doaLabelFourFour.BackgroundGradientColor2 = System.Drawing.Color.Yellow;
                                                    break;
                                                default:
                                                    break;
                                            }



                                            // The top two bits of byte 18 drive the fuel-level
                                            // pair. 0 lights doaLabelBENZINLevel red only, 1
                                            // lights doaLabelGASLevel green only, and 2 lights
                                            // both. 3 blinks the gas label with Cnt_Blink while
                                            // the other stays red. Bits 3–5 of byte 18 are not
                                            // read.
                                            btv = (byte)(RecBufData[18] >> 6);
                                            switch (btv)
                                            {
                                                case 0:
                                                    doaLabelGASLevel.BackgroundGradientColor1 = SystemColors.Control;
                                                    doaLabelGASLevel.BackgroundGradientColor2 = SystemColors.Control;
                                                    doaLabelBENZINLevel.BackgroundGradientColor1 = System.Drawing.Color.Red;
                                                    doaLabelBENZINLevel.BackgroundGradientColor2 = System.Drawing.Color.Red;
                                                    break;
                                                case 1:
                                                    doaLabelGASLevel.BackgroundGradientColor1 = System.Drawing.Color.Green;
                                                    doaLabelGASLevel.BackgroundGradientColor2 = System.Drawing.Color.Green;
                                                    doaLabelBENZINLevel.BackgroundGradientColor1 = SystemColors.Control;
                                                    doaLabelBENZINLevel.BackgroundGradientColor2 = SystemColors.Control;
                                                    break;
                                                case 2:
                                                    doaLabelGASLevel.BackgroundGradientColor1 = System.Drawing.Color.Green;
                                                    doaLabelGASLevel.BackgroundGradientColor2 = System.Drawing.Color.Green;
                                                    doaLabelBENZINLevel.BackgroundGradientColor1 = System.Drawing.Color.Red;
                                                    doaLabelBENZINLevel.BackgroundGradientColor2 = System.Drawing.Color.Red;
                                                    break;
                                                case 3:
                                                    if ((Cnt_Blink & 0x04) != 0)
                                                    {
                                                        doaLabelGASLevel.BackgroundGradientColor1 = System.Drawing.Color.Green;
                                                        doaLabelGASLevel.BackgroundGradientColor2 = System.Drawing.Color.Green;
                                                    }
                                                    else
                                                    {
                                                        doaLabelGASLevel.BackgroundGradientColor1 = SystemColors.Control;
                                                        doaLabelGASLevel.BackgroundGradientColor2 = SystemColors.Control;
                                                    }
                                                    doaLabelBENZINLevel.BackgroundGradientColor1 = System.Drawing.Color.Red;
                                                    doaLabelBENZINLevel.BackgroundGradientColor2 = System.Drawing.Color.Red;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                        // The battery value is shown only when HWVers, set by a
                                        // 0x8B frame, is 0x50 or higher. It is byte 19 ×
                                        // Multiplier, set by a 0x9C frame, rounded to one place.
                                        // BatteryByte keeps the raw byte.
                                        if (HWVers >= 0x50)
                                        {
                                            GlabelBatteryVoltage.Text = Convert.ToString(Math.Round(RecBufData[19] * Multiplier, 1)) + "V";
                                            BatteryByte = RecBufData[19];
                                        }
                                        else
                                        {
                                            GlabelBatteryVoltage.Text = "-";
                                        }


                                        if (MSGLenght2 >= 21)
                                        {
                                            // 255 means no ECU temperature. The labels are then
                                            // left exactly as they were, neither hidden nor
                                            // cleared.
                                            if (RecBufData[20] != 255)
                                            {
                                                labelTempECU.Visible = true;
                                                labelTempECU2.Visible = true;
                                                if (FL_Temp1)
                                                {
                                                    labelTempECU.Text = SetMinMaxTemp(RecBufData[20], abTemp1, atTemp1);
                                                }
                                                else
                                                {
                                                    labelTempECU.Text = SetMinMaxTemp(RecBufData[20], abTemp2, atTemp2);
                                                }
                                            }
                                        }
                                        if (MSGLenght2 >= 22)
                                        {
                                            // All eight labels are made visible on any frame long
                                            // enough to reach this block, whatever their values.
                                            for (i = 0; i < 8; i++)
                                            {
                                                labelArrPT[i].Visible = true;
                                                // A channel past the received payload counts as
                                                // unused, like a 255.
                                                if (21 + i >= MSGLenght2 || RecBufData[21 + i] == 255)
                                                {
                                                    // A channel with no value is greyed out through
                                                    // Enabled = false and shows "N/A" on white. A later
                                                    // valid value enables it again.
                                                    labelArrPT[i].Text = "N/A";
                                                    labelArrPT[i].Enabled = false;
                                                    labelArrPT[i].BackColor = System.Drawing.Color.White;
                                                }
                                                else
                                                {
                                                    labelArrPT[i].Enabled = true;


                                                    if (i % 2 == 0)
                                                    {
                                                        labelArrPT[i].BackColor = System.Drawing.Color.LightGoldenrodYellow;
                                                    }
                                                    else
                                                    {
                                                        labelArrPT[i].BackColor = System.Drawing.Color.LightGoldenrodYellow;
                                                    }

                                                    // Each channel is byte × 0.1024, rounded to one
                                                    // decimal and shown with at least one decimal.
                                                    // Example: 50 → 5.12 → "5.1", 0 → "0.0", and 98 →
                                                    // 10.035 → "10.0".
                                                    strMyValue = Convert.ToString((float)(Math.Round(RecBufData[21 + i] * 0.1024 * 10)) / 10f);
                                                    len = strMyValue.Length;
                                                    if (len == 1)
                                                    {
                                                        len = 3;
                                                        strMyValue += ".0";
                                                    }
                                                    if (len == 2)
                                                    {
                                                        len = 4;
                                                        strMyValue += ".0";
                                                    }
                                                    labelArrPT[i].Text = strMyValue.Substring(0, len);
                                                }
                                            }
                                        }

                                        break;
                                    case 0x85:
                                        // 0x85 carries three kinds of payload, tried in this
                                        // order: a 7-byte settings block while FL_Read_Fuel is
                                        // set, a coefficient block while FL_ReadEE_Koef is set,
                                        // and otherwise a 16-byte parameter block. Any 0x85 marks
                                        // the link connected, whichever branch runs or if none
                                        // does.
                                        FL_Connected = true;
                                        // In the settings block, bytes 0–6 set checkBoxRPM2 and
                                        // then the fuel, hp, cylinder, lambda, reducer and rail
                                        // radio groups, in that order. Each assignment sits
                                        // between its own FL_DonotSend or FL_DontSend flag being
                                        // set and cleared, so the flag is true exactly while that
                                        // control changes from received data.
                                        if (FL_Read_Fuel && MSGLenght2 == 7)
                                        {
                                            // FL_Read_Fuel is cleared first, so a repeated 0x85
                                            // falls through to the other branches.
                                            FL_Read_Fuel = false;
                                            FL_DonotSend_RPM2 = true;
                                            if (RecBufData[0] == 1)
                                            {
                                                checkBoxRPM2.CheckState = System.Windows.Forms.CheckState.Checked;
                                                FL_RPM2 = true;
                                            }
                                            else
                                            {
                                                checkBoxRPM2.CheckState = System.Windows.Forms.CheckState.Unchecked;
                                                FL_RPM2 = false;
                                            }
                                            FL_DonotSend_RPM2 = false;

                                            FL_DonotSend_Fuel = true;
                                            // Values outside the known range uncheck every button
                                            // in the group, so no choice is shown.
                                            switch (RecBufData[1])
                                            {
                                                case 0:
                                                    radioButtonLPG.Checked = true;
                                                    break;
                                                case 1:
                                                    radioButtonCNG.Checked = true;
                                                    break;
                                                default:
                                                    radioButtonLPG.Checked = false;
                                                    radioButtonCNG.Checked = false;
                                                    break;
                                            }
                                            FL_DonotSend_Fuel = false;

                                            FL_DontSend_HP = true;
                                            switch (RecBufData[2])
                                            {
                                                case 0:
                                                    radioButton70hp.Checked = true;
                                                    break;
                                                case 1:
                                                    radioButton100hp.Checked = true;
                                                    break;
                                                case 2:
                                                    radioButton150hp.Checked = true;
                                                    break;
                                                case 3:
                                                    radioButton200hp.Checked = true;
                                                    break;
                                                case 4:
                                                    radioButton250hp.Checked = true;
                                                    break;
                                                default:
                                                    radioButton70hp.Checked = false;
                                                    radioButton100hp.Checked = false;
                                                    radioButton150hp.Checked = false;
                                                    radioButton200hp.Checked = false;
                                                    radioButton250hp.Checked = false;
                                                    break;
                                            }
                                            FL_DontSend_HP = false;

                                            FL_DontSend_Cyl = true;
                                            switch (RecBufData[3])
                                            {
                                                case 0:
                                                    radioButtonCyl3.Checked = true;
                                                    break;
                                                case 1:
                                                    radioButtonCyl4.Checked = true;
                                                    break;
                                                case 2:
                                                    radioButtonCyl5.Checked = true;
                                                    break;
                                                case 3:
                                                    radioButtonCyl6.Checked = true;
                                                    break;
                                                case 4:
                                                    radioButtonCyl8.Checked = true;
                                                    break;
                                                default:
                                                    radioButtonCyl3.Checked = false;
                                                    radioButtonCyl4.Checked = false;
                                                    radioButtonCyl5.Checked = false;
                                                    radioButtonCyl6.Checked = false;
                                                    radioButtonCyl8.Checked = false;
                                                    break;
                                            }
                                            FL_DontSend_Cyl = false;

                                            FL_DontSend_LambdaType = true;
                                            switch (RecBufData[4])
                                            {
                                                case 0:
                                                    radioButtonLambda0.Checked = true;
                                                    break;
                                                case 1:
                                                    radioButtonLambda1.Checked = true;
                                                    break;
                                                case 2:
                                                    radioButtonLambda2.Checked = true;
                                                    break;
                                                case 3:
                                                    radioButtonLambda3.Checked = true;
                                                    break;
                                                case 4:
                                                    radioButtonLambda4.Checked = true;
                                                    break;
                                                default:
                                                    radioButtonLambda0.Checked = false;
                                                    radioButtonLambda1.Checked = false;
                                                    radioButtonLambda2.Checked = false;
                                                    radioButtonLambda3.Checked = false;
                                                    radioButtonLambda4.Checked = false;
                                                    break;
                                            }
                                            FL_DontSend_LambdaType = false;
                                            FL_DontSend_Reducer = true;
                                            switch (RecBufData[5])
                                            {
                                                case 0:
                                                    radioButtonGAMA01.Checked = true;
                                                    break;
                                                case 1:
                                                    radioButtonTOMASSETO.Checked = true;
                                                    break;
                                                case 2:
                                                    radioButtonMOTOR.Checked = true;
                                                    break;
                                                case 3:
                                                    radioButtonBRC.Checked = true;
                                                    break;
                                                case 4:
                                                    radioButtonROMANO.Checked = true;
                                                    break;
                                                case 5:
                                                    radioButtonZAVOLI.Checked = true;
                                                    break;
                                                case 6:
                                                    radioButtonVIKARS.Checked = true;
                                                    break;
                                                default:
                                                    radioButtonGAMA01.Checked = false;
                                                    radioButtonTOMASSETO.Checked = false;
                                                    radioButtonMOTOR.Checked = false;
                                                    radioButtonBRC.Checked = false;
                                                    radioButtonROMANO.Checked = false;
                                                    radioButtonZAVOLI.Checked = false;
                                                    radioButtonVIKARS.Checked = false;
                                                    break;
                                            }
                                            FL_DontSend_Reducer = false;
                                            FL_DontSend_Rail = true;
                                            // Unlike the other groups, an unknown rail value
                                            // selects radioButtonRAIL1 rather than clearing the
                                            // group.
                                            switch (RecBufData[6])
                                            {
                                                case 0:
                                                    radioButtonRAIL3.Checked = true;
                                                    break;
                                                case 1:
                                                    radioButtonRAIL2.Checked = true;
                                                    break;
                                                case 2:
                                                    radioButtonRAIL15.Checked = true;
                                                    break;
                                                case 3:
                                                    radioButtonRAIL1.Checked = true;
                                                    break;
                                                case 4:
                                                    radioButtonMATRIX.Checked = true;
                                                    break;
                                                case 5:
                                                    radioButtonSIGMA3.Checked = true;
                                                    break;
                                                case 6:
                                                    radioButtonHORIZON.Checked = true;
                                                    break;
                                                default:
                                                    radioButtonRAIL1.Checked = true;
                                                    break;
                                            }
                                            FL_DontSend_Rail = false;

                                            // The table read starts at column 0. Cmd18 asks for a
                                            // column, and each 0x8D reply stores it and asks for
                                            // the next. ReadTable_TimeOut is set to 40 and is
                                            // cleared when the last column arrives.
                                            ReadTable_TimeOut = 40;
                                            Cmd18[2] = 0;
                                            TX_ISR(Cmd18);
                                        }
                                        else if (FL_ReadEE_Koef)
                                        {
                                            // In the coefficient block, byte 0 is DrivingMode: it
                                            // is kept when 0..2 and replaced by 1 otherwise. Bytes
                                            // 1–16 are 16 coefficients, each capped at 191 in the
                                            // buffer before use. vScrollBar1 shows the first one
                                            // reversed, 255 − value, so 191 → 64.
                                            if (RecBufData[0] > 2)
                                            {
                                                DrivingMode = 1;
                                            }
                                            else
                                            {
                                                DrivingMode = RecBufData[0];
                                            }
                                            // FL_MustSendKoef is false while the loop fills
                                            // numericUpDownArr and becomes true only after it,
                                            // together with FL_MustCalcKoef.
                                            FL_MustCalcKoef = true;
                                            FL_MustSendKoef = false;
                                            for (i = 0; i < 16; i++)
                                            {
                                                if (RecBufData[i + 1] > 191)
                                                {
                                                    RecBufData[i + 1] = 191;
                                                }


                                                akoefWork[i] = RecBufData[i + 1];
                                                // HextoOne converts each stored byte into the
                                                // decimal value placed in its numeric control.
                                                // akoefWork keeps the capped raw byte.
                                                numericUpDownArr[i].Value = (decimal)HextoOne(akoefWork[i]);
                                                if (i == 0)
                                                {
                                                    vScrollBar1.Value = 255 - akoefWork[0];
                                                }
                                            }
                                            // The same DrivingMode index, at most 2, is checked in
                                            // both lists.
                                            checkedListBox4.SetItemCheckState(DrivingMode, CheckState.Checked);
                                            checkedListBox3.SetItemCheckState(DrivingMode, CheckState.Checked);
                                            FL_MustCalcKoef = true;
                                            FL_MustSendKoef = true;
                                            // FL_ReadEE_Koef is cleared so the next 0x85 is not
                                            // read as coefficients. Cmd0A then goes out with 0x10
                                            // and 0x30 in bytes 2 and 3.
                                            FL_ReadEE_Koef = false;
                                            Cmd0A[2] = 0x10;
                                            Cmd0A[3] = 0x30;
                                            TX_ISR(Cmd0A);
                                        }
                                        else if (MSGLenght2 == 16)
                                        {
                                            // In the 16-byte parameter block, byte 2 becomes
                                            // Dcold, byte 3 Dwarm and byte 11 SwitchoverPress. A 0
                                            // is first raised to 1 in the buffer, then Dcold and
                                            // Dwarm are capped at 100 and SwitchoverPress at 127.
                                            // Example: 0 → 1, and 150 → 100.
                                            if (RecBufData[2] == 0)
                                            {
                                                RecBufData[2] = 1;
                                            }

                                            Dcold = RecBufData[2];
                                            if (Dcold > 100)
                                            {
                                                Dcold = 100;
                                            }


                                            if (RecBufData[3] == 0)
                                            {
                                                RecBufData[3] = 1;
                                            }

                                            Dwarm = RecBufData[3];
                                            if (Dwarm > 100)
                                            {
                                                Dwarm = 100;
                                            }


                                            // Each display call runs right after its values
                                            // change, and its Timer_ field restarts.
                                            DispDcoldDwarm(); Timer_DcoldDwarm = 0;

                                            if (RecBufData[11] == 0)
                                            {
                                                RecBufData[11] = 1;
                                            }

                                            SwitchoverPress = RecBufData[11];
                                            if (SwitchoverPress > 127)
                                            {
                                                SwitchoverPress = 127;
                                            }

                                            DispPressPr();
                                            Timer_PressPr = 0;
                                            // This reply opens the full read: one request per
                                            // setting goes out, and each is answered later by its
                                            // own frame handled in this switch. Several requests
                                            // zero their byte 2 or 3 first. The 0x91, 0x92, 0x98,
                                            // 0x99, 0xA2 and 0xA5 handlers read those same bytes
                                            // to decide whether to copy a reply into their
                                            // control, so zeroing them here lets the first reply
                                            // through.
                                            TX_ISR(Cmd03);
                                            TX_ISR(Cmd16);
                                            TX_ISR(Cmd04);
                                            Cmd10[2] = 0;
                                            TX_ISR(Cmd10);
                                            TX_ISR(Cmd06);
                                            TX_ISR(Cmd0E);
                                            Cmd0A[2] = 0x07;
                                            Cmd0A[3] = 0x07;
                                            TX_ISR(Cmd0A);
                                            // Set before the reply to Cmd0A arrives, so that
                                            // the next 0x85 reply is parsed as the settings block.
                                            FL_Read_Fuel = true;
                                            Cmd1B[2] = 0;
                                            TX_ISR(Cmd1B);
                                            Cmd1C[2] = 0;
                                            TX_ISR(Cmd1C);
                                            Cmd1D[2] = 0;
                                            Cmd1D[3] = 0;
                                            TX_ISR(Cmd1D);
                                            Cmd17[2] = 0xFF;
                                            TX_ISR(Cmd17);
                                            Cmd1E[2] = 0;
                                            TX_ISR(Cmd1E);
                                            Cmd20[2] = 0xFF;
                                            TX_ISR(Cmd20);
                                            Cmd21[2] = 0xFF;
                                            TX_ISR(Cmd21);
                                            Cmd22[2] = 0;
                                            TX_ISR(Cmd22);
                                            Cmd23[2] = 0;
                                            TX_ISR(Cmd23);
                                            Cmd24[2] = 0;
                                            Cmd24[3] = 0;
                                            TX_ISR(Cmd24);
                                            Cmd25[2] = 0;
                                            TX_ISR(Cmd25);
                                            Cmd26[2] = 0;
                                            TX_ISR(Cmd26);
                                            Cmd27[2] = 0;
                                            TX_ISR(Cmd27);
                                            Cmd28[2] = 0xFF;
                                            TX_ISR(Cmd28);
                                            Cmd29[2] = 0;
                                            TX_ISR(Cmd29);
                                            // In Cmd2A and Cmd2B, byte 1 counts the bytes that
                                            // follow it: 1 here, for byte 2 alone. The 0x9F and
                                            // 0xA0 handlers set 14 and 5 when they add data.
                                            Cmd2A[1] = 1;
                                            Cmd2A[2] = 0;
                                            TX_ISR(Cmd2A);
                                            Cmd2B[1] = 1;
                                            Cmd2B[2] = 0;
                                            TX_ISR(Cmd2B);
                                            Cmd2D[2] = 0;
                                            TX_ISR(Cmd2D);
                                            Cmd2E[2] = 0xFF;
                                            TX_ISR(Cmd2E);
                                            Cmd2F[2] = 0xFF;
                                            TX_ISR(Cmd2F);
                                            Cmd30[2] = 0;
                                            Cmd30[3] = 0;
                                            TX_ISR(Cmd30);
                                            Cmd31[2] = 0;
                                            TX_ISR(Cmd31);
                                            Cmd32[2] = 0;
                                            TX_ISR(Cmd32);


                                            // Start_OBD_CONNECT runs after the last request has
                                            // been passed to TX_ISR.
                                            Start_OBD_CONNECT();

                                        }

                                        break;
                                    case 0x86:
                                        // Byte 0 selects the temperature sensor. 1, 2 and 3 pick a
                                        // radio button, 0 keeps the current choice, and 4 or more
                                        // is read as 2.
                                        FL_DonotSend_TempS = true;
                                        if (RecBufData[0] < 4)
                                        {
                                            Curr_Sensor = RecBufData[0];
                                        }
                                        else
                                        {
                                            Curr_Sensor = 2;
                                        }
                                        switch (Curr_Sensor)
                                        {
                                            case 1:
                                                radioButton15K.Checked = true;
                                                break;
                                            case 2:
                                                radioButton47K.Checked = true;
                                                break;
                                            case 3:
                                                radioButton10K.Checked = true;
                                                break;
                                            default:
                                                break;
                                        }
                                        FL_DonotSend_TempS = false;
                                        break;
                                    case 0x8B:
                                        LabelHV.Text = "5." + Convert.ToString(RecBufData[0] >> 4) + "." + Convert.ToString((RecBufData[0] & 0x0F)) + ".1";
                                        LabelSV.Text = "5." + Convert.ToString(RecBufData[1] >> 4) + "." + Convert.ToString((RecBufData[1] & 0x0F)) + ".1";
                                        HWVers = RecBufData[0];
                                        SWVers = RecBufData[1];


                                        BrCyl_V = RecBufData[2];
                                        // Byte 2 is kept in BrCyl_V and shown in the tooltip of
                                        // doaLabelHV after text entry 54.
                                        toolTip2.SetToolTip(doaLabelHV, Languages[SelLang, 54] + " " + Convert.ToString(BrCyl_V));
                                        break;
                                    case 0x8C: 
                                        FL_DonotSend_NUDPPH = true;
                                        // Byte 0 above 7 is shown as 0 before it reaches
                                        // numericUpDownPPH.
                                        if (RecBufData[0] > 7)
                                        {
                                            RecBufData[0] = 0;
                                        }
                                        numericUpDownPPH.Value = RecBufData[0];
                                        FL_DonotSend_NUDPPH = false;
                                        break;
                                    case 0x8D: //Пришел запрос коэффициентов таблицы 
                                        // Any exception from storing or sending is caught and
                                        // dropped, such as a column byte beyond MAPTable's bounds.
                                        // The read then stops without FillMyGrid, and
                                        // ReadTable_TimeOut stays as it was.
                                        try
                                        {
                                            // Byte 0 is the column and bytes 1–16 its rows.
                                            // Example: a reply for column 3 fills MAPTable[0..15,
                                            // 3] and sends Cmd18 asking for column 4.
                                            for (i = 0; i < 16; i++)
                                            {
                                                MAPTable[i, RecBufData[0]] = RecBufData[i + 1];
                                            }
                                            // Columns below 0x0B ask for the next one. Column
                                            // 0x0B, the twelfth, or any higher value ends the
                                            // read: the timeout is cleared and FillMyGrid shows
                                            // the table.
                                            if (RecBufData[0] < 0x0B)
                                            {
                                                Cmd18[2] = Convert.ToByte(RecBufData[0] + 1);
                                                TX_ISR(Cmd18);

                                            }
                                            else
                                            {
                                                ReadTable_TimeOut = 0;

                                                FillMyGrid();
                                            }
                                        }
                                        catch
                                        {

                                        }
                                        break;
                                    case 0x8E:
                                        // Writing the table works as a chain. Each 0x8E reply
                                        // names the column just accepted, and column + 1 goes out
                                        // in Cmd19 with its 16 values in bytes 3–18, until
                                        // MaxSelColumn is reached. Example: a reply of 2 sends
                                        // column 3.
                                        if (RecBufData[0] < MaxSelColumn)
                                        {
                                            Cmd19[2] = (byte)(RecBufData[0] + 1);
                                            for (i = 0; i < 16; i++)
                                            {
                                                Cmd19[i + 3] = MAPTable[i, RecBufData[0] + 1];
                                            }
                                            TX_ISR(Cmd19);
                                        }
                                        break;
                                    case 0x8F:
                                        // Cmd1A uses the same chain, ending at column 0x0B. After
                                        // the last column, FL_Set_Def sends a fixed set of default
                                        // values and FL_Load reports completion.
                                        if (RecBufData[0] < 0x0B)
                                        {
                                            Cmd1A[2] = Convert.ToByte(RecBufData[0] + 1);
                                            for (i = 0; i < 16; i++)
                                            {
                                                Cmd1A[i + 3] = MAPTable[i, RecBufData[0] + 1];
                                            }
                                            TX_ISR(Cmd1A);
                                        }
                                        else
                                        {
                                            if (FL_Set_Def)
                                            {
                                                Cmd20[2] = 0;
                                                TX_ISR(Cmd20);
                                                Cmd21[2] = 0;
                                                TX_ISR(Cmd21);
                                                Cmd22[2] = 0x01;
                                                Cmd22[3] = 19;
                                                Cmd22[4] = 42;
                                                Cmd22[5] = 67;
                                                Cmd22[6] = 84;
                                                TX_ISR(Cmd22);
                                                // Cmd23 takes 1 when SWVers is below 0x70 and 3
                                                // otherwise.
                                                if (SWVers < 0x70)
                                                {
                                                    Cmd23[2] = 1;
                                                }
                                                else
                                                {
                                                    Cmd23[2] = 3;
                                                }
                                                TX_ISR(Cmd23);
                                                Cmd24[2] = 0xFF;
                                                Cmd24[3] = 0xFF;
                                                TX_ISR(Cmd24);
                                                Cmd25[2] = 3;
                                                TX_ISR(Cmd25);
                                                Cmd26[2] = 74;
                                                TX_ISR(Cmd26);
                                                Cmd28[2] = 0;
                                                TX_ISR(Cmd28);
                                                Cmd29[2] = 25;
                                                TX_ISR(Cmd29);
                                                Cmd2B[1] = 5;
                                                Cmd2B[2] = 1;
                                                Cmd2B[3] = 0;
                                                Cmd2B[4] = 0;
                                                Cmd2B[5] = 0;
                                                Cmd2B[6] = 0;
                                                TX_ISR(Cmd2B);
                                                Cmd2D[2] = 1;
                                                TX_ISR(Cmd2D);

                                                Cmd2E[2] = 0;
                                                TX_ISR(Cmd2E);
                                                Cmd2F[2] = 0;
                                                TX_ISR(Cmd2F);
                                                // Both flags are cleared after the defaults go out,
                                                // so the defaults are sent once per FL_Set_Def
                                                // request and the link shows as not connected.
                                                FL_Set_Def = false;
                                                FL_Connected = false;
                                            }
                                            if (FL_Load)
                                            {
                                                FL_Load = false;
                                                TimeOutLoad = 0;
                                                // MessageBox.Show is modal, so this method waits for
                                                // the user to close it. The bytes still in the ring
                                                // are parsed only after that.
                                                MessageBox.Show(Languages[SelLang, 82]);
                                            }
                                        }
                                        break;
                                    case 0x90:
                                        FL_DonotSend_UseMAP = true;
                                        // Only 2 checks the box, and any other value unchecks it.
                                        // FL_DonotSend_UseMAP is set around the change.
                                        if (RecBufData[0] == 2)
                                        {
                                            checkBoxUseMAP.CheckState = CheckState.Checked;
                                        }
                                        else
                                        {
                                            checkBoxUseMAP.CheckState = CheckState.Unchecked;
                                        }
                                        FL_DonotSend_UseMAP = false;
                                        break;
                                    case 0x91:
                                        checkBoxFG.Visible = true;
                                        // The checkbox follows the reply only while Cmd1C[2] is 0.
                                        // 2 checks it, 1 unchecks it, and other values leave it
                                        // alone. Cmd1C[2] becomes 1 either way, so later replies
                                        // are ignored until a parameter block zeroes it again.
                                        if (Cmd1C[2] == 0)
                                        {
                                            if (RecBufData[0] == 2)
                                            {
                                                checkBoxFG.CheckState = CheckState.Checked;
                                                FL_FG = true;
                                            }

                                            if (RecBufData[0] == 1)
                                            {
                                                checkBoxFG.CheckState = CheckState.Unchecked;
                                                FL_FG = false;
                                            }

                                            Cmd1C[2] = 1;
                                        }
                                        break;
                                    case 0x92:
                                        groupBoxRPMGtoP.Visible = true;
                                        // A raw 0xFFFF sets the trackbar to 81, one above the
                                        // clamp range, and 0 changes nothing. Any other value
                                        // becomes 2343750 / raw in hundreds, clamped to 20..80.
                                        // Example: raw 1000 → 2343 → 23 → label "2300".
                                        RPMGtoP = (ushort)(RecBufData[0] * 256);
                                        RPMGtoP += RecBufData[1];
                                        if (RPMGtoP == 0xFFFF)
                                        {
                                            trackBarRPMGtoPN.Value = 81;
                                        }
                                        else if (RPMGtoP != 0)
                                        {
                                            RPMGtoP = (ushort)(2343750 / RPMGtoP);

                                            RPMGtoP /= 100;
                                            if (RPMGtoP < 20)
                                            {
                                                RPMGtoP = 20;
                                            }
                                            if (RPMGtoP > 80)
                                            {
                                                RPMGtoP = 80;
                                            }
                                            // The label and trackbar take the value only on the
                                            // first reply after Cmd1D bytes 2 and 3 were zeroed,
                                            // and Cmd1D[3] = 1 then blocks later replies. The
                                            // 0xFFFF case skips this gate.
                                            if (Cmd1D[2] == 0 && Cmd1D[3] == 0)
                                            {
                                                GlabelRPMGtoP.Text = Convert.ToString(RPMGtoP * 100);
                                                trackBarRPMGtoPN.Value = RPMGtoP;
                                                Cmd1D[3] = 1;
                                            }
                                        }
                                        // Timer_RPMGtoP restarts on every 0x92 reply, including 0
                                        // and 0xFFFF.
                                        Timer_RPMGtoP = 0;
                                        break;
                                    case 0x93:
                                        FL_DonotSend_Together = true;
                                        if (RecBufData[0] == 2)
                                        {
                                            checkBoxTogether.CheckState = CheckState.Checked;
                                        }
                                        else
                                        {
                                            checkBoxTogether.CheckState = CheckState.Unchecked;
                                        }
                                        FL_DonotSend_Together = false;
                                        break;
                                    case 0x95:
                                        groupBoxSecPPH.Visible = true;
                                        // The byte is capped at 200 and divided by 10, so the
                                        // trackbar gets 0..20. Example: 155 → 15. At the
                                        // trackbar's minimum the label shows text entry 95 instead
                                        // of a number.
                                        if (RecBufData[0] > 200)
                                        {
                                            RecBufData[0] = 200;
                                        }
                                        trackBarSecPPHN.Value = RecBufData[0] / 10;
                                        if (trackBarSecPPHN.Value == trackBarSecPPHN.MinValue)
                                        {
                                            GlabelSecPPH.Text = Languages[SelLang, 95];
                                        }
                                        Timer_SecPPH = 0;
                                        break;
                                    case 0x96:
                                        groupBoxMilSecPPH.Visible = true;
                                        // The byte is capped at 250 and used directly. At the
                                        // minimum the label shows text entry 95.
                                        if (RecBufData[0] > 250)
                                        {
                                            RecBufData[0] = 250;
                                        }
                                        trackBarMilSecPPHN.Value = RecBufData[0];
                                        if (trackBarMilSecPPHN.Value == trackBarMilSecPPHN.MinValue)
                                        {
                                            GlabelMilSecPPH.Text = Languages[SelLang, 95];
                                        }
                                        Timer_MilSecPPH = 0;
                                        break;
                                    case 0x97: //Пришел статус ШДК

                                        // FL_SLSet is cleared first, so only a threshold match in
                                        // this frame can bypass the plain mode mapping.
                                        FL_SLSet = false;

                                        // Bytes 1–4 are four thresholds shown on trackbars and
                                        // copied into Cmd22 bytes 3–6, so Cmd22 ends up holding
                                        // what the controller reported.
                                        trackBarReserveN.Value = RecBufData[1];//r
                                        Cmd22[3] = RecBufData[1];
                                        trackBarOneFourN.Value = RecBufData[2];//1.4
                                        Cmd22[4] = RecBufData[2];
                                        trackBarTwoFourN.Value = RecBufData[3];//2.4
                                        Cmd22[5] = RecBufData[3];
                                        trackBarThreeFourN.Value = RecBufData[4];//3.4
                                        Cmd22[6] = RecBufData[4];

                                        // Byte 0 is the mode. 1..5 give CBSL_SI = mode − 1 and
                                        // Cmd22[2] = mode. The exception is mode 4 with one of
                                        // three fixed threshold sets, which gives CBSL_SI 5, 6 or
                                        // 7 while Cmd22[2] stays 4. Example: mode 3 → CBSL_SI 2.
                                        if (RecBufData[0] >= 1 && RecBufData[0] <= 5)
                                        {


                                            if (RecBufData[0] == 4)
                                            {
                                                if ((RecBufData[1] == 181) && (RecBufData[2] == 102) && (RecBufData[3] == 59) && (RecBufData[4] == 15))
                                                {
                                                    CBSL_SI = 5;
                                                    Cmd22[2] = 4;
                                                    FL_SLSet = true;
                                                }

                                                if ((RecBufData[1] == 82) && (RecBufData[2] == 59) && (RecBufData[3] == 39) && (RecBufData[4] == 12))
                                                {
                                                    CBSL_SI = 6;
                                                    Cmd22[2] = 4;
                                                    FL_SLSet = true;
                                                }

                                                if ((RecBufData[1] == 158) && (RecBufData[2] == 99) && (RecBufData[3] == 50) && (RecBufData[4] == 11))
                                                {
                                                    CBSL_SI = 7;
                                                    Cmd22[2] = 4;
                                                    FL_SLSet = true;
                                                }
                                            }
                                            if (!FL_SLSet)
                                            {
                                                CBSL_SI = RecBufData[0] - 1;
                                                Cmd22[2] = RecBufData[0];
                                            }
                                        }
                                        else
                                        {
                                            // Any mode outside 1..5 falls back to CBSL_SI 0 and
                                            // Cmd22[2] 1.
                                            CBSL_SI = 0;
                                            Cmd22[2] = 1;
                                        }

                                        switch (CBSL_SI)
                                        {
                                            case 0:
                                                radioButtonSL0.Checked = true;
                                                break;
                                            case 1:
                                                radioButtonSL1.Checked = true;
                                                break;
                                            case 2:
                                                radioButtonSL2.Checked = true;
                                                break;
                                            case 3:
                                                radioButtonSL3.Checked = true;
                                                break;
                                            case 4:
                                                radioButtonSL4.Checked = true;
                                                break;
                                            case 5:
                                                radioButtonSL5.Checked = true;
                                                break;
                                            case 6:
                                                radioButtonSL6.Checked = true;
                                                break;
                                            case 7:
                                                radioButtonSL7.Checked = true;
                                                break;
                                            default:
                                                break;
                                        }
                                        Timer_SensorLevel = 0;
                                        break;
                                    case 0x98: //Пришел статус ШДД
                                        // The radio group follows the reply only while Cmd23[2] is
                                        // 0. A byte 0 below 4 gives CBPS_SI = byte − 1, and a
                                        // larger one gives 1. A 0 gives −1, which selects nothing
                                        // and leaves Cmd23[2] at 0.
                                        if (Cmd23[2] == 0)
                                        {
                                            if (RecBufData[0] < 4)
                                            {
                                                CBPS_SI = RecBufData[0] - 1;
                                            }
                                            else
                                            {
                                                CBPS_SI = 1;
                                            }
                                            switch (CBPS_SI)
                                            {
                                                case 0:
                                                    radioButtonVPS1.Checked = true;
                                                    break;
                                                case 1:
                                                    radioButtonVPS2.Checked = true;
                                                    break;
                                                case 2:
                                                    radioButtonVPS3.Checked = true;
                                                    break;
                                                default:
                                                    break;
                                            }
                                        }
                                        // Cmd23[2] mirrors CBPS_SI + 1 after every reply, whether
                                        // or not the radio group changed.
                                        Cmd23[2] = (byte)(CBPS_SI + 1);
                                        break;
                                    case 0x99: //Пришел статус RPMPGtoP
                                        groupBoxRPMPtoG.Visible = true;
                                        // Same conversion as 0x92, with range 10..30, 31 for
                                        // 0xFFFF, and the gate on Cmd24 bytes 2 and 3. Example:
                                        // raw 1000 → 23 → "2300".
                                        RPMPtoG = (ushort)(RecBufData[0] * 256);
                                        RPMPtoG += RecBufData[1];
                                        if (RPMPtoG == 0xFFFF)
                                        {
                                            trackBarRPMPtoGN.Value = 31;
                                        }
                                        else if (RPMPtoG != 0)
                                        {
                                            RPMPtoG = (ushort)(2343750 / RPMPtoG);
                                            RPMPtoG /= 100;
                                            if (RPMPtoG < 10)
                                            {
                                                RPMPtoG = 10;
                                            }
                                            if (RPMPtoG > 30)
                                            {
                                                RPMPtoG = 30;
                                            }
                                            if (Cmd24[2] == 0 && Cmd24[3] == 0)
                                            {
                                                GlabelRPMPtoG.Text = Convert.ToString(RPMPtoG * 100);
                                                trackBarRPMPtoGN.Value = RPMPtoG;
                                                Cmd24[3] = 1;
                                            }
                                        }
                                        Timer_RPMPtoG = 0;
                                        break;
                                    case 0x9A:
                                        groupBoxTimeCyl.Visible = true;
                                        // "1 sec" is written only for 1. The byte is then clamped
                                        // to 1..21 for trackBarTimeCylN.
                                        if (RecBufData[0] == 1)
                                        {
                                            GlabelTimeCyl.Text = "1 sec";
                                        }
                                        if (RecBufData[0] < 1)
                                        {
                                            RecBufData[0] = 1;
                                        }
                                        if (RecBufData[0] > 21)
                                        {
                                            RecBufData[0] = 21;
                                        }
                                        trackBarTimeCylN.Value = RecBufData[0];
                                        Timer_TimeCyl = 0;
                                        break;
                                    case 0x9B:
                                        groupBoxStartPulse.Visible = true;
                                        // The byte is clamped to 39..88 before it reaches
                                        // trackBarStartPulseN.
                                        if (RecBufData[0] > 88)
                                        {
                                            RecBufData[0] = 88;
                                        }
                                        if (RecBufData[0] < 39)
                                        {
                                            RecBufData[0] = 39;
                                        }
                                        trackBarStartPulseN.Value = RecBufData[0];
                                        Timer_StartPulse = 0;
                                        break;
                                    case 0x9C:
                                        // 0xFF is read as 0x7F. Multiplier is linear in (127 −
                                        // byte) and computed in decimal: it equals the first
                                        // constant at 127 and gains one step of the second
                                        // constant for each unit below 127. A byte above 127
                                        // lowers it.
                                        if (RecBufData[0] == 0xFF)
                                        {
                                            RecBufData[0] = 0x7F;
                                        }
                                        Multiplier = 0.0627450980392156862745098039m + 0.0000497976968565203859321506m * (127m - RecBufData[0]);
                                        break;
                                    case 0x9D:
                                        groupBoxOverlap.Visible = true;
                                        if (RecBufData[0] > 250)
                                        {
                                            RecBufData[0] = 250;
                                        }
                                        trackBarOverlapN.Value = RecBufData[0];
                                        Timer_Overlap = 0;
                                        break;
                                    case 0x9E:
                                        groupBoxPWM.Visible = true;
                                        // The byte is clamped to 3..37 before it reaches
                                        // trackBarPWMN.
                                        if (RecBufData[0] > 37)
                                        {
                                            RecBufData[0] = 37;
                                        }
                                        if (RecBufData[0] < 3)
                                        {
                                            RecBufData[0] = 3;
                                        }
                                        trackBarPWMN.Value = RecBufData[0];
                                        Timer_PWM = 0;
                                        break;
                                    case 0x9F:
                                        groupBoxCounters.Visible = true;
                                        // Bytes 0–2, 3–5 and 10–12 are 24-bit little-endian minute
                                        // counts shown as hours and minutes. Example: 0x2C 0x01
                                        // 0x00 → 300 → "5 h  0 min".
                                        CountersVal = RecBufData[0];
                                        CountersVal |= (uint)RecBufData[1] << 8;
                                        CountersVal |= (uint)RecBufData[2] << 16;
                                        labelWTPVal.Text = Convert.ToString(CountersVal / 60) + " h  ";
                                        labelWTPVal.Text += Convert.ToString(CountersVal % 60) + " min";
                                        CountersVal = RecBufData[3];
                                        CountersVal |= (uint)RecBufData[4] << 8;
                                        CountersVal |= (uint)RecBufData[5] << 16;
                                        labelWTGVal.Text = Convert.ToString(CountersVal / 60) + " h  ";
                                        labelWTGVal.Text += Convert.ToString(CountersVal % 60) + " min";
                                        CountersVal = RecBufData[6];
                                        CountersVal |= (uint)RecBufData[7] << 8;
                                        CountersVal |= (uint)RecBufData[8] << 16;
                                        CountersVal |= (uint)RecBufData[9] << 24;
                                        // Bytes 6–9 form a 32-bit little-endian count shown as it
                                        // is.
                                        labelBrInjVal.Text = Convert.ToString(CountersVal) + " cycles";
                                        CountersVal = RecBufData[10];
                                        CountersVal |= (uint)RecBufData[11] << 8;
                                        CountersVal |= (uint)RecBufData[12] << 16;
                                        labelMinGasLSVal.Text = Convert.ToString(CountersVal / 60) + " h  ";
                                        labelMinGasLSVal.Text += Convert.ToString(CountersVal % 60) + " min";
                                        // The 13 received bytes are kept in Cmd2A bytes 3–15, with
                                        // byte 1 = 14 (byte 2 plus 13 data bytes) and byte 2 = 1.
                                        for (i = 0; i < 13; i++)
                                        {
                                            Cmd2A[i + 3] = RecBufData[i];
                                        }
                                        Cmd2A[1] = 14;
                                        Cmd2A[2] = 1;
                                        break;
                                    case 0xA0:
                                        groupBoxHtoS.Visible = true;
                                        groupBoxSelfCleaning.Visible = true;
                                        // Bytes 0–2 form a 24-bit little-endian value, capped at
                                        // 60000 and divided by 60 for trackBarHtoSN. Example: 3600
                                        // → 60, shown as "60 Hour".
                                        CountersVal = RecBufData[0];

                                        CountersVal |= (uint)RecBufData[1] << 8;
                                        CountersVal |= (uint)RecBufData[2] << 16;
                                        if (CountersVal > 60000)
                                        {
                                            CountersVal = 60000;
                                        }
                                        trackBarHtoSN.Value = (int)(CountersVal / 60);
                                        if (trackBarHtoSN.Value == trackBarHtoSN.MinValue)
                                        {
                                            GlabelHtoS.Text = Languages[SelLang, 95];
                                        }
                                        else
                                        {
                                            GlabelHtoS.Text = Convert.ToString(trackBarHtoSN.Value) + " Hour";
                                        }
                                        // Byte 3 goes straight to trackBarSelfCleaningN. At the
                                        // minimum the label shows text entry 95 instead of
                                        // minutes.
                                        trackBarSelfCleaningN.Value = RecBufData[3];

                                        if (trackBarSelfCleaningN.Value == trackBarSelfCleaningN.MinValue)
                                        {
                                            GlabelSelfCleaning.Text = Languages[SelLang, 95];
                                        }
                                        else
                                        {
                                            GlabelSelfCleaning.Text = Convert.ToString(trackBarSelfCleaningN.Value) + " Min.";
                                        }
                                        Timer_HtoS = 0;

                                        // Cmd2B takes the four received bytes unchanged, with byte
                                        // 1 = 5 and byte 2 = 1.
                                        Cmd2B[1] = 5;
                                        Cmd2B[2] = 1;
                                        Cmd2B[3] = RecBufData[0];
                                        Cmd2B[4] = RecBufData[1];
                                        Cmd2B[5] = RecBufData[2];
                                        Cmd2B[6] = RecBufData[3];

                                        break;
                                    case 0xA2: //Пришел статус до-открытия ГБО
                                        // Same one-shot gate as 0x91, here on Cmd2D[2]: 2 checks,
                                        // 1 unchecks, other values leave the box alone.
                                        if (Cmd2D[2] == 0)
                                        {
                                            if (RecBufData[0] == 2)
                                            {
                                                checkBoxOpenGI.CheckState = CheckState.Checked;
                                            }

                                            if (RecBufData[0] == 1)
                                            {
                                                checkBoxOpenGI.CheckState = CheckState.Unchecked;
                                            }

                                            Cmd2D[2] = 1;
                                        }
                                        break;
                                    case 0xA3: //Пришел статус времени запрета перехода на газ
                                        groupBoxMinGASTime.Visible = true;
                                        // A byte above 100 becomes 0. The value is shown as value
                                        // × 0.0512 ms, cut to four characters. Example: 50 → "2.56
                                        // ms". At the minimum, text entry 95 replaces it. Cmd2E[2]
                                        // keeps the trackbar value.
                                        if (RecBufData[0] > 100)
                                        {
                                            RecBufData[0] = 0;
                                        }
                                        trackBarMinGASTimeN.Value = RecBufData[0];
                                        strMyValue = Convert.ToString(trackBarMinGASTimeN.Value * 0.0512);
                                        len = strMyValue.Length;
                                        if (len > 4)
                                        {
                                            len = 4;
                                        }
                                        if (len == 3)
                                        {
                                            len = 4;
                                            strMyValue += "0";
                                        }
                                        GlabelMinGASTime.Text = strMyValue.Substring(0, len) + " ms";
                                        if (trackBarMinGASTimeN.Value == trackBarMinGASTimeN.MinValue)
                                        {
                                            GlabelMinGASTime.Text = Languages[SelLang, 95];
                                        }

                                        Cmd2E[2] = (byte)trackBarMinGASTimeN.Value;
                                        break;
                                    case 0xA4: //Пришел статус зажигания ГБО
                                        groupBoxIgnGAS.Visible = true;

                                        if (FL_Temp1)
                                        {
                                            GlabelIgnGAS.Text = SetMinMaxTemp(RecBufData[0], abTemp1, atTemp1);
                                        }
                                        else
                                        {
                                            GlabelIgnGAS.Text = SetMinMaxTemp(RecBufData[0], abTemp2, atTemp2);
                                        }

                                        // TempTemp is clamped to 0..60, and 60 or more shows text
                                        // entry 95. The cast to byte happens after the clamp, so
                                        // it cannot wrap.
                                        if (TempTemp < 0)
                                        {
                                            TempTemp = 0;
                                        }
                                        if (TempTemp >= 60)
                                        {
                                            TempTemp = 60;
                                            GlabelIgnGAS.Text = Languages[SelLang, 95];
                                        }
                                        trackBarIgnGASN.Value = (int)((byte)TempTemp);
                                        Timer_IgnGAS = 0;
                                        break;
                                    case 0xA5: //Пришел статус RPM_GtoPIdle
                                        groupBoxRPMGtoPIdle.Visible = true;
                                        // Same conversion as 0x92 with range 5..15 and the gate on
                                        // Cmd30. 65535 sets 16 once, under the same gate. Example:
                                        // raw 2000 → 1171 → 11 → "1100".
                                        RPMGtoPIdle = (ushort)(RecBufData[0] * 256);
                                        RPMGtoPIdle += RecBufData[1];
                                        if (RPMGtoPIdle == 65535)
                                        {
                                            if (Cmd30[2] == 0 && Cmd30[3] == 0)
                                            {
                                                trackBarRPMGtoPIdleN.Value = 16;
                                                Cmd30[3] = 1;
                                            }
                                        }
                                        else if (RPMGtoPIdle != 0)
                                        {
                                            RPMGtoPIdle = (ushort)(2343750 / RPMGtoPIdle);
                                            RPMGtoPIdle /= 100;
                                            if (RPMGtoPIdle < 5)
                                            {
                                                RPMGtoPIdle = 5;
                                            }
                                            if (RPMGtoPIdle > 15)
                                            {
                                                RPMGtoPIdle = 15;
                                            }
                                            if (Cmd30[2] == 0 && Cmd30[3] == 0)
                                            {
                                                GlabelRPMGtoPIdle.Text = Convert.ToString(RPMGtoPIdle * 100);
                                                trackBarRPMGtoPIdleN.Value = RPMGtoPIdle;
                                                Cmd30[3] = 1;
                                            }
                                        }
                                        break;
                                    case 0xA6: //Пришел статус SLDelay
                                        groupBoxSLDelay.Visible = true;
                                        // The byte is clamped to 1..6, and "1 sec" is written only
                                        // for 1.
                                        if (RecBufData[0] < 1)
                                        {
                                            RecBufData[0] = 1;
                                        }
                                        if (RecBufData[0] > 6)
                                        {
                                            RecBufData[0] = 6;
                                        }
                                        if (RecBufData[0] == 1)
                                        {
                                            labelSLDelay.Text = "1 sec";
                                        }
                                        trackBarSLDelay.Value = RecBufData[0];
                                        Timer_SLDelay = 0;
                                        break;
                                    case 0xA7: //Пришел статус использования проводной ШДК
                                        groupBoxUsingCable.Visible = true;
                                        // 2 gives UsingCable 1 with text entry 184, and 1 gives
                                        // UsingCable 0 with text entry 183. Any other value keeps
                                        // both.
                                        if (RecBufData[0] == 2)
                                        {
                                            UsingCable = 1;
                                            cButtonUsingCable.Text = Languages[SelLang, 184];
                                        }

                                        if (RecBufData[0] == 1)
                                        {
                                            UsingCable = 0;
                                            cButtonUsingCable.Text = Languages[SelLang, 183];
                                        }
                                        break;
                                    case 0xF0:
                                        // Write acknowledgement from the bootloader. TempByte2 is
                                        // reset to Code2 before the two address bytes go through
                                        // DecodingByte.
                                        CounterBoot = 0;
                                        up.labelUpdate.Text = Languages[SelLang, 131];
                                        TempByte2 = Code2;
                                        ReplayAddress = (ushort)(DecodingByte(RecBufData[0]) * 256);
                                        ReplayAddress += DecodingByte(RecBufData[1]);
                                        // Once the block just written reaches EndPtr, writing is
                                        // done and verification starts from offset 0 with a green
                                        // progress bar.
                                        if (CurPtr + 63 >= EndPtr)
                                        {
                                            CurPtrV = 0;
                                            up.progressBarBoot.Value = 0;
                                            up.progressBarBoot.ForeColor = Color.Green;
                                            CounterBootV = 4;
                                            ReadBlockEEPROM();
                                            CounterTemp = 0;
                                        }
                                        else
                                        {
                                            // Otherwise the acknowledged address must equal CurPtr
                                            // + 2048 to move on by 64 bytes. Example: CurPtr 128
                                            // and reply 2176 → CurPtr 192 and progress 3. A
                                            // different address does nothing more here.
                                            if (ReplayAddress == CurPtr + 2048)
                                            {
                                                CurPtr += 64;
                                                CounterBoot = 4;
                                                SendBlockEEPROM();
                                                up.progressBarBoot.Value = CurPtr / 64;
                                                CounterTemp++;
                                            }
                                        }
                                        break;
                                    case 0xF1:
                                        // Verify reply. TempByte2 restarts from Code2, as for
                                        // 0xF0, before the address and data bytes are decoded.
                                        CounterBootV = 0;
                                        TempByte2 = Code2;
                                        ReplayAddressV = (ushort)(DecodingByte(RecBufData[0]) * 256);
                                        ReplayAddressV += DecodingByte(RecBufData[1]);
                                        // The 64 data bytes from byte 2 are stored with each pair
                                        // swapped: even i goes to CurPtrV + i + 1 and odd i to
                                        // CurPtrV + i − 1. Payload bytes 2 and 3 therefore land at
                                        // offsets 1 and 0.
                                        for (i = 0; i < 64; i++)
                                        {
                                            if (i % 2 == 0)
                                            {
                                                Verifyarr[CurPtrV + i + 1] = DecodingByte(RecBufData[i + 2]);
                                            }
                                            else
                                            {
                                                Verifyarr[CurPtrV + i - 1] = DecodingByte(RecBufData[i + 2]);
                                            }
                                        }
                                        // After the last block, CompareArr chooses between text
                                        // entries 127 and 128, and Cmd74 is sent. Before that, a
                                        // reply address of CurPtrV + 2048 advances by 64 and reads
                                        // the next block.
                                        if (CurPtrV + 63 >= EndPtr)
                                        {
                                            if (CompareArr())
                                            {
                                                up.labelUpdate.Text = Languages[SelLang, 127];
                                            }
                                            else
                                            {
                                                up.labelUpdate.Text = Languages[SelLang, 128];
                                            }
                                            TX_ISR(Cmd74);
                                        }
                                        else
                                        {
                                            if (ReplayAddressV == CurPtrV + 2048)
                                            {
                                                CurPtrV += 64;
                                                CounterBootV = 4;
                                                ReadBlockEEPROM();
                                                up.progressBarBoot.Value = CurPtrV / 64;
                                                CounterTemp++;
                                            }
                                        }
                                        break;
                                    case 0xF2:
                                        // 0xF2 starts writing from offset 0 with a red progress
                                        // bar and zeroes CounterCodes.
                                        CounterCodes = 0;
                                        CurPtr = 0;
                                        CounterBoot = 4;
                                        SendBlockEEPROM();
                                        up.progressBarBoot.Value = 0;
                                        up.progressBarBoot.ForeColor = Color.Red;
                                        CounterTemp = 0;
                                        break;
                                    case 0xF3:
                                        CounterStartBoot = 0;
                                        if (FL_StartBoot)
                                        {
                                            // Byte 1 of the reply must match byte 4 of the 16-byte
                                            // trailer at the end of brarr_Temp. Otherwise the
                                            // update stops with text entry 129 and Cmd74.
                                            if (RecBufData[1] != brarr_Temp[LenghtArr_Temp - 16 + 4])
                                            {
                                                up.labelUpdate.Text = Languages[SelLang, 129];
                                                TX_ISR(Cmd74);
                                                FL_StartBoot = false;
                                            }
                                            else
                                            {
                                                // The image is everything before the trailer. Each
                                                // byte is XORed with 0xAA and has a rolling key
                                                // subtracted. The key starts at byte 0 of the reply
                                                // and grows by that same value each step, in byte
                                                // arithmetic. Example: byte 0 = 3 gives keys 3, 6,
                                                // 9, and so on.
                                                dtrCode1 = RecBufData[0];
                                                dtrCode2 = RecBufData[0];
                                                ImageSum = 0;

                                                for (i_dtrdecoding = 0; i_dtrdecoding < LenghtArr_Temp - 16; i_dtrdecoding++)
                                                {
                                                    brarr[i_dtrdecoding] = (byte)((brarr_Temp[i_dtrdecoding] ^ 0xAA) - dtrCode1);
                                                    dtrCode1 += dtrCode2;
                                                    ImageSum += brarr[i_dtrdecoding];
                                                }
                                                // The check value is uint.MaxValue − sum − 5,
                                                // compared with trailer bytes 0–3 read
                                                // little-endian. Example: sum 1000 → 4294966290.
                                                ImageSum = System.UInt32.MaxValue - ImageSum - 5;

                                                TrailerSum = (uint)(brarr_Temp[LenghtArr_Temp - 16 + 3] * 0x1000000);
                                                TrailerSum += (uint)(brarr_Temp[LenghtArr_Temp - 16 + 2] * 0x10000);
                                                TrailerSum += (uint)(brarr_Temp[LenghtArr_Temp - 16 + 1] * 0x100);
                                                TrailerSum += brarr_Temp[LenghtArr_Temp - 16];

                                                if (ImageSum != TrailerSum)
                                                {
                                                    up.labelUpdate.Text = Languages[SelLang, 130];
                                                    TX_ISR(Cmd74);
                                                    FL_StartBoot = false;
                                                }
                                                else
                                                {
                                                    // EndPtr becomes the last image index, and two 0x55
                                                    // bytes are appended after it.
                                                    CurPtr = 0;
                                                    EndPtr = LenghtArr_Temp - 17;


                                                    brarr[EndPtr + 1] = 0x55;
                                                    brarr[EndPtr + 2] = 0x55;
                                                    EndPtr += 2;
                                                    CRCBoot = 0;
                                                    // A 16-bit sum of big-endian word pairs over
                                                    // brarr[0..EndPtr] is inverted and appended high
                                                    // byte first, and EndPtr then moves onto its last
                                                    // byte. Example: words 0x1234 and 0x5678 → 0x68AC →
                                                    // inverted 0x9753 → bytes 0x97, 0x53.
                                                    for (j_dtrdecoding = 0; j_dtrdecoding <= EndPtr; j_dtrdecoding++)
                                                    {
                                                        if (j_dtrdecoding % 2 == 0)
                                                        {
                                                            CRCBoot += brarr[j_dtrdecoding + 1];
                                                            CRCBoot += (ushort)(brarr[j_dtrdecoding] * 256);
                                                        }
                                                    }
                                                    CRCBoot = (ushort)~CRCBoot;
                                                    brarr[EndPtr + 1] = (byte)(CRCBoot / 256);
                                                    brarr[EndPtr + 2] = (byte)CRCBoot;
                                                    EndPtr += 2;
                                                    // Code1 is the low byte of Timer_Boot and Code2 its
                                                    // high byte plus 5. Both go out in Cmd72, TempByte2
                                                    // starts from Code2, and CounterCodes and
                                                    // TimeoutCodes are armed.
                                                    Code1 = (byte)Timer_Boot;
                                                    Code2 = (byte)((Timer_Boot / 256) + 5);
                                                    TempByte2 = Code2;
                                                    Cmd72[2] = Code1;
                                                    Cmd72[3] = Code2;
                                                    TX_ISR(Cmd72);
                                                    CounterCodes = 4;
                                                    TimeoutCodes = 10;
                                                }
                                            }
                                        }
                                        break;
                                    case 0xF4:
                                        FL_StartBoot = false;
                                        FL_Connected = false;
                                        // Read again as after a lost link; the read that the
                                        // bootloader left unanswered is dropped.
                                        FL_ReadEE_Koef = false;
                                        break;
                                    //obd
                                    case 0xE0:
                                        // OBD replies: byte 0 names the reply, and byte 2 carries
                                        // the status for 0x82 and 0x83.
                                        switch (RecBufData[0])
                                        {
                                            case 0x82://OBD VARIANT
                                                // In normal mode, zeroing CounterOBDVariant and
                                                // TimeoutOBDVariant stops their count. Status 0
                                                // reports no link. Any other status names the
                                                // protocol, and unless already connected it sends
                                                // Cmd63 with CounterOBDConnect 3 and
                                                // TimeoutOBDConnect 40.
                                                if (OBD_Test == 0)
                                                {
                                                    FL_OBD_VARIANT_Scan = true;
                                                    CounterOBDVariant = 0;
                                                    TimeoutOBDVariant = 0;
                                                    if (RecBufData[2] == 0)
                                                    {
                                                        labelOBD.Text = Languages[SelLang, 136];
                                                        FL_OBD_Connected = false;
                                                    }
                                                    else
                                                    {
                                                        if (!FL_OBD_Connected)
                                                        {
                                                            TX_ISR(Cmd63);
                                                            CounterOBDConnect = 3;
                                                            TimeoutOBDConnect = 40;
                                                        }

                                                        switch (RecBufData[2])
                                                        {
                                                            case 1:
                                                                labelOBDVariant.Text = "ISO9141";
                                                                break;
                                                            case 2:
                                                                labelOBDVariant.Text = "ISO14230";
                                                                break;
                                                            case 3:
                                                                labelOBDVariant.Text = "CAN Hi-Speed";
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    // Test mode steps OBD_Test through 1, 2, 3 and 4.
                                                    // Each step expects a status (3, 3, then 1) and
                                                    // sends the next request. Any other status shows an
                                                    // error, resets OBD_Test to 0 and sends Cmd69.
                                                    CounterOBDVariant = 0;
                                                    TimeoutOBDVariant = 0;
                                                    switch (OBD_Test)
                                                    {
                                                        case 1:
                                                            if (RecBufData[2] == 3)
                                                            {
                                                                OBD_Test = 2;
                                                                byte[] Cmd60 ={ 0x60, 0x03, 0x02, 0x01 , 0x01 };
                                                                TX_ISR(Cmd60);
                                                            }
                                                            else
                                                            {
                                                                labelOBD.Text = "Error CAN driver";
                                                                OBD_Test = 0;
                                                                TX_ISR(Cmd69);
                                                            }
                                                            break;
                                                        case 2:
                                                            if (RecBufData[2] == 3)
                                                            {
                                                                OBD_Test = 3;
                                                                // Cmd60 is the local declared in case 1. Switch
                                                                // sections share one scope, so case 2 assigns a new
                                                                // array to it before sending.
                                                                Cmd60 = new byte[] { 0x60, 0x04, 0x02, 0x02, 0x03, 0x01 };
                                                                TX_ISR(Cmd60);
                                                            }
                                                            else
                                                            {
                                                                labelOBD.Text = "Error Flash";
                                                                OBD_Test = 0;
                                                                TX_ISR(Cmd69);
                                                            }
                                                            break;
                                                        case 3:
                                                            if (RecBufData[2] == 1)
                                                            {
                                                                OBD_Test = 4;
                                                                TX_ISR(Cmd63);
                                                                CounterOBDConnect = 3;
                                                                TimeoutOBDConnect = 40;
                                                            }
                                                            else
                                                            {
                                                                labelOBD.Text = "Error write 9141";
                                                                OBD_Test = 0;
                                                                TX_ISR(Cmd69);
                                                            }
                                                            break;
                                                        default:
                                                            break;
                                                    }
                                                }
                                                break;
                                            case 0x83://OBD_CONNECT
                                                // Status 0 in normal mode reports the link down if a
                                                // variant scan has already answered. Otherwise Cmd62
                                                // asks for the variant, with counter 3 and timeout
                                                // 55. A nonzero status connects and sends Cmd62 and
                                                // Cmd66.
                                                if (OBD_Test == 0)
                                                {
                                                    CounterOBDConnect = 0;
                                                    TimeoutOBDConnect = 0;
                                                    if (RecBufData[2] == 0)
                                                    {

                                                        if (FL_OBD_VARIANT_Scan)
                                                        {
                                                            labelOBD.Text = Languages[SelLang, 136];
                                                            FL_OBD_Connected = false;
                                                        }
                                                        else
                                                        {
                                                            TX_ISR(Cmd62);
                                                            CounterOBDVariant = 3;
                                                            TimeoutOBDVariant = 40+15;
                                                        }
                                                    }
                                                    else
                                                    {
                                                        FL_OBD_Connected = true;
                                                        TX_ISR(Cmd62);
                                                        TX_ISR(Cmd66);
                                                        CounterOBDGetConfig = 3;
                                                        TimeoutOBDGetConfig = 40;
                                                    }
                                                }
                                                else
                                                {
                                                    // A 0x83 reply in test mode ends the test: the label
                                                    // shows the result and Cmd69 goes out either way.
                                                    CounterOBDConnect = 0;
                                                    TimeoutOBDConnect = 0;
                                                    OBD_Test = 0;
                                                    if (RecBufData[2] == 0)
                                                    {
                                                        labelOBD.Text = "Error K or L driver";
                                                    }
                                                    else
                                                    {
                                                        labelOBD.Text = "Test_OBD is OK";
                                                    }
                                                    TX_ISR(Cmd69);
                                                }
                                                break;
                                            case 0x86://AUTO CONFIG
                                                // Byte 1 counts the entries from byte 2. A parameter
                                                // j of the 10 is enabled, and bit j set in
                                                // Mask_OBD_support, when some entry's high nibble
                                                // equals j + 1. Example: entry 0x30 enables
                                                // parameter 2.
                                                CounterOBDGetConfig = 0;
                                                TimeoutOBDGetConfig = 0;
                                                Mask_OBD_support = 0;
                                                for (btJ = 0; btJ < 10; btJ++)
                                                {
                                                    for (btI = 0; btI < (RecBufData[1]); btI++)
                                                    {
                                                        if ((RecBufData[btI + 2] & 0xF0) == (btJ + 1) * 0x10)
                                                        {
                                                            labelArrOBDVal[btJ].Enabled = true;
                                                            labelArrOBD[btJ].Enabled = true;
                                                            buttonArrOBD[btJ].Enabled = true;
                                                            buttonArrOBD[btJ].ColorFillBlend = new CButtonLib.cBlendItems(RedColor, new float[] { 0f, 0.5f, 1f });

                                                            Mask_OBD_support |= (ushort)(1 << btJ);
                                                        }
                                                    }
                                                    // Every button's text resets to entry 167, supported
                                                    // or not.
                                                    buttonArrOBD[btJ].Text = Languages[SelLang, 167];
                                                }
                                                labelOBD.Text = Languages[SelLang, 137];
                                                labelOBD.ForeColor = Color.Green;
                                                ButtonOBD_CONNECT.ColorFillBlend = new CButtonLib.cBlendItems(GreenColor, new float[] { 0f, 0.5f, 1f });
                                                ButtonOBD_READ_ERS.Visible = true;

                                                // Mask_OBD_config drops any bit not listed in this
                                                // reply before Set_OBD_Param runs.
                                                Mask_OBD_config &= Mask_OBD_support;
                                                Set_OBD_Param();
                                                break;
                                            case 0x84://Read PARAMS
                                                // Values start at byte 2, one per bit set in
                                                // OBD_AV_SET_Mask, lowest bit first. Each value is a
                                                // length byte followed by that many big-endian
                                                // bytes. Example: mask bits 0 and 2 with 01 80 02 00
                                                // 5A → parameter 0 = 0x80 and parameter 2 = 0x005A.
                                                // Unset bits consume no bytes, so the mask has to
                                                // match what the controller packed.
                                                btPos = 2;
                                                for (btI = 0; btI < 10; btI++)//параметры
                                                {
                                                    if ((OBD_AV_SET_Mask & (1 << btI)) != 0)
                                                    {
                                                        btJ = RecBufData[btPos];
                                                        ArrOBD_AV[btI] = 0;
                                                        while (btJ > 0)//читаем длину пакета
                                                        {
                                                            btJ--;
                                                            btPos++;
                                                            ArrOBD_AV[btI] |= (ushort)(RecBufData[btPos] << (btJ * 8));
                                                        }
                                                        btPos++;//переходим на следующий байт данных

                                                        // Each parameter index has a fixed formatter.
                                                        // Parameters 0 and 1 are also copied to
                                                        // labelOBD_STFT and labelOBD_LTFT.
                                                        switch (btI)
                                                        {
                                                            case 0://STFT
                                                                labelArrOBDVal[btI].Text = UStoStrPM100P(ArrOBD_AV[btI]);
                                                                labelOBD_STFT.Text = labelArrOBDVal[btI].Text;
                                                                break;
                                                            case 1://LTFT
                                                                labelArrOBDVal[btI].Text = UStoStrPM100P(ArrOBD_AV[btI]);
                                                                labelOBD_LTFT.Text = labelArrOBDVal[btI].Text;
                                                                break;
                                                            case 2://temp
                                                                labelArrOBDVal[btI].Text = UStoStr0to215GC(ArrOBD_AV[btI]);
                                                                break;
                                                            case 3:
                                                                labelArrOBDVal[btI].Text = UStoStr0to215GC(ArrOBD_AV[btI]);
                                                                break;
                                                            case 4:
                                                                labelArrOBDVal[btI].Text = UStoStr0to100P(ArrOBD_AV[btI]);
                                                                break;
                                                            case 5:
                                                                labelArrOBDVal[btI].Text = UStoStr0to255kPa(ArrOBD_AV[btI]);
                                                                break;
                                                            case 6:
                                                                labelArrOBDVal[btI].Text = UStoStr0to100P(ArrOBD_AV[btI]);
                                                                break;
                                                            case 7:
                                                                labelArrOBDVal[btI].Text = UStoStrPM64G(ArrOBD_AV[btI]);
                                                                break;
                                                            case 8:
                                                                labelArrOBDVal[btI].Text = UStoStr0to1p275(ArrOBD_AV[btI]);
                                                                break;
                                                            case 9:
                                                                labelArrOBDVal[btI].Text = UStoStr0to8V(ArrOBD_AV[btI]);
                                                                break;
                                                            default:
                                                                break;
                                                        }
                                                    }
                                                }
                                                break;
                                            case 0x87://ERORRS
                                                // The list is rebuilt from scratch on each reply.
                                                // Pairs start at byte 3, and btI steps by 2 while
                                                // below byte 1 − 1.
                                                strMyValue = null;
                                                textBoxOBDErrorsDescription2.Text = "";
                                                listBoxOBDErrors.Items.Clear();
                                                if (RecBufData[2] > 0)
                                                {

                                                    for (btI = 0; btI < (RecBufData[1] - 1); btI += 2)
                                                    {
                                                        // Each pair gives four decimal parts from its
                                                        // nibbles, the first limited to 0–3. Example: 0x01
                                                        // 0x71 → "P0171". A nibble above 9 prints two
                                                        // digits, so 0xFF 0xFF gives "3151515", which is
                                                        // skipped, as is "0000".
                                                        strMyValue = Convert.ToString(((RecBufData[btI + 3] >> 4) & 3));
                                                        strMyValue += Convert.ToString((RecBufData[btI + 3] & 15));
                                                        strMyValue += Convert.ToString(((RecBufData[btI + 4] >> 4) & 15));
                                                        strMyValue += Convert.ToString((RecBufData[btI + 4] & 15));
                                                        if (strMyValue != "0000" && strMyValue != "3151515")
                                                        {
                                                            listBoxOBDErrors.Items.Add("P" + strMyValue);
                                                        }
                                                        ButtonOBD_CLEAR_ERS.Visible = true;
                                                        if (listBoxOBDErrors.Items.Count > 0)
                                                        {
                                                            listBoxOBDErrors.SelectedIndex = 0;
                                                        }
                                                    }
                                                }
                                                else
                                                {
                                                    textBoxOBDErrorsDescription.Text = Languages[SelLang, 138];
                                                }
                                                break;
                                            case 0x88://CLEAR ERRORS
                                                ButtonOBD_CLEAR_ERS.Visible = false;
                                                listBoxOBDErrors.Items.Clear();
                                                textBoxOBDErrorsDescription.Text = "";
                                                textBoxOBDErrorsDescription2.Text = "";
                                                break;
                                            case 0x7f://NRC response
                                                // Negative response, with byte 3 as the reason. 1,
                                                // 2, 5 and 6 are ignored, and 3 asks for the variant
                                                // again. 4 with byte 2 = 4 shows the link as lost,
                                                // and 4 with byte 2 = 8 shows text entry 177.
                                                switch (RecBufData[3])
                                                {
                                                    case 0x01:
                                                    case 0x02:
                                                    case 0x05:
                                                    case 0x06:
                                                        break;
                                                    case 0x03:
                                                        TX_ISR(Cmd62);
                                                        CounterOBDVariant = 3;
                                                        TimeoutOBDVariant = 40+15;
                                                        break;
                                                    case 0x04:
                                                        if (RecBufData[2] == 0x04)
                                                        {
                                                            ShowOBDDisconnected();

                                                        }
                                                        if (RecBufData[2] == 0x08)
                                                        {
                                                            textBoxOBDErrorsDescription2.Text = Languages[SelLang, 177];
                                                        }
                                                        break;
                                                    default:
                                                        break;
                                                }
                                                break;
                                            default:
                                                break;
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }

                            break;
                        default:
                            Rx_State = 0;
                            break;
                    }
                }
            }
        }

    }
}
