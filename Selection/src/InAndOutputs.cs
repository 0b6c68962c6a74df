/*
 * Holds the data for a chiller selection and the calculations that produce it. Inputs and Outputs
 * carry the user's design values and the per-point results. Conditions, Switchs and Output are
 * passed to the native Selections entry point, which fills Output for one operating point.
 * PowerCal calls that entry point in a loop, feeding its capacity and power into the HT
 * heat-transfer routine to update TC and TE. Each pass also steps vane opening or speed down,
 * until capacity falls to the requested load. The other methods are standalone formulas: surge and
 * vane fits, an envelope test, normalised estimates, IPLV weighting, condenser inlet reset and an
 * energy grade table.
 */
using HTLibrary;
using static Selection.RefProp;
using System;
using System.Linq;
using System.Windows.Forms;

namespace Selection
{
    class InAndOutputs
    {
        /// <summary>
        /// Design data for one selection. In PowerCal the e-prefixed values feed the heat-transfer
        /// call that sets TE, and the c-prefixed values feed the call that sets TC.
        /// </summary>
        internal struct Inputs
        {
            internal string softwareName;
            internal string softwareVersion;
            internal string softwareDate;
            internal string User;
            internal string projectName;
            internal string compressorStyle;
            internal string electricity;
            internal string lanchStyle;
            internal double capacityRequest;
            internal double IGV;
            internal double VFDHz;
            internal double eLwt;
            internal double eEwt;
            internal double eFlow;
            internal double eDesignPressure;
            internal double efouling;
            internal int ePasses;

            internal int cPasses;
            internal double cLwt;
            internal double cEwt;
            internal double cFlow;
            internal double cDesignPressure;
            internal double cfouling;

            internal bool English;
            internal bool FlowVariable;
            /// <summary>
            /// When true, PowerCal treats cFlow as fixed and derives the leaving temperature from
            /// the heat load. When false, it keeps cLwt and cEwt fixed and derives the flow
            /// instead.
            /// </summary>
            internal bool CFlow;
            internal bool EFlow;
            internal bool C_EWTConstant;
            internal bool IGVandHZ;
            internal bool CoolingMode;
            /// <summary>
            /// Chooses the branch of PowerCal that lowers speed before closing vanes, rather than
            /// the branch that only closes vanes.
            /// </summary>
            internal bool OilFree;
        }

        /// <summary>
        /// Results of a selection; each array field holds one value per calculated point. PowerCal
        /// reads compressorCount, the tube lengths and counts, the one-inch flags and OilFree from
        /// here.
        /// </summary>
        internal struct Outputs
        {
            internal string chillerName;
            internal string model;
            internal string compressModel1;
            internal string compressModel2;
            internal string applicationStyle;
            internal string Options;
            internal string lanchingCurrent;
            internal double IPLV;
            internal double IPLVAHRI;
            internal double LFA;
            internal double powerFactor;
            /// <summary>
            /// PowerCal treats Output.Q as the value for one compressor, multiplying it by this
            /// count to get heat for the unit and dividing the requested capacity by it to get the
            /// target for each compressor.
            /// </summary>
            internal double compressorCount;
            internal double RLAS;
            internal double E_TubesLength;
            internal double C_TubesLength;
            internal int E_TubesCount;
            internal int C_TubesCount;

            internal double[] capacity;
            internal double[] power;
            internal double[] Te;
            internal double[] Tc;
            internal double[] eFlow;
            internal double[] eEWT;
            internal double[] eLWT;
            internal double[] cFlow;
            internal double[] cEWT;
            internal double[] cLWT;
            internal double[] evapPressdrop;
            internal double[] condPressdrop;
            internal double[] e_Velocity;
            internal double[] c_Velocity;
            internal double[] RLA;
            internal double[] T_Discharge;
            internal double[] PR;
            internal double[] Hz;
            internal double[] IGV;
            internal double[] PR_Surge;
            internal double[] PowS;
            internal double[] CEWTS;
            internal double[] CLWTS;

            internal bool E_OneInch;
            internal bool C_OneInch;
            internal bool AHRI;
            internal bool OilFree;
            internal bool Surge;
            internal bool IGVMin;
            internal bool VFD;

            internal double CapS100;
            internal double EFlowS;
            internal double CFlowS;
            internal double EPDS;
            internal double CPDS;

            internal double[] TeS;
            internal double[] TcS;
            internal double[] HzS;
            internal double[] IGVS;
        }

        /// <summary>
        /// Passed by value to native code. C# structs default to sequential layout, so the field
        /// order and types here must match what the library reads; reordering or adding fields
        /// changes that layout.
        /// </summary>
        public struct Conditions
        {
            internal double TE;
            internal double TC;
            internal double SH;
            internal double SH_USE;
            internal double SC;
            internal double Volt;
            internal double Hz;
            internal double Max_Td;
            internal double PartLoad;
            internal double IGV;
            internal double SVi;
        }

        /// <summary>
        /// Filled by the native call through an out parameter. Its layout is subject to the same
        /// sequential-order rule as Conditions.
        /// </summary>
        public struct Output
        {
            internal int ierr;
            internal double Q;
            internal double Q_evaporator;
            internal double Q_condensor;
            internal double Power;
            internal double A;
            internal double COP;
            internal double F_low;
            internal double F_high;
            internal double VI;
            internal double T_discharge;
            internal double T_liquid;
            internal double F_ECO;
            internal double Load_ECO;
            internal double Tsat_ECO;
            internal double P_ECO;

            internal double F_oil;
            internal double T_oilcoolerout;
            internal double Q_oilcooler;
            internal double Power_LItochamber;
            internal double F_LItochamber;
            internal double Q_LItochamber;
            internal double F_LItomotor;
            internal double Q_LItomotor;
            internal double Veff;
            internal double Ieff;
            internal double RT_Q_oilcooler2; //RT专用
            internal double RT_Q_oilcoolerin_1;
            internal double RT_Q_oilcoolerin_2;
        }

        /// <summary>
        /// Integer flags sent to native code alongside Conditions; the field order matters for the
        /// same layout reason.
        /// </summary>
        public struct Switchs
        {
            internal int Refrigerant;
            internal int Types;
            internal int Serial;
            internal int ECO;
            internal int Cooling;
            internal int IsAutoTLiquid;
            internal int IsUserVi;
        }

        /// <summary>
        /// Both structs are passed as copies, and output is written back by reference. Neither
        /// caller in this class uses the returned double.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("libsmart_dll.dll", EntryPoint = "Selections")]
        public static extern double Selections(Conditions conditions, Switchs switchs, out Output output);
        /// <summary>
        /// Runs the native selection once at the caller's conditions with no iteration, so the
        /// caller must set TE, TC and the other inputs beforehand.
        /// </summary>
        internal void CapacityMax(Conditions conditions, Switchs switchs, out Output output)
        {
            Selections(conditions, switchs, out output);
        }

        /// <summary>
        /// Finds the operating point at the requested unit capacity by alternating two steps. The
        /// native call turns TE/TC into capacity and power; HT turns capacity and power back into
        /// TE/TC for the given water sides. Each pass also closes vanes or lowers speed a step.
        /// conditions is a struct copy, so the caller's value is untouched. The out values come
        /// from the last pass, and the return value is the Power of the last native call.
        /// </summary>
        internal double PowerCal(double Capacity, Conditions conditions, Inputs inputs, Outputs outputs, Switchs switchs, out Output output, out double TC, out double TE, out double Hz, out double IGV, textProgressBar progressBar)
        {
            HTlib HT = new HTlib();
            // Starting guesses a couple of degrees outside the leaving water temperatures, so the
            // first native call has a plausible lift before HT refines it.
            conditions.TC = inputs.cLwt + 2;
            conditions.TE = inputs.eLwt - 2;
            // Opens the vanes 10 above the caller's value, capped at 102, because each pass closes
            // them again before the exit test.
            conditions.IGV = Math.Min(conditions.IGV + 10, 102);
            Selections(conditions, switchs, out output);
            //双变量寻优计算，模拟工况
            double LowCapacity;
            // The loop runs at least once and continues while capacity per compressor stays above
            // the target per compressor plus a margin of 5 (oil-free) or 20. Example: Capacity
            // 800, two compressors, not oil-free: it repeats while output.Q exceeds 420.
            do
            {
                double power2 = output.Power;
                // Clamped to at least 100 so the heat passed to HT never drops below that, even if
                // the native result is small or negative.
                double capacity = Math.Max(output.Q, 100);
                if (!inputs.CFlow)
                {
                    // Heat rejected is (capacity + power) × compressors. The flow is that heat ×
                    // 0.86 divided by the water temperature rise. Example: 500 + 100 with two
                    // compressors gives 1200; with cLwt 37 and cEwt 32, the flow is 1200 × 0.86 /
                    // 5 = 206.4. Element 7 of the HT result becomes the new TC.
                    conditions.TC = HT.HeatTransfer((capacity + power2) * outputs.compressorCount, inputs.cPasses, inputs.cfouling,
                           (capacity + power2) * outputs.compressorCount * 0.86 / (inputs.cLwt - inputs.cEwt), inputs.cLwt, inputs.cEwt, outputs.C_TubesLength, outputs.C_TubesCount, outputs.C_OneInch, outputs.OilFree)[7];
                }
                else
                {
                    // Fixed-flow case: the leaving temperature is cEwt plus heat × 0.86 / cFlow.
                    // Element 7 of the HT result is again taken as TC.
                    conditions.TC = HT.HeatTransfer((capacity + power2) * outputs.compressorCount, inputs.cPasses, inputs.cfouling,
                        inputs.cFlow, (capacity + power2) * outputs.compressorCount * 0.86 / inputs.cFlow + inputs.cEwt, inputs.cEwt, outputs.C_TubesLength, outputs.C_TubesCount, outputs.C_OneInch, outputs.OilFree)[7];
                }
                if (capacity < 0)
                {
                    conditions.TC = inputs.C_EWTConstant ? (inputs.eLwt + 0.2) : 19.2;
                }
                // The evaporator side uses the fixed eFlow and both water temperatures, with only
                // the capacity changing between passes.
                conditions.TE = HT.HeatTransfer(capacity * outputs.compressorCount, inputs.ePasses, inputs.efouling, inputs.eFlow, inputs.eLwt, inputs.eEwt, outputs.E_TubesLength, outputs.E_TubesCount, outputs.E_OneInch, outputs.OilFree)[7];
                // Re-runs the selection with the updated TE and TC, so the exit test and the next
                // pass see consistent results.
                Selections(conditions, switchs, out output);
                power2 = output.Power;
                capacity = Math.Max(output.Q, 100);
                if (inputs.OilFree)
                {
                    // Speed drops by 0.5 each pass, with a floor of 0. The out Hz and
                    // conditions.Hz both take the lowered value here.
                    Hz = conditions.Hz = Math.Max(conditions.Hz - 0.5, 0);
                    LowCapacity = 5;
                    // Above 130 the vanes stay fully open, so only speed reduces capacity. At or
                    // below 130 the reported Hz is pinned to 130 while conditions.Hz keeps
                    // falling, and the vanes close in steps of 4, 2 or 1 depending on their
                    // opening.
                    if (Hz > 130)
                    {
                        conditions.IGV = 100;
                    }
                    else
                    {
                        Hz = 130;
                        if (conditions.IGV > 80)
                            conditions.IGV -= 4;
                        else if (conditions.IGV > 30)
                            conditions.IGV -= 2;
                        else if (conditions.IGV > 9)
                            conditions.IGV -= 1;
                        else
                            conditions.IGV = 10;
                    }
                    conditions.IGV = Math.Min(conditions.IGV, 100);
                    IGV = conditions.IGV;
                    // The bar advances as speed falls: Hz 200 shows 25 of 225.
                    progressBar.Maximum = 225;
                    progressBar.Value = 225 - (int)conditions.Hz;
                }
                else
                {
                    // Without speed control only the vanes change. They close by 2 above 30 and by
                    // 1 above 10, and the reported Hz is fixed at 50.
                    LowCapacity = 20;
                    if (conditions.IGV > 30)
                        conditions.IGV -= 2;
                    else if (conditions.IGV > 10)
                        conditions.IGV -= 1;
                    else
                    {
                        conditions.IGV = 10;
                        // Once IGV is at its floor of 10, the target is raised to just above the
                        // current output of all compressors, so the per-compressor loop condition
                        // fails on the next check and the loop ends at minimum vane opening.
                        Capacity = (output.Q + 0.1) * outputs.compressorCount;
                    }
                    Hz = 50;
                    conditions.IGV = Math.Min(conditions.IGV, 100);
                    IGV = conditions.IGV;
                    progressBar.Maximum = 104;
                    // The bar value rises as the vanes close. An IGV of 10 shows 100 of a maximum
                    // of 104.
                    progressBar.Value = 110 - Math.Max((int)conditions.IGV, 0);

                }
                //output capacity > realaway capacity
            } while (output.Q > 0 && output.Q > (Capacity / outputs.compressorCount + LowCapacity));
            progressBar.Visible = false;
            TC = conditions.TC;
            TE = conditions.TE;
            return output.Power;
        }
        /// <summary>
        /// Minimum vane opening for a load fraction Q, which is scaled ×100 before a cubic fit.
        /// With VFD the result is 100. Otherwise it is limited to between 1 and 100. Example: Q 0.5
        /// gives 50, and the cubic yields about 10.52.
        /// </summary>
        internal double IGVCal(double Q, bool VFD)
        {
            double c1 = 0.00045;
            double c2 = -0.06057;
            double c3 = 3.13562;
            double c4 = -51.08908;
            Q = Q * 100;
            double IGVmin;
            if (VFD)
            {
                IGVmin = 100;
            }
            else
            {
                IGVmin = c1 * Math.Pow(Q, 3) + c2 * Math.Pow(Q, 2) + c3 * Math.Pow(Q, 1) + c4;
                IGVmin = Math.Max(1, IGVmin);
            }
            return (Math.Min(100, IGVmin));
        }

        /// <summary>
        /// Estimates vane opening from load fraction Q and tests it against a surge line. Te and Tc
        /// are converted from Celsius to Kelvin and then to saturation pressures, and their ratio
        /// TC/TE selects the cubic coefficients. The opening is the cubic in Q ×100. IGVreachMin is
        /// set below 10. Surge is set when the quartic surge ratio at that opening is at or below
        /// the actual ratio.
        /// </summary>
        internal double IGVCal(string CompressorModel,double Te,double Tc,double Q,out double PressureRatio_Surge,out bool IGVreachMin,out bool Surge)
        {
            double TE = 0;
            double TC = 0;
            double IGV = 0;
            new SaturationPressure(Te + 273.15, ref TE);
            new SaturationPressure(Tc + 273.15, ref TC);
            double x1, y1,a1,a2,b0,b1,b2,b3,b4;
            // The model group selects the coefficient set. Any model outside the five named
            // strings uses the last set.
            if ((CompressorModel == "RT120") | (CompressorModel == "RT130") | (CompressorModel == "RT140"))
            {
                //压比=2的值
                if (TC / TE >= 2)
                {
                    x1 = 3.1966;
                    y1 = -3.8623;
                    a1 = 1.9481;
                    a2 = -0.2825;
                }
                else
                {
                    x1 = 1.3672;
                    y1 = 0.6058;
                    a1 = -1.5096;
                    a2 = 0.539;
                }
                //喘振线压比，IGV关系参数
                b0 = 2.578391608;
                b1 = 0.011182207;
                b2 = 8.44988E-06;
                b3 = -1.8687E-06;
                b4 = 1.10723E-08;
            }
            else
            {
                if ((CompressorModel == "RT160") | (CompressorModel == "RT180"))
                {
                    if (TC / TE >= 2)
                    {
                        x1 = 2.8848;
                        y1 = -3.1325;
                        a1 = 1.3922;
                        a2 = -0.1449;
                    }
                    else
                    {
                        x1 = 1.3773;
                        y1 = 0.5839;
                        a1 = -1.4944;
                        a2 = 0.5356;
                    }
                    b0 = 2.508601399;
                    b1 = 0.010969114;
                    b2 = 6.84732E-06;
                    b3 = -1.8124E-06;
                    b4 = 1.07809E-08;
                }
                else
                {
                    if (TC / TE >= 2)
                    {
                        x1 = 3.0561;
                        y1 = -3.5348;
                        a1 = 1.6998;
                        a2 = -0.2213;
                    }
                    else
                    {
                        x1 = 1.3771;
                        y1 = 0.5842;
                        a1 = -1.4946;
                        a2 = 0.5356;
                    }
                    b0 = 2.508601399;
                    b1 = 0.010969114;
                    b2 = 6.84732E-06;
                    b3 = -1.8124E-06;
                    b4 = 1.07809E-08;
                }
            }
            // Example: RT120, ratio below 2, Q = 1: 1.3672 + 0.6058 − 1.5096 + 0.539 = 1.0024, so
            // the IGV is about 100.24.
            IGV = (x1 * Q * Q * Q + y1 * Q * Q + a1 * Q + a2) * 100;
            if(IGV<10)
            {
                IGVreachMin = true;
            }
            else
            {
                IGVreachMin = false;
            }
            // For the RT120 group at an IGV of 100, this evaluates to about 3.02, so surge is
            // flagged once TC/TE reaches that ratio.
            PressureRatio_Surge = b0 + b1 * IGV + b2 * Math.Pow(IGV, 2) + b3 * Math.Pow(IGV, 3) + b4 * Math.Pow(IGV, 4);
            if(PressureRatio_Surge <= TC / TE)
            {
                Surge = true;
            }
            else
            {
                Surge = false;
            }
            return IGV;
        }

        /// <summary>
        /// Checks the leaving water temperatures against limits held in four-element arrays. Only
        /// elwt[0], elwt[3], clwt[0] and clwt[2] take part in the test. For a type string not
        /// listed, both arrays stay all zero.
        /// </summary>
        internal bool EnvelopeCheck(double ELWT, double CLWT,bool CFlow, string compressortype, out int[] elwt, out int[] clwt)
        {
            elwt = new int[4];
            clwt = new int[4];
            bool C;
            // The oil-free and centrifugal branches set identical limits. The heat-pump branch
            // differs only by an upper condenser limit of 60.
            if ((compressortype == "磁悬浮变频离心式") | (compressortype == "Oil-Free"))
            {
                elwt[0] = elwt[1] = 5;
                elwt[2] = elwt[3] = 15;
                clwt[0] = 21;
                clwt[1] = clwt[2] = 40;
                clwt[3] = 28;
            }
            else if((compressortype == "Centrifugal")|(compressortype == "半封闭式双级离心式"))
            {
                elwt[0] = elwt[1] = 5;
                elwt[2] = elwt[3] = 15;
                clwt[0] = 21;
                clwt[1] = clwt[2] = 40;
                clwt[3] = 28;
            }
            else if((compressortype == "Heat Pump Centrifugal")|(compressortype=="半封闭式双级离心式（热泵）"))
            {
                elwt[0] = elwt[1] = 5;
                elwt[2] = elwt[3] = 15;
                clwt[0] = 21;
                clwt[1] = clwt[2] = 60;
                clwt[3] = 28;
            }
            // && binds tighter than ||, so CFlow true skips the condenser check entirely. Example:
            // oil-free, ELWT 7 and CLWT 37 passes; CLWT 45 fails unless CFlow is true.
            if (ELWT >= elwt[0] && ELWT <= elwt[3] && (CLWT <= clwt[2] && CLWT >= clwt[0] || CFlow))
            {
                C = true;
            }
            else
            {
                C = false;
            }
            return C;
            
        }

        /// <summary>
        /// Compares the actual saturation pressure ratio with a quartic surge ratio in IGV, using
        /// five coefficients chosen by model. It returns true when the actual ratio is at or above
        /// the surge ratio. RT120 uses the same coefficients as the RT120 group in IGVCal.
        /// </summary>
        internal bool SurgeCheck(double IGV, double Te, double Tc, string Compressor)
        {
            bool check;
            double TE = 0, TC = 0;
            new SaturationPressure(Te + 273.15, ref TE);
            new SaturationPressure(Tc + 273.15, ref TC);
            double[] relationPara = new double[5];
            double PressureRatio = TC / TE;

            switch (Compressor)
            {
                case "RT120":
                    relationPara[0] = 2.578391608;
                    relationPara[1] = 0.011182207;
                    relationPara[2] = 8.44988E-06;
                    relationPara[3] = -1.8687E-06;
                    relationPara[4] = 1.10723E-08;
                    break;
                case "RT140":
                    relationPara[0] = 1;
                    relationPara[1] = 2;
                    relationPara[2] = 3;
                    relationPara[3] = 4;
                    relationPara[4] = 5;
                    break;
                case "RT160":
                    relationPara[0] = 1;
                    relationPara[1] = 2;
                    relationPara[2] = 3;
                    relationPara[3] = 4;
                    relationPara[4] = 5;
                    break;
                case "RT180":
                    relationPara[0] = 1;
                    relationPara[1] = 2;
                    relationPara[2] = 3;
                    relationPara[3] = 4;
                    relationPara[4] = 5;
                    break;
                case "RT200":
                    relationPara[0] = 1;
                    relationPara[1] = 2;
                    relationPara[2] = 3;
                    relationPara[3] = 4;
                    relationPara[4] = 5;
                    break;
                case "RT240":
                    relationPara[0] = 1;
                    relationPara[1] = 2;
                    relationPara[2] = 3;
                    relationPara[3] = 4;
                    relationPara[4] = 5;
                    break;
                case "RT260":
                    relationPara[0] = 1;
                    relationPara[1] = 2;
                    relationPara[2] = 3;
                    relationPara[3] = 4;
                    relationPara[4] = 5;
                    break;
                case "RT280":
                    relationPara[0] = 1;
                    relationPara[1] = 2;
                    relationPara[2] = 3;
                    relationPara[3] = 4;
                    relationPara[4] = 5;
                    break;
                // With all-zero coefficients the surge ratio is 0, so the check returns true for
                // any pressure ratio of zero or more.
                default:
                    for (int i = 0; i < 5; i++)
                    {
                        relationPara[i] = 0;

                    }
                    break;
            }
            double surgeRatio = relationPara[0] + relationPara[1] * IGV + relationPara[2] * Math.Pow(IGV, 2) + relationPara[3] * Math.Pow(IGV, 3) + relationPara[4] * Math.Pow(IGV, 4);
            if (surgeRatio <= PressureRatio)
            {
                check = true;
            }
            else
            {
                check = false;
            }
            return check;
        }

        /// <summary>
        /// Returns two normalised values from quadratic fits in CLWT and ELWT. Element 0 is the
        /// first polynomial divided by 369.4. Element 1 is the power polynomial divided by 64.7,
        /// the same formula PowSimulate uses.
        /// </summary>
        internal double[] Estimate(double ELWT, double CLWT)
        {
            double[] Estimate = new double[2];
            double output = (378.884 - 1.6962 * CLWT + 16.3161 * ELWT - 0.0201 * CLWT * CLWT - 0.133 * CLWT * ELWT + 0.23634 * ELWT * ELWT);
            Estimate[0] = output / 369.4;


            double power = (51.03382353 - 0.587254902 * CLWT + 0.299019608 * ELWT + 0.024509804 * CLWT * CLWT + 0.003921569
                                  * CLWT * ELWT - 0.015196078 * ELWT * ELWT);
            Estimate[1] = power / 64.7;
            return Estimate;
        }

        /// <summary>
        /// Repeats x = fun(x) starting from x1 until two successive values differ by less than e,
        /// then returns the last one. Example: fun = Math.Cos starting at 1 settles near 0.739.
        /// </summary>
        internal double Newton(Func<double, double> fun, double x1, double e)
        {
            int count = 0;//初始化开始迭代计数为0
            double x = fun(x1);//带入函数方程
            while (Math.Abs(x - x1) >= e)
            {
                x1 = x;
                x = fun(x1);//再次带入函数方程
                count++;//循环一次计数+1，注意该语句的位置便可统计循环迭代了多少步
            }

            return x;
        }

        internal double OilFreePowerCal(string Compressor,double Te,double Tc,double RPM)
        {
            double power = 0;
            return power;
        }

        /// <summary>
        /// Weighted sum of four COP values in cop[0] to cop[3]; both weight sets add up to 1.
        /// Example: AHRI weights with cop {6, 7, 8, 5} give 0.06 + 2.94 + 3.6 + 0.6 = 7.2.
        /// </summary>
        internal double IPLV_Cal(double[] cop,bool ahri)
        {
            double w1 = ahri ? 0.01 : 0.023;
            double w2 = ahri ? 0.42 : 0.415;
            double w3 = ahri ? 0.45 : 0.461;
            double w4 = ahri ? 0.12 : 0.101;
            double iplv = w1 * cop[0] + w2 * cop[1] + w3 * cop[2] + w4 * cop[3];
            return iplv;
        }

        /// <summary>
        /// Above 25 % load, the inlet scales linearly from 15.5 at zero load to condWaterin100 at
        /// 100 %. At or below 25 it is fixed at 19. Example: 32 at 50 % gives 16.5 × 0.5 + 15.5 =
        /// 23.75.
        /// </summary>
        internal double CondWaterInCal(double condWaterin100, double load)
        {
            double Ea = 0;
            if (load > 25)
            {
                Ea = ((condWaterin100 - 15.5) * load / 100 + 15.5);
            }
            else
            {
                Ea = 19;
            }
            return Ea;
        }
        /// <summary>
        /// Same normalised power fit as element 1 of Estimate, taking the leaving temperatures
        /// directly.
        /// </summary>
        internal double PowSimulate(double teout, double tcout)
        {
            double power = (51.03382353 - 0.587254902 * tcout + 0.299019608 * teout + 0.024509804 * tcout * tcout + 0.003921569
                                  * tcout * teout - 0.015196078 * teout * teout);
            double pow = power / 64.7;
            return pow;
        }

        /// <summary>
        /// Returns grade 1, 2 or 3. Within each capacity band, a unit earns a grade if either its
        /// COP or its IPLV reaches that grade's threshold. Water-cooled bands split at 528 and
        /// 1163; the others split at 50. Example: water-cooled, capacity 600, COP 5.7 and IPLV 6.8
        /// miss both grade-1 limits but COP meets 5.6, so the result is 2.
        /// </summary>
        internal int EnergyLevelCal(double cap_gb,double iplv_gb,double cop,bool watercooling)
        {
            if (watercooling)
            {
                if ((cap_gb <= 1163) && (cap_gb > 528))
                {
                    if (cop >= 6.0 || iplv_gb >= 7.5)
                        return 1;
                    else if (cop >= 5.6 || iplv_gb >= 7.0)
                        return 2;
                    else
                        return 3;
                }
                else if (cap_gb <= 528)
                {
                    if (cop >= 5.6 || iplv_gb >= 7.2)
                        return 1;
                    else if (cop >= 5.3 || iplv_gb >= 6.3)
                        return 2;
                    else
                        return 3;
                }
                else
                {
                    if (cop >= 6.3 || iplv_gb >= 8.1)
                        return 1;
                    else if (cop >= 5.8 || iplv_gb >= 7.6)
                        return 2;
                    else
                        return 3;
                }
            }
            else
            {
                if (cap_gb <= 50)
                {
                    if (cop >= 3.2 || iplv_gb >= 3.8)
                        return 1;
                    else if (cop >= 3.0 || iplv_gb >= 3.6)
                        return 2;
                    else
                        return 3;
                }
                else
                {
                    if (cop >= 3.4 || iplv_gb >= 4.0)
                        return 1;
                    else if (cop >= 3.2 || iplv_gb >= 3.7)
                        return 2;
                    else
                        return 3;
                }
            }
        }
    }
}
