/*
 * Computes the saturation pressure of pure R134a at a given temperature by calling the native
 * Refprop.dll. The SaturationPressure constructor does all the work. It fills null-terminated char
 * buffers for the fluid file, mixture file and reference state, calls SETUPdll, and then calls
 * SATTdll with a one-component composition. It runs this sequence twice: PS keeps the first pass's
 * pressure, and the ref argument holds the second pass's result. Any nonzero error code shows a
 * message box and sets the pressure to NaN.
 */
using Microsoft.Win32;
using System.Runtime.InteropServices;

namespace Selection
{
    internal class RefProp
    {
        public RefProp()
        {
        }

        public class SaturationPressure
        {
            // lenghts of strings in REFPROP
            public const int refpropfluidpathlength = 255 * 20;   // HFILES
            public const int refpropcharlength = 255; // HERR
            public const int filepathlength = 255;
            public const int lengthofreference = 3;
            public const int errormessagelength = 255;
            public const int compsize = 20;           // max. no. of components

            private double[] x;           // composition
            int nc;
            int ierr;
            char[] HFILES_ch;       // .fld files separated by *
            char[] HRF_ch;          // reference = default
            char[] HERR_ch;        // error
            char[] HFMIX_ch;		// HMX.BNC ( fixed ! )
            string HFILES_st;
            string HRF_st;
            string HFMIX_st;

            private const string refpropDLL_path = "Refprop.dll";
            private const string FluidsDirectory = "fluids";
            private const string MixturesDirectory = "mixtures";

            [DllImport(refpropDLL_path, SetLastError = true)]
            public static extern void SETUPdll(ref int NumberOfComponents, char[] HFILES, char[] HFMIX, char[] HRF, [In, Out] ref int ierr, [In, Out] char[] HERR,
                int l1, int l2, int l3, int l4);

            [DllImport(refpropDLL_path, SetLastError = true)]
            public static extern void SATTdll(ref double TK, double[] X, ref int KPH, [In, Out] ref double PKPa, [In, Out] ref double RHOF, [In, Out] ref double RHOG,
                [Out] double[] XLIQ, [Out] double[] XVAP, [In, Out] ref int ierr, [In, Out] char[] HERR, int LengthHERR);

			/// <summary>
			/// TK is in kelvin; PkPa receives the saturation pressure in kPa, which is also copied
			/// to PS. When setup or saturation fails, PkPa is NaN.
			/// </summary>
			public SaturationPressure(double TK, ref double PkPa)
			{
				x=new double[compsize];
				// Each buffer gets +1 so the '\0' written by convert_string_to_charArray fits,
				// while the lengths passed to the DLL exclude it.
				HFILES_ch=new char[refpropfluidpathlength+1];
				HRF_ch=new char[lengthofreference+1];
				HERR_ch=new char[refpropcharlength+1];
				HFMIX_ch=new char[refpropcharlength+1];

				// A single component with mole fraction 1.0; the other entries of x stay zero.
				nc=1;
				x[0] = 1.0;

				HFILES_st = "R134a.fld";
				HFMIX_st = "HMX.BNC"; // default mix file r(and probably not needed since N = 1 )
				HRF_st = "DEF";

				convert_string_to_charArray(HFILES_st, HFILES_ch);
				convert_string_to_charArray(HFMIX_st, HFMIX_ch);
				convert_string_to_charArray(HRF_st, HRF_ch);

				//-------------------Initialize---------------------------

				SETUPdll(ref nc, HFILES_ch, HFMIX_ch, HRF_ch, ref ierr, HERR_ch,
					refpropfluidpathlength, refpropcharlength, lengthofreference, refpropcharlength);
				// A nonzero ierr shows the message box, skips the saturation call and leaves PkPa
				// as NaN.
				if (ierr != 0) CheckStatus(ierr, HERR_ch, "SETUPdll");

				// saturation at given T
				double[] XLIQ=new double[compsize];
				double[] XVAP=new double[compsize];
				double rhof;
				double rhog;

				int kph=1;		// saturation state: 1 = bubble point, 2 = dew point
				// Initial value passed to SATTdll by reference; the pressure comes back through
				// the same variable.
				PkPa = 100.0;




				rhof=0.0;
				rhog=0.0;


				if (ierr == 0)
				SATTdll(ref TK, x, ref kph, ref PkPa, ref rhof, ref rhog, XLIQ, XVAP, ref ierr, HERR_ch,refpropcharlength);
				// CheckStatus always returns true, so any nonzero ierr yields NaN.
				if (ierr != 0 && CheckStatus(ierr, HERR_ch, "SATTdll")) PkPa = double.NaN;
				//------------------------------------------------------------------
				PS = PkPa;
				//--------------------------------------------------------------------

				convert_string_to_charArray(HFILES_st, HFILES_ch);
				convert_string_to_charArray(HFMIX_st, HFMIX_ch);
				convert_string_to_charArray(HRF_st, HRF_ch);

				//-------------------Initialize---------------------------

				SETUPdll(ref nc, HFILES_ch, HFMIX_ch, HRF_ch, ref ierr, HERR_ch,
					refpropfluidpathlength, refpropcharlength, lengthofreference, refpropcharlength);
				if (ierr != 0) CheckStatus(ierr, HERR_ch, "SETUPdll");

				// The second pass uses identical inputs and only changes PkPa; PS is not updated
				// after it.
				if (ierr == 0)
				SATTdll(ref TK, x, ref kph, ref PkPa, ref rhof, ref rhog, XLIQ, XVAP, ref ierr, HERR_ch, refpropcharlength);
				if (ierr != 0 && CheckStatus( ierr, HERR_ch,"SATPdll")) PkPa = double.NaN;
				//------------------------------------------------------------------
			}

            ~SaturationPressure()
			{
			}



            /// <summary>
            /// Copies s and appends '\0'. For example, "R134a.fld" needs 10 of the 5101 slots, and
            /// "DEF" fills the 4-slot reference buffer exactly. Oversized input shows a message and
            /// calls Application.Exit.
            /// </summary>
            private void convert_string_to_charArray(string s, char[] c)
			{
                if (s.Length + 1 > c.Length) { System.Windows.Forms.MessageBox.Show("string Length " + s.Length + " +1 > char Length " + c.Length + " "); System.Windows.Forms.Application.Exit(); }

				int i=0;
				while(i < s.Length)
				{
					c[i]=s[i];
					++i;
				}

				c[i]='\0';	//end									
			}


			/// <summary>
			/// Shows the whole error buffer as text and returns true whatever ierr and RoutineName
			/// are.
			/// </summary>
			public bool CheckStatus(int ierr, char[] err_msg, string RoutineName)
			{
				string s = new string(err_msg);
				bool IsErr = true;

				System.Windows.Forms.MessageBox.Show(s);
				return IsErr;
			}

            /// <summary>
            /// PS is the pressure in kPa from the first pass; TS is not set in this class.
            /// </summary>
            public double PS { get; set; }
            public double TS { get; set; }
        }
    }
}
