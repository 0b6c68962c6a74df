using HTLibrary;
using Xunit;

namespace Selection.Tests
{
    public class HeatTransferTests
    {
        [Fact]
        public void RatesEvaporatorBelowAndCondenserAboveLeavingWater()
        {
            HTlib exchanger = new HTlib();
            // 985 kW through 300 tubes of 3.6 m, water 12 -> 7 C at 169.4 m3/h.
            double[] evaporator = exchanger.HeatTransfer(985, 2, 0.018, 169.4, 7, 12, 3.6, 300, false, false);
            Assert.InRange(evaporator[7], 0, 7);
            Assert.True(evaporator[6] > 0 && evaporator[2] > 0);
            // 1155 kW rejected through 330 one-inch tubes, water 30 -> 35 C at 198.7 m3/h.
            double[] condenser = exchanger.HeatTransfer(1155, 2, 0.044, 198.7, 35, 30, 3.6, 330, true, false);
            Assert.InRange(condenser[7], 35, 45);
            Assert.True(condenser[6] > 0 && condenser[2] > 0);
        }
    }
}
