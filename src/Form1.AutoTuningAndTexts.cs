/*
 * Drives an automatic tuning sequence that derives a gas correction factor for each of 16
 * petrol-time cells, fills every caption of the form from the Languages table, and converts
 * between temperatures and byte readings by linear interpolation over paired tables. Auto_Alg
 * reads the live injection times, RPM and flags, moves Alg_Step from pre-checks through minimum
 * and maximum petrol-time measurement into alternating gas and petrol runs, and writes its results
 * into akoefWork. SetMinMaxTemp leaves TempTemp, which step 1 of Auto_Alg requires to be at least
 * 50. SetNames sets SelLang, the column that every Languages lookup here uses, failure messages
 * included.
 */
using System;
using System.Windows.Forms;

namespace BRIREREN
{
    public partial class Form1 : Form
    {
        #region General
        /// <summary>
        /// Advances the tuning by at most one step per call. The cell index and the checks that
        /// apply on every call come first, then the step switch, then BenzinT_Old is updated.
        /// Alg_Delay and Alg_Timeout are only set in this method, never counted down, so they must
        /// change outside it for the sequence to move on.
        /// </summary>
        public void Auto_Alg()
        {
            #region Calculating Benzin_CK var
            // A zero petrol time maps to cell 0. Once the alternating runs have begun (step above
            // 4), it is treated as a failure.
            if (InjBenzin == 0)
            {
                if (Alg_Step > 4)
                {
                    Fail(Languages[SelLang, 44]);
                }

                Benzin_CK = 0;
            }
            else
            {
                // Maps the current petrol injection time to one of 16 table cells. Each cell
                // covers 16 units, and the index is clamped to 0..15. Example: 100 / 16 - 1 = 5.
                // Values below 32 give cell 0, as in RX_ISR.
                Benzin_CK = (byte)Math.Max(InjBenzin / 16 - 1, 0);
                if (Benzin_CK > 15)
                {
                    Benzin_CK = 15;
                }

            }
            #endregion

            // The low-RPM check only applies from step 5 on, so the engine may sit below 500 rpm
            // during steps 1 to 4. Fail does not return from this method, so the code below still
            // runs on this call.
            if (RPM < 500)
            {
                if (Alg_Step > 4)
                {
                    Fail(Languages[SelLang, 45]);
                }
            }
            // While a delay is pending, nothing below runs, including the BenzinT_Old update. The
            // value compared after the delay is therefore the time from before the delay started.
            if(Alg_Delay != 0)
            {
                return;
            }
            // Steps 5 to 8 reload Alg_Timeout to 50 or 60 on each transition, so its reaching zero
            // there fails the run. In steps 1 to 4 it is ignored.
            if(Alg_Timeout == 0)
            {
                if(Alg_Step > 4)
                {
                    Fail(Languages[SelLang, 46]);
                }
            }
            // Steps 1 to 4 check and measure. Steps 5 and 6 alternate to set a factor from a time
            // ratio, and steps 7 and 8 alternate to adjust it one raw unit at a time. Step 0, and
            // any other value, does nothing here.
            switch(Alg_Step)
            {
                case 1:
                    // The pre-checks run in order: cylinder count set, power selection made, and
                    // TempTemp at least 50. The first one that fails reports its message, and this
                    // method leaves Alg_Step at 1.
                    if(BrCyl == 0)
                    {
                        Fail(Languages[SelLang, 47]);
                    }
                    else
                    {
                        if(!FL_PowerSelect)
                        {
                            Fail(Languages[SelLang, 48]);
                        }
                        else
                        {
                            if(TempTemp < 50)
                            {
                                Fail(Languages[SelLang, 49]);
                            }
                            else
                            {
                                SwitchtoPetrol();
                                // The averaging accumulators are reset before step 2 starts
                                // sampling.
                                SumMinPetrolTime = 0;
                                BrMinPetrolTime = 0;
                                labelKoef2.Text = Languages[SelLang, 51];
                                Alg_Step = 2;
                            }
                        }
                    }
                    break;
                case 2:
                    {
                        // Averages PetrolTime over 60 consecutive calls. Example: a sum of 300
                        // after 60 samples gives MinPetrolTime 5.0. Dividing by 60.0f keeps the
                        // fraction of the average.
                        SumMinPetrolTime += PetrolTime;
                        BrMinPetrolTime++;
                        if (BrMinPetrolTime == 60)
                        {
                            MinPetrolTime = SumMinPetrolTime / 60.0f;
                            labelKoef2.Text = Languages[SelLang, 142];
                            // Cleared so step 3 records its maximum from scratch. The Next button
                            // and the maximum label become visible only for that phase.
                            this.MaxPetrolTime = 0;
                            buttonATNextN.Visible = true;
                            labelMaxPetrolTime.Visible = true;
                            Alg_Step = 3;
                        }
                    }
                    break;
                case 3:
                    {
                        // Keeps the highest petrol time seen. The Next button
                        // (buttonATNextN_ClickButtonArea) leaves step 3.
                        if (MaxPetrolTime < PetrolTime)
                        {
                            MaxPetrolTime = PetrolTime;
                            labelMaxPetrolTime.Text = GlabelBenzinInjTime.Text;
                        }
                    }
                    break;
                case 4:
                    {
                        // Step 4 only sets the prompt and arms two retries for each factor bound
                        // used by step 5. This method does not move it on to step 5.
                        labelKoef2.Text = Languages[SelLang, 143];
                        Alg_RetryHigh = 2;
                        Alg_RetryLow = 2;
                    }
                    break;
                case 5:
                    {
                        // When Alg_Timeout equals 20, a short delay is set and gas is switched on.
                        // The rest of the step waits until FL_Fuel is set.
                        if (Alg_Timeout == 20)
                        {
                            Alg_Delay = 10;
                            SwitchtoLPG();
                        }
                        if (FL_Fuel)
                        {
                            // The remembered time within 3 percent of the current one (both bounds
                            // exclusive) leads to steps 7 and 8, otherwise to step 6. Example:
                            // with InjBenzin 100, any BenzinT_Old strictly between 97 and 103 goes
                            // to step 8. The choice is made on the match before this call's
                            // correction.
                            if (BenzinT_Old > InjBenzin * 0.97f && BenzinT_Old < InjBenzin * 1.03f)
                            {
                                Alg_Step = 8;
                            }
                            else
                            {
                                Alg_Step = 6;
                            }
                            // A zero remembered time would make the ratio divide by zero. In that
                            // case the cell keeps its factor, but the neighbour copy, the switch
                            // back to petrol and the timer reload still happen.
                            if (BenzinT_Old != 0)
                            {
                                // Ratio of the current time on gas to the petrol-only time
                                // remembered from the previous call, scaled by the cell's present
                                // factor. Example: 8.0 ms on petrol and 9.6 ms on gas with a factor
                                // of 1.2 give 9.6 / 8.0 * 1.2 = 1.44.
                                decimal koef = (decimal)InjBenzin / BenzinT_Old;
                                koef *= (decimal)HextoOne(akoefWork[Benzin_CK]);
                                // An out-of-range ratio is not accepted at once. The first two
                                // times above 2.5 (Alg_RetryHigh starts at 2 in step 4), the factor is
                                // reset to 1.4 and the cycle retries; only after that is it
                                // clamped to 2.5.
                                if (koef > 2.5m)
                                {
                                    if (Alg_RetryHigh == 0)
                                    {
                                        koef = 2.5m;
                                    }
                                    else
                                    {
                                        Alg_RetryHigh--;
                                        koef = 1.4m;
                                    }
                                }
                                // Same retry rule for the lower bound. The first two results below
                                // 1 (Alg_RetryLow starts at 2) restart from 1.1, and later ones are
                                // clamped to 1.
                                if (koef < 1m)
                                {
                                    if (Alg_RetryLow == 0)
                                    {
                                        koef = 1m;
                                    }
                                    else
                                    {
                                        Alg_RetryLow--;
                                        koef = 1.1m;
                                    }
                                }
                                akoefWork[Benzin_CK] = OnetoHex(koef);
                            }
                            // The cell's factor is copied to the cells on each side, skipping
                            // sides past 0 or 15. Example: tuning cell 5 also sets cells 4 and 6,
                            // while tuning cell 15 sets only cell 14.
                            if (Benzin_CK < 15)
                            {
                                akoefWork[Benzin_CK + 1] = akoefWork[Benzin_CK];
                            }
                            if (Benzin_CK > 0)
                            {
                                akoefWork[Benzin_CK - 1] = akoefWork[Benzin_CK];
                            }
                            // Reload_NUD is called after akoefWork changes so it sees the updated
                            // table. Then petrol is restored and the timers are set for the next
                            // gas run.
                            Reload_NUD();
                            SwitchtoPetrol();
                            Alg_Timeout = 60;
                            Alg_Delay = 30;
                            labelKoef.Text = Convert.ToString(HextoOne(akoefWork[Benzin_CK]));
                            // Raw values 191 and 0 are the same ends that step 7 keeps. Reaching
                            // either here reports a failure.
                            if (akoefWork[Benzin_CK] == 191)
                            {
                                Fail(Languages[SelLang, 43]);
                            }
                            if (akoefWork[Benzin_CK] == 0)
                            {
                                Fail(Languages[SelLang, 42]);
                            }
                        }
                    }
                    break;
                case 6:
                    {
                        // Mirrors step 5 on petrol. At the 20 mark petrol is selected, and once
                        // FL_Fuel clears, gas is switched on again with a 50 timeout and a 20
                        // delay so step 5 measures again.
                        if (Alg_Timeout == 20)
                        {
                            Alg_Delay = 10;
                            SwitchtoPetrol();
                        }
                        if (!FL_Fuel)
                        {
                            SwitchtoLPG();
                            Alg_Step = 5;
                            Alg_Timeout = 50;
                            Alg_Delay = 20;
                        }
                    }
                    break;
                case 7:
                    {
                        if (Alg_Timeout == 20)
                        {
                            Alg_Delay = 10;
                            SwitchtoLPG();
                        }
                        if (FL_Fuel)
                        {
                            // Tuning finishes when the two times differ by less than 1 (both
                            // bounds exclusive). Example: with InjBenzin 100, only values strictly
                            // between 99 and 101 finish, and 101 lowers the factor by one.
                            if (BenzinT_Old > InjBenzin - 1 && BenzinT_Old < InjBenzin + 1)
                            {
                                // Step 0 has no case, so later calls only refresh Benzin_CK and
                                // BenzinT_Old. FL_DontSend_MAP keeps EvHandChLB3 from building the
                                // MAP table; it is built once below.
                                Alg_Step = 0;
                                FL_DontSend_MAP = true;
                                checkedListBox3.SelectedIndex = 1;
                                FL_DontSend_MAP = false;
                                // The start button gets its start text back, and the curve and the
                                // MAP table are rebuilt from the final akoefWork.
                                buttonSAutoTuningN.Text = Languages[SelLang, 30];
                                labelKoef.Text = Convert.ToString(HextoOne(akoefWork[Benzin_CK]));
                                MakeCurve();
                                MakeMAPTable();
                            }
                            else
                            {
                                // Gas-side time below the petrol time lowers the raw factor, and
                                // above it raises the factor. Each change is limited to the range
                                // 0..191 and fails at either end instead of wrapping the byte.
                                if (BenzinT_Old > InjBenzin)
                                {
                                    if (akoefWork[Benzin_CK] > 0)
                                    {
                                        akoefWork[Benzin_CK]--;
                                    }
                                    else
                                    {
                                        // This break leaves the switch. It skips the neighbour
                                        // copy, Reload_NUD, the step change and the switch back to
                                        // petrol below, but BenzinT_Old is still updated after the
                                        // switch.
                                        Fail(Languages[SelLang, 42]);
                                        break;
                                    }
                                    if (Benzin_CK < 15)
                                    {
                                        akoefWork[Benzin_CK + 1] = akoefWork[Benzin_CK];
                                    }
                                    if (Benzin_CK > 0)
                                    {
                                        akoefWork[Benzin_CK - 1] = akoefWork[Benzin_CK];
                                    }
                                }
                                else
                                {
                                    if (akoefWork[Benzin_CK] < 191)
                                    {
                                        akoefWork[Benzin_CK]++;
                                    }
                                    else
                                    {
                                        Fail(Languages[SelLang, 43]);
                                        break;
                                    }
                                    if (Benzin_CK < 15)
                                    {
                                        akoefWork[Benzin_CK + 1] = akoefWork[Benzin_CK];
                                    }
                                    if (Benzin_CK > 0)
                                    {
                                        akoefWork[Benzin_CK - 1] = akoefWork[Benzin_CK];
                                    }
                                }
                                // After a one-unit change, step 8 runs on petrol again so that the
                                // next gas comparison in step 7 uses a fresh petrol time.
                                Reload_NUD();
                                Alg_Step = 8;
                                Alg_Timeout = 60;
                                Alg_Delay = 30;
                            }
                            // Reached after finishing and after a one-unit change, but not after a
                            // failure break.
                            SwitchtoPetrol();
                            labelKoef.Text = Convert.ToString(HextoOne(akoefWork[Benzin_CK]));
                        }
                    }
                    break;
                case 8:
                    {
                        // Same as step 6, but it hands over to step 7 for the fine comparison.
                        if (Alg_Timeout == 20)
                        {
                            Alg_Delay = 10;
                            SwitchtoPetrol();
                        }
                        if (!FL_Fuel)
                        {
                            SwitchtoLPG();
                            Alg_Step = 7;
                            Alg_Timeout = 50;
                            Alg_Delay = 20;
                        }
                    }
                    break;
            }
            // Remembered for the next call. Steps 5 and 7 compare it with the time read once the
            // fuel has switched.
            BenzinT_Old = InjBenzin;
        }
        #endregion

        #region Language
        /// <summary>
        /// Picks the Languages column from the SLanguage name and writes that column's text into
        /// every captioned control. Names not listed fall back to column 1, the same as English.
        /// Because it writes straight into controls, it can only run once they exist.
        /// </summary>
        public void SetNames()
        {
            switch (Form1.SLanguage)
            {
                case "Български":
                    SelLang = 0;
                    break;
                case "English":
                    SelLang = 1;
                    break;
                case "Serbian":
                    SelLang = 2;
                    break;
                case "Hungarian":
                    SelLang = 3;
                    break;
                case "Macedonian":
                    SelLang = 4;
                    break;
                case "Italiano":
                    SelLang = 5;
                    break;
                case "ภาษาไทย":
                    SelLang = 6;
                    break;
                case "Turkce":
                    SelLang = 7;
                    break;
                case "Русский":
                    SelLang = 8;
                    break;
                case "Deutsch":
                    SelLang = 9;
                    break;
                case "Finnish":
                    SelLang = 10;
                    break;
                case "Español":
                    SelLang = 11;
                    break;
                case "Português":
                    SelLang = 12;
                    break;
                case "Français":
                    SelLang = 13;
                    break;
                case "زواج":
                    SelLang = 14;
                    break;
                case "Ελληνικά":
                    SelLang = 15;
                    break;
                default:
                    SelLang = 1;
                    break;
            }
            //Form
            { 
                // Each control reads Languages[SelLang, key]. A key here must exist as a column
                // index in every language row.
                GlabelRPMText.Text = Languages[Form1.SelLang, 0];
                GlabelPTText.Text = Languages[Form1.SelLang, 1];
                GlabelGTText.Text = Languages[Form1.SelLang, 2];
                labelLambdaText.Text = Languages[Form1.SelLang, 3];
                GlabelReducerTText.Text = Languages[Form1.SelLang, 4];
                GlabelRailTText.Text = Languages[Form1.SelLang, 5];
                GlabelGasPrText.Text = Languages[Form1.SelLang, 6];
                GlabelMAPText.Text = Languages[Form1.SelLang, 7];
                GlabelDiffPrText.Text = Languages[Form1.SelLang, 8];
                ButtonDefault.Text = Languages[Form1.SelLang, 9];
                ButtonGAS.Text = Languages[Form1.SelLang, 10];
                ButtonPetrol.Text = Languages[Form1.SelLang, 11];
                ButtonFGAS.Text = Languages[Form1.SelLang, 12];
                ButtonCOMLang.Text = Languages[Form1.SelLang, 13];
                LabelComm.Text = Languages[Form1.SelLang, 14];
                doaLabelSV.Text = Languages[Form1.SelLang, 15];
                doaLabelHV.Text = Languages[Form1.SelLang, 16];
                groupBoxDcold.Text = Languages[Form1.SelLang, 17];
                groupBoxDwarm.Text = Languages[Form1.SelLang, 18];
                groupBoxPressSwitch.Text = Languages[Form1.SelLang, 19];
                groupBoxTempSwitch.Text = Languages[Form1.SelLang, 20];
                labelTempSens.Text = Languages[Form1.SelLang, 21];
                labelPower.Text = Languages[Form1.SelLang, 22];
                labelBrCyl.Text = Languages[Form1.SelLang, 23];
            }
            //Tabs
            {
                tabPageAT.Text = Languages[Form1.SelLang, 25];
                tabPageFT.Text = Languages[Form1.SelLang, 26];
                tabPageDiagnostics.Text = Languages[Form1.SelLang, 27];
                tabPageDB.Text = Languages[Form1.SelLang, 28];
            }
            //AT
            {
                buttonSAutoTuningN.Text = Languages[Form1.SelLang, 30];
                buttonSave2N.Text = Languages[Form1.SelLang, 32];
                groupBoxDrivingMode1.Text = Languages[Form1.SelLang, 33];
                // Clearing before AddRange keeps repeated calls from stacking the three entries.
                // Clear also drops any checked or selected state of the list.
                checkedListBox3.Items.Clear();
                checkedListBox3.Items.AddRange(new object[] { Languages[Form1.SelLang, 34], Languages[Form1.SelLang, 35], Languages[Form1.SelLang, 36] });
                // Entry 32 is the caption for all four save buttons.
                buttonSaveN.Text = Languages[Form1.SelLang, 32];
                buttonSaveHTN.Text = Languages[Form1.SelLang, 32];
                buttonRecordMAPN.Text = Languages[Form1.SelLang, 32];
                groupBoxDrivingMode2.Text = Languages[Form1.SelLang, 33];
                checkedListBox4.Items.Clear();
                checkedListBox4.Items.AddRange(new object[] { Languages[Form1.SelLang, 34], Languages[Form1.SelLang, 35], Languages[Form1.SelLang, 36] });
                groupBox5.Text = Languages[Form1.SelLang, 37];
                ButtonGASValve.Text = Languages[Form1.SelLang, 39];
                groupBox14.Text = Languages[Form1.SelLang, 40];
                // labelKoef2 is also the prompt that Auto_Alg overwrites during tuning. Calling
                // SetNames mid-tuning resets it to entry 52.
                labelKoef2.Text = Languages[Form1.SelLang, 52];
                labelFuelType.Text = Languages[Form1.SelLang, 57];
                groupBoxAutoData.Text = Languages[Form1.SelLang, 58];
                labelAutomobile.Text = Languages[Form1.SelLang, 59];
                labelModel.Text = Languages[Form1.SelLang, 60];
                labelEngineType.Text = Languages[Form1.SelLang, 61];
                labelYear.Text = Languages[Form1.SelLang, 62];
                labelNozzles.Text = Languages[Form1.SelLang, 63];
                labelReducer.Text = Languages[Form1.SelLang, 64];
                labelRail.Text = Languages[Form1.SelLang, 65];
                groupBoxCustomerData.Text = Languages[Form1.SelLang, 66];
                labelCustomerName.Text = Languages[Form1.SelLang, 67];
                labelCarNumber.Text = Languages[Form1.SelLang, 68];
                labelEngineNumber.Text = Languages[Form1.SelLang, 69];
                labelKm.Text = Languages[Form1.SelLang, 70];
                labelInstDate.Text = Languages[Form1.SelLang, 71];
                buttonSaveADN.Text = Languages[Form1.SelLang, 72];
                buttonLoadADN.Text = Languages[Form1.SelLang, 73];
                buttonLoadECUN.Text = Languages[Form1.SelLang, 74];
                buttonSaveCDN.Text = Languages[Form1.SelLang, 75];
                buttonLoadCDN.Text = Languages[Form1.SelLang, 76];
            }
            //FT
            {
                tabPageMap.Text = Languages[Form1.SelLang, 84];
                checkBoxUseMAP.Text = Languages[Form1.SelLang, 85];
                checkBoxFG.Text = Languages[Form1.SelLang, 92];
                groupBoxRPMGtoP.Text = Languages[Form1.SelLang, 94];
                groupBoxPPH.Text = Languages[Form1.SelLang, 96];
                checkBoxTogether.Text = Languages[Form1.SelLang, 97];
                tabPageАdvanced.Text = Languages[Form1.SelLang, 98];
                buttonCalculateMAPN.Text = Languages[Form1.SelLang, 100];
                checkBoxHandTune.Text = Languages[Form1.SelLang, 101];
                radioButtonSL0.Text = Languages[Form1.SelLang, 102];
                radioButtonSL1.Text = Languages[Form1.SelLang, 103];
                radioButtonSL2.Text = Languages[Form1.SelLang, 104];
                radioButtonSL3.Text = Languages[Form1.SelLang, 105];
                radioButtonSL4.Text = Languages[Form1.SelLang, 106];
                radioButtonSL5.Text = Languages[Form1.SelLang, 107];
                radioButtonSL6.Text = Languages[Form1.SelLang, 108];
                radioButtonSL7.Text = Languages[Form1.SelLang, 109];
                labelSensorLevel.Text = Languages[Form1.SelLang, 110];
                groupBoxLevelReferences.Text = Languages[Form1.SelLang, 111];
                labelReserve.Text = Languages[Form1.SelLang, 112];
                labelCurrentLevel.Text = Languages[Form1.SelLang, 113];
                groupBoxSecPPH.Text = Languages[Form1.SelLang, 115];
                groupBoxMilSecPPH.Text = Languages[Form1.SelLang, 116];
                labelPressureSensor.Text = Languages[Form1.SelLang, 117];
                groupBoxRPMPtoG.Text = Languages[Form1.SelLang, 118];
                labelPTonP.Text = Languages[Form1.SelLang, 119];
                labelPTonG.Text = Languages[Form1.SelLang, 120];
                groupBoxStartPulse.Text = Languages[Form1.SelLang, 121];
                groupBoxTimeCyl.Text = Languages[Form1.SelLang, 122];
                groupBoxOverlap.Text = Languages[Form1.SelLang, 123];
                groupBoxPWM.Text = Languages[Form1.SelLang, 124];
                up.buttonUpdateOpenN.Text = Languages[Form1.SelLang, 132];
                up.buttonSendN.Text = Languages[Form1.SelLang, 133];
                cButtonUpdate.Text = Languages[Form1.SelLang, 134];
                tabPageOBD_Param.Text = Languages[Form1.SelLang, 140];
                tabPageOBD_Errors.Text = Languages[Form1.SelLang, 141];
                labelMinPT.Text = Languages[Form1.SelLang, 144];
                labelMaxPT.Text = Languages[Form1.SelLang, 145];
                groupBoxHtoS.Text = Languages[Form1.SelLang, 146];
                groupBoxSelfCleaning.Text = Languages[Form1.SelLang, 147];
                labelWTP.Text = Languages[Form1.SelLang, 148];
                labelWTG.Text = Languages[Form1.SelLang, 149];
                labelBrInj.Text = Languages[Form1.SelLang, 150];
                labelMinGasLS.Text = Languages[Form1.SelLang, 151];
                buttonEraseWTInj.Text = Languages[Form1.SelLang, 152];
                labelArrOBD[0].Text = Languages[Form1.SelLang, 153];
                labelArrOBD[1].Text = Languages[Form1.SelLang, 154];
                labelArrOBD[2].Text = Languages[Form1.SelLang, 155];
                labelArrOBD[3].Text = Languages[Form1.SelLang, 156];
                labelArrOBD[4].Text = Languages[Form1.SelLang, 157];
                labelArrOBD[5].Text = Languages[Form1.SelLang, 158];
                labelArrOBD[6].Text = Languages[Form1.SelLang, 159];
                labelArrOBD[7].Text = Languages[Form1.SelLang, 160];
                labelArrOBD[8].Text = Languages[Form1.SelLang, 161];
                labelArrOBD[9].Text = Languages[Form1.SelLang, 162];
                ButtonOBD_CONNECT.Text = Languages[Form1.SelLang, 163];
                ButtonOBD_READ_ERS.Text = Languages[Form1.SelLang, 164];
                ButtonOBD_CLEAR_ERS.Text = Languages[Form1.SelLang, 165];
                buttonATNextN.Text = Languages[Form1.SelLang, 168];
                groupBoxMinGASTime.Text = Languages[Form1.SelLang, 169];
                checkBoxOpenGI.Text = Languages[Form1.SelLang, 170];
                groupBoxIgnGAS.Text = Languages[Form1.SelLang, 171];
                ButtonNozzlesCalc.Text = Languages[Form1.SelLang, 172];
                groupBoxRPMGtoPIdle.Text = Languages[Form1.SelLang, 176];
                // The pressure-type and cable captions follow Press_Type and UsingCable as they
                // are at this call. Later changes to those values need another call or their own
                // caption update.
                if(this.Press_Type == 0)
                {
                    buttonPressTypeN.Text = Languages[Form1.SelLang, 178];
                }
                else
                {
                    buttonPressTypeN.Text = Languages[Form1.SelLang, 179];
                }
                groupBoxSLDelay.Text = Languages[Form1.SelLang, 180];
                GlabelBatteryVoltageText.Text = Languages[Form1.SelLang, 181];
                groupBoxUsingCable.Text = Languages[Form1.SelLang, 182];
                labelLambdaType.Text = Languages[Form1.SelLang, 183];
                if(UsingCable == 0)
                {
                    // Entry 183 also serves as the text of labelLambdaType just above.
                    cButtonUsingCable.Text = Languages[Form1.SelLang, 183];
                }
                else
                {
                    cButtonUsingCable.Text = Languages[Form1.SelLang, 184];
                }
                tabPageSetup.Text = Languages[Form1.SelLang, 190];
                tabPageSwitchover.Text = Languages[Form1.SelLang, 191];
                //this
                toolTip2.SetToolTip(doaLabelHV, Languages[Form1.SelLang, 54] + " " + Convert.ToString(BrCyl_V));
                //autochange
                if (trackBarRPMGtoPN.Value == trackBarRPMGtoPN.MaxValue)
                {
                    GlabelRPMGtoP.Text = Languages[Form1.SelLang, 95];
                }
                if (trackBarRPMGtoPIdleN.Value == trackBarRPMGtoPIdleN.MaxValue)
                {
                    GlabelRPMGtoPIdle.Text = Languages[Form1.SelLang, 95];
                }
                if (trackBarRPMPtoGN.Value == trackBarRPMPtoGN.MaxValue)
                {
                    GlabelRPMPtoG.Text = Languages[Form1.SelLang, 95];
                }
                if (trackBarSecPPHN.Value == trackBarSecPPHN.MinValue)
                {
                    GlabelSecPPH.Text = Languages[Form1.SelLang, 95];
                }
                if (trackBarMilSecPPHN.Value == trackBarMilSecPPHN.MinValue)
                {
                    GlabelMilSecPPH.Text = Languages[Form1.SelLang, 95];
                }
                if (trackBarTimeCylN.Value == trackBarTimeCylN.MaxValue)
                {
                    GlabelTimeCyl.Text = Languages[Form1.SelLang, 95];
                }
                if (trackBarMinGASTimeN.Value == trackBarMinGASTimeN.MinValue)
                {
                    GlabelMinGASTime.Text = Languages[Form1.SelLang, 95];
                }
                if (trackBarIgnGASN.Value == trackBarIgnGASN.MaxValue)
                {
                    GlabelIgnGAS.Text = Languages[Form1.SelLang, 95];
                }
                if (trackBarHtoSN.Value == trackBarHtoSN.MinValue)
                {
                    GlabelHtoS.Text = Languages[Form1.SelLang, 95];
                }
                if (trackBarSelfCleaningN.Value == trackBarSelfCleaningN.MinValue)
                {
                    GlabelSelfCleaning.Text = Languages[Form1.SelLang, 95];
                }
            }
        }
        #endregion

        #region AirTicks
        /// <summary>
        /// Interpolates a byte for temperature TTemp. The search stops at the first atTemp entry
        /// not below TTemp and assumes ascending temperatures, so TTemp must be above atTemp[0] and
        /// not above the last entry for i - 1 and i to be valid indices. Example: atTemp {0, 20,
        /// 40}, abTemp {200, 150, 100}, TTemp 30 give i = 2 and 100 + 50 / 20 * 10 = 125.
        /// </summary>
        public byte SetTByte(byte TTemp, byte[] abTemp, short[] atTemp)
        {
            int i = 0;
            while(atTemp[i] < TTemp)
            {
                i++;
            }
            // These four fields are shared with SetMinMaxTemp and keep this call's segment
            // afterwards. MaxbTemp is the byte at the lower temperature and MinbTemp the byte at
            // the upper one.
            MaxbTemp = abTemp[i - 1];
            MinbTemp = abTemp[i];
            MintTemp = atTemp[i - 1];
            MaxtTemp = atTemp[i];
            // Counts back from the upper end of the segment. TTemp equal to MaxtTemp gives
            // MinbTemp, and MintTemp gives MaxbTemp. The byte cast truncates the float result.
            return (byte)(MinbTemp + (float)(MaxbTemp - MinbTemp) / (float)(MaxtTemp - MintTemp) * (MaxtTemp - TTemp));
        }
        /// <summary>
        /// Inverse of SetTByte over the same tables, with abTemp falling as atTemp rises. It stores
        /// the whole-degree result in TempTemp and returns it as text with a degree sign, or "-"
        /// outside -29 to 125.
        /// </summary>
        public string SetMinMaxTemp(byte Tempr, byte[] abTemp, short[] atTemp)
        {
            int i = 0;
            // A reading at or above the first byte uses the first segment with MaxbTemp equal to
            // the reading itself. The fraction then becomes 1, so the result lands on atTemp[0]
            // rather than beyond it.
            if (Tempr >= abTemp[0])
            {
                    i = 1;
                    MaxbTemp = Tempr;
            }
            else
            {
                    // Finds the first byte not above the reading, so the table needs an entry at
                    // or below Tempr for the loop to stop.
                    while (abTemp[i] > Tempr)
                    {
                        i++;
                    }
                    MaxbTemp = abTemp[i - 1];
            }
            MinbTemp = abTemp[i];
            MintTemp = atTemp[i - 1];
            MaxtTemp = atTemp[i];
            // Example with atTemp {0, 20, 40}, abTemp {200, 150, 100} and Tempr 125: i = 2,
            // TempTemp = 40 - 25 / 50 * 20 = 30. That is the temperature SetTByte maps to 125.
            // Math.Round sends halves to the nearest even number.
            TempTemp = Math.Round(MaxtTemp - (float)(Tempr - MinbTemp) / (float)(MaxbTemp - MinbTemp) * (MaxtTemp - MintTemp));
            // Outside -29 to 125, only a dash is returned, but TempTemp keeps the computed value
            // for step 1 of Auto_Alg.
            if (TempTemp < -29 || TempTemp > 125)
            {
                return "-";
            }
            else
            {
                string TempStr = Convert.ToString(TempTemp);
                // len is a field, so the cut length stays set after the call. At most four
                // characters are kept before the degree sign.
                this.len = TempStr.Length;
                if (len > 4)
                {
                    len = 4;
                }
                return TempStr.Substring(0, len) + "°C";
            }
        }
        #endregion
    }
}
