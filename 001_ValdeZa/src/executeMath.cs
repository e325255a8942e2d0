using System;
using System.Windows.Forms;

namespace ValdeZa
{
    public class executeMath
    {
        public double DeltaQ;
        public double Pow;

        public executeMath()
        {
            DeltaQ = Pow = 0.0;
        }

        /// <summary>
        /// Integral of a*T^4+b*T^3+c*T^2+d*T+evar over T1..T2. E.g. only evar=2, T 10 to 20, t 0 to
        /// 5 gives DeltaQ=20, Pow=4.
        /// </summary>
        public void GetDQandPow(double T1, double T2, double t1, double t2, double a, double b, double c, double d, double evar)
        {
            DeltaQ = (a / 5.0) * ((Math.Pow(T2, 5) - Math.Pow(T1, 5))) +  (b / 4.0) * ((Math.Pow(T2, 4) - Math.Pow(T1, 4))) +   // <- CAPP - Conversion Into Power, Pow. 
                            (c / 3.0) * ((Math.Pow(T2, 3) - Math.Pow(T1, 3))) + (d / 2.0) * ((Math.Pow(T2, 2) - Math.Pow(T1, 2))) + evar * (T2 - T1);
            // Equal t1 and t2 give Infinity or NaN, not an exception.
            Pow = DeltaQ / (t2 - t1);
        }
    }
}
