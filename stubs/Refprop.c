/* Stand-in for REFPROP (Refprop.dll), which cannot be had here: SETUPdll and SATTdll for pure
 * R134a only. SETUPdll accepts the fluid file R134a.fld; SATTdll gives the saturation pressure in
 * kPa from the R134a vapour-pressure equation
 *   ln(p / pc) = (Tc / T) (a1 t + a2 t^1.5 + a3 t^2 + a4 t^4),  t = 1 - T / Tc,
 * valid from 169.85 K to Tc. Errors set ierr non-zero and a message in HERR (1-byte chars). */
#include <math.h>
#include <stdio.h>
#include <strings.h>

static int ready;

void SETUPdll(int *nc, char *hfiles, char *hfmix, char *hrf, int *ierr, char *herr,
              int l1, int l2, int l3, int l4)
{
    const char *name = hfiles, *p;
    for (p = hfiles; *p; p++)
        if (*p == '/' || *p == '\\')
            name = p + 1;
    ready = *nc == 1 && strcasecmp(name, "R134a.fld") == 0;
    *ierr = ready ? 0 : 101;
    if (ready)
        herr[0] = '\0';
    else
        snprintf(herr, l4, "[SETUP error 101] no such fluid file: %s", hfiles);
}

void SATTdll(double *t, double *x, int *kph, double *p, double *rhof, double *rhog,
             double *xliq, double *xvap, int *ierr, char *herr, int length)
{
    const double tc = 374.21, pc = 4059.28, tmin = 169.85;
    double tau;
    if (!ready) {
        *ierr = 1;
        snprintf(herr, length, "[SATT error 1] no fluid has been set up");
        return;
    }
    if (*t < tmin || *t >= tc) {
        *ierr = 121;
        snprintf(herr, length, "[SATT error 121] temperature %.2f K outside %.2f K to %.2f K", *t, tmin, tc);
        return;
    }
    tau = 1 - *t / tc;
    *p = pc * exp(tc / *t * (-7.686556 * tau + 2.311791 * pow(tau, 1.5) - 2.039554 * tau * tau - 3.583758 * pow(tau, 4)));
    *ierr = 0;
    herr[0] = '\0';
}
