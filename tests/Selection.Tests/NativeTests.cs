/*
 * Exercises the numeric code without the window. Rate builds the inputs of one sample chiller and
 * runs InAndOutputs.PowerCal once. The tests check where that rating ends, the saturation
 * pressures that RefProp returns, and that textProgressBar paints without an exception.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Xunit;
using static Selection.InAndOutputs;

namespace Selection.Tests
{
    public class NativeTests
    {
        /// <summary>
        /// One point through PowerCal, the Selections stand-in and HTLibrary: the sample LC-1260
        /// (two RT180) or MC-850 (two oil-free RT120) at 12/7 C and 30/35 C.
        /// </summary>
        static Output Rate(bool oilFree, double target, out double te, out double tc, out double igv)
        {
            // eFlow is the water flow for 1266 kW across the 5 K drop: 1266 × 0.86 / 5 ≈ 217.8
            // m3/h.
            Inputs inputs = new Inputs { eLwt = 7, eEwt = 12, cEwt = 30, cLwt = 35, efouling = 0.018, cfouling = 0.044, ePasses = 2, cPasses = 2, eFlow = 1266 * 0.86 / 5, OilFree = oilFree };
            Outputs outputs = new Outputs { compressorCount = 2, E_TubesCount = 380, C_TubesCount = 420, E_TubesLength = 4.2, C_TubesLength = 4.2, E_OneInch = true, C_OneInch = true, OilFree = oilFree };
            // The oil-free sample starts at 225 Hz and the other at 50 Hz, both with IGV at 100.
            Conditions conditions = new Conditions { IGV = 100, Hz = oilFree ? 225 : 50 };
            Switchs switchs = new Switchs { Serial = oilFree ? 120 : 180, Types = oilFree ? 1 : 0 };
            Output output;
            double hz;
            using (textProgressBar bar = new textProgressBar())
                new InAndOutputs().PowerCal(target, conditions, inputs, outputs, switchs, out output, out tc, out te, out hz, out igv, bar);
            return output;
        }

        [Theory]
        [InlineData(false, 20)]
        [InlineData(true, 5)]
        public void PowerCalEndsWithEachCompressorAtThePartLoadTarget(bool oilFree, double tolerance)
        {
            double te, tc, igv;
            // With 600 kW asked of two compressors, each must end near 300 kW: within 20 kW for
            // the RT180 sample and within 5 kW for the oil-free one.
            Output output = Rate(oilFree, 600, out te, out tc, out igv);
            Assert.Equal(0, output.ierr);
            Assert.InRange(output.Q, 300 - tolerance, 300 + tolerance);
            Assert.InRange(te, 0, 7);
            Assert.InRange(tc, 35, 45);
        }

        [Fact]
        public void PowerCalEndsAtTheVaneFloorWithTwoCompressors()
        {
            // 60 kW is below what two compressors give at the floor of 10 % vanes.
            double te, tc, igv = 0;
            Output output = default(Output);
            // PowerCal runs on a background thread, so a loop that never ends fails the test after
            // 30 s instead of hanging the run.
            Thread worker = new Thread(() => output = Rate(false, 60, out te, out tc, out igv)) { IsBackground = true };
            worker.Start();
            Assert.True(worker.Join(TimeSpan.FromSeconds(30)), "PowerCal did not end at the IGV floor");
            Assert.Equal(10, igv);
            // Each compressor must give more than 60 / 2 + 20 = 50 kW, which is more than its
            // share of the target.
            Assert.True(output.Q > 60 / 2 + 20);
        }

        [Fact]
        public void RefpropGivesTheR134aSaturationPressure()
        {
            double p0 = 0, p40 = 0;
            new RefProp.SaturationPressure(273.15, ref p0);
            new RefProp.SaturationPressure(313.15, ref p40);
            Assert.InRange(p0, 292.2, 293.2);
            Assert.InRange(p40, 1016.0, 1017.0);
            // Above the critical point there is no saturation pressure: the error is shown and no pressure is given.
            double above = 0;
            // 400 K is above the critical point. The error reaches the user as a message box,
            // which Dialogs.Run catches and closes.
            Assert.NotEmpty(Dialogs.Run(() => new RefProp.SaturationPressure(400, ref above)));
            Assert.True(double.IsNaN(above), "pressure given: " + above);
        }

        [Fact]
        public void ProgressBarPaintsWithoutAnException()
        {
            Exception thrown = null;
            // Exceptions thrown while painting inside the message loop go to
            // Application.ThreadException rather than to the test, so they are recorded here and
            // asserted at the end.
            ThreadExceptionEventHandler record = (sender, e) => thrown = e.Exception;
            Application.ThreadException += record;
            try
            {
                using (Form form = new Form())
                {
                    textProgressBar bar = new textProgressBar { Maximum = 104, Value = 50 };
                    form.Controls.Add(bar);
                    form.Show();
                    bar.Refresh();
                    Application.DoEvents();
                }
            }
            finally
            {
                // The handler is removed even on failure, so later tests cannot record into this
                // one.
                Application.ThreadException -= record;
            }
            Assert.Null(thrown);
        }
    }
}
