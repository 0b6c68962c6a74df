/* Stand-in for libsmart_dll.dll, the compressor selection library (entry Selections), which cannot
 * be had here. A plain centrifugal compressor model computed from its inputs:
 * - size: Switchs.Serial in refrigeration tons (1 RT = 3.517 kW) at TE 5 C, TC 37 C;
 * - speed reference by Switchs.Types: 0 fixed speed at 50 Hz, 1 oil-free at 225 Hz;
 * - capacity Q (kW, one compressor) grows with IGV / 100, Hz / reference and TE, and falls with TC;
 * - COP is a fraction of the Carnot ratio (TE + 273.15) / (TC - TE), lower at part flow;
 * - Power = Q / COP; TC <= TE gives ierr 1 and Q = 0. Returns Power. */
#include <string.h>

typedef struct { double TE, TC, SH, SH_USE, SC, Volt, Hz, Max_Td, PartLoad, IGV, SVi; } Conditions;
typedef struct { int Refrigerant, Types, Serial, ECO, Cooling, IsAutoTLiquid, IsUserVi; } Switchs;
typedef struct {
    int ierr;
    double Q, Q_evaporator, Q_condensor, Power, A, COP, F_low, F_high, VI, T_discharge, T_liquid,
        F_ECO, Load_ECO, Tsat_ECO, P_ECO, F_oil, T_oilcoolerout, Q_oilcooler, Power_LItochamber,
        F_LItochamber, Q_LItochamber, F_LItomotor, Q_LItomotor, Veff, Ieff,
        RT_Q_oilcooler2, RT_Q_oilcoolerin_1, RT_Q_oilcoolerin_2;
} Output;

double Selections(Conditions c, Switchs s, Output *o)
{
    double reference = s.Types == 1 ? 225.0 : 50.0;
    double flow = c.IGV / 100 * c.Hz / reference;
    double lift = c.TC - c.TE;
    memset(o, 0, sizeof *o);
    if (lift <= 0) {
        o->ierr = 1;
        return 0;
    }
    o->Q = s.Serial * 3.517 * flow * (1 + 0.03 * (c.TE - 5)) * (1 - 0.012 * (c.TC - 37));
    if (o->Q < 0)
        o->Q = 0;
    o->COP = 0.66 * (0.7 + 0.3 * (flow < 1 ? flow : 1)) * (c.TE + 273.15) / lift;
    o->Power = o->Q / o->COP;
    o->Q_evaporator = o->Q;
    o->Q_condensor = o->Q + o->Power;
    o->T_discharge = c.TC + 3 + 0.25 * lift;
    return o->Power;
}
