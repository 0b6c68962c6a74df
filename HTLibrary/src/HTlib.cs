/*
 * Computes heat-transfer figures for a tube bundle from its size, water flow and temperatures, and
 * returns them as an eight-slot array. The steps run in order: outside area and heat flux, water
 * velocity, inside and outside film coefficients, overall coefficient U, then a temperature Tc
 * from an exponential relation.
 */
using System;

namespace HTLibrary
{
    public class HTlib
    {
        public double[] HeatTransfer(double capacityActul,int passes,double foulingFactor, double waterFlow, double tempWaterOut, double tempWaterIn, double length,int tubeNum,bool OneInch,bool Oilfree)
        {
            double gNu = 1.36E-06;


            double[] Re = new double[8];

            double c, d, e, f, g, h, i;
            double dNu = OneInch ? 0.0228 : 0.016662;
            double din = OneInch ? 0.0228 : 0.0161;
            double d1 = OneInch ? 0.02532 : 0.01905;
            double Ht = OneInch ? 0.268 : 0.093;
            double Ri = OneInch ? 23.95 : 17.932;
            double rf1 = OneInch ? 0.077 : 0.081;
            double Pr = 9.79;
            double k = 0.584;
            double rak = 0.00135;
            double rat = 0.00141;
            double kw = 0.339;

            if (tempWaterIn > tempWaterOut)
            {
                h = Oilfree ? 0.68 : 0.55;
            }
            else
                h = Oilfree ? 0.6 : 0.5;

            double Tc, tm;

            Re[0] = tm = tubeNum * length* d1* 3.1415926;
            Re[1] = c = capacityActul / tm;

            // tubeNum / passes is integer division, so 25 tubes over 2 passes counts 12 tubes per
            // pass.
            Re[2] = f = waterFlow / (Math.Pow(dNu,2) * 3.1415926 / 4 * (tubeNum / passes)) / 3600;

            g = f * dNu / gNu;

            d = Ri * Math.Log(Ri / (dNu * 1000)) / (2000 * kw);
            Re[3] = e = rf1 * k / 1000 / dNu * Math.Pow(g, 0.8) * Math.Pow(Pr, 0.3333) * Math.Pow(rak / rat, 0.14);

            Re[4] = i = 16.698 * Math.Pow(c, 0.14352) * h;

            double U;
            Re[5] = U = 1 / (1 / i + d1 / dNu / e + d1 * 3.1415926 * length / (Ht * length) * foulingFactor + d);

            // h becomes flux divided by U, the temperature difference used in the exponents below.
            h = capacityActul / tm / U;

            if (tempWaterIn > tempWaterOut)
            {
                // If in and out temperatures are equal, the denominator becomes zero.
                Tc = (Math.Pow(2.718, (tempWaterIn - tempWaterOut) / h) * tempWaterOut - tempWaterIn) / (Math.Pow(2.718, (tempWaterIn - tempWaterOut) / h) - 1);
                Re[6] = 0.35 * length / dNu * passes * 3.755 * Math.Pow(g, -0.3612) * 1000 * f * f / 1000;
            }
            else
            {
                Tc = (Math.Pow(2.718, (tempWaterOut - tempWaterIn) / h) * tempWaterOut - tempWaterIn) / (Math.Pow(2.718, (tempWaterOut - tempWaterIn) / h) - 1);
                // This branch uses din and different constants from the cooling branch.
                Re[6] = 0.24 * length / din * passes * 1.333984 * Math.Pow(g, -0.2409727) * 1000 * f * f / 1000;
            }
                        
            Re[7] = Tc;
            
            return Re;
        }
    }
}
