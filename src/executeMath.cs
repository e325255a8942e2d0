using System;

namespace ValdeZa
{
    /// <summary>
    /// Class to execute maths calculations.
    /// </summary>
    public class executeMath
    {
        public double DeltaQ;
        public double Pow;

        public executeMath()
        {
            DeltaQ = Pow = 0;
        }

        /// <summary>
        /// Performs basic thermodynamic calculations for Delta Q and instantaneous power using values of t as time and T as temperature.
        /// </summary>
        /// <param name="T1">Earlier temperature</param>
        /// <param name="T2">Later temperature</param>
        /// <param name="t1">Earlier time</param>
        /// <param name="t2">Later time</param>
        /// <param name="a">Polynomial coefficient a</param>
        /// <param name="b">Polynomial coefficient b</param>
        /// <param name="c">Polynomial coefficient c</param>
        /// <param name="d">Polynomial coefficient d</param>
        /// <param name="evar">Polynomial coefficient e</param>
        public void GetDQandPow(double T1, double T2, double t1, double t2, double a, double b, double c, double d, double evar)
        {
            // DeltaQ integrates the heat-capacity polynomial aT⁴+bT³+cT²+dT+e from T1 to T2; e.g.
            // only e=2 with T 20 to 30 gives 20.
            DeltaQ = a / 5 * (Math.Pow(T2, 5) - Math.Pow(T1, 5)) + b / 4 * (Math.Pow(T2, 4) - Math.Pow(T1, 4)) + c / 3 * (Math.Pow(T2, 3) - Math.Pow(T1, 3)) + d / 2 * (Math.Pow(T2, 2) - Math.Pow(T1, 2)) + evar * (T2 - T1);
            // Average power over the interval; t2 equal to t1 gives infinity or NaN rather than an
            // exception.
            Pow = DeltaQ / (t2 - t1);
        }
    }
}
