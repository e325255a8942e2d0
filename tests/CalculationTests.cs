/*
 * Checks PolynomialIntegrator and executeMath against hand-worked heat values: each case
 * integrates the expression between two temperatures and divides the result by the time span.
 */
using Xunit;

namespace ValdeZa.Tests
{
    public class CalculationTests
    {
        /// <summary>
        /// For "3x^2+5" from 0 to 2 the antiderivative x^3+5x gives 8+10=18, and the 4−2=2 seconds
        /// give 18/2=9; "3x^2+5x+2" shows a bare x counts as x^1.
        /// </summary>
        [Theory]
        [InlineData("3x^2+5", 2, 0, 4, 2, 18, 9)]
        [InlineData("2x^1", 3, 1, 2, 0, 8, 4)]
        [InlineData("4.18", 30, 20, 5, 0, 41.8, 8.36)]
        [InlineData("-0.5x^3+2x^1-1", 2, 0, 1, 0, 0, 0)]
        [InlineData("x^2+3", 3, 0, 1, 0, 18, 18)]
        [InlineData("3x^2-x^1", 2, 0, 2, 0, 6, 3)]
        [InlineData("3x^2+5x+2", 2, 0, 1, 0, 22, 22)]
        public void PolynomialIntegratorIntegratesTerms(string expression, double T2, double T1, double t2, double t1, double dq, double pow)
        {
            PolynomialIntegrator integrator = new PolynomialIntegrator();
            integrator.IntegrateAndCalculate(expression, T2, T1, t2, t1);
            Assert.Equal(dq, integrator.DeltaQ, 6);
            Assert.Equal(pow, integrator.Pow, 6);
        }

        [Fact]
        public void PolynomialIntegratorRefusesEmptyExpression()
        {
            // An empty expression has nothing to integrate and must throw ArgumentException.
            Assert.Throws<System.ArgumentException>(() => new PolynomialIntegrator().IntegrateAndCalculate("", 1, 0, 1, 0));
        }

        [Fact]
        public void GetDQandPowIntegratesPolynomial()
        {
            executeMath math = new executeMath();
            math.GetDQandPow(20, 30, 0, 5, 0, 0, 0, 0, 2);
            Assert.Equal(20, math.DeltaQ, 9);
            Assert.Equal(4, math.Pow, 9);
        }
    }
}
