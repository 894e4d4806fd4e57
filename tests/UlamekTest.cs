/*
 * Unit tests for the Ulamek fraction type from pl.alvavik, covering conversion to double,
 * addition, simplification with Uprosc, and equality. Each test builds fractions from numerator
 * and denominator and checks them with MSTest assertions, which compare through Ulamek's Equals.
 */
using Microsoft.VisualStudio.TestTools.UnitTesting;
using pl.alvavik;

namespace Ulamek_TestyJednostkowe
{
    /// <summary>
    ///This is a test class for UlamekTest and is intended
    ///to contain all UlamekTest Unit Tests
    ///</summary>
    [TestClass()]
    public class UlamekTest
    {
        #region Properties

        /// <summary>
        /// Backing field for TestContext, which MSTest assigns before each test runs.
        /// </summary>
        private TestContext testContextInstance;

        /// <summary>
        ///Gets or sets the test context which provides
        ///information about and functionality for the current test run.
        ///</summary>
        public TestContext TestContext
        {
            get
            {
                return testContextInstance;
            }
            set
            {
                testContextInstance = value;
            }
        }
        #endregion

        [TestMethod()]
        public void ToDoubleTest()
        {
            Ulamek target1 = new Ulamek(1, 2);
            double test1 = 0.5;
            double result1 = target1.ToDouble();
            // Exact double equality holds here because 0.5 is exactly representable.
            Assert.AreEqual(test1, result1);

            target1 = new Ulamek(1, 3);
            test1 = 0.33;
            result1 = target1.ToDouble();
            // The truncated literal 0.33 is expected to differ from the converted value of one
            // third.
            Assert.AreNotEqual(test1, result1);

            target1 = new Ulamek(1, 3);
            test1 = 0.3333333333333333;
            result1 = target1.ToDouble();
            Assert.AreEqual(test1, result1);
        }

        [TestMethod]
        public void op_AdditionTest()
        {
            Ulamek target1 = new Ulamek(1, 2);
            Ulamek target2 = new Ulamek(1, 3);
            Ulamek expected = new Ulamek(5, 6);
            Ulamek actual = target1 + target2;
            // Simplifying first keeps the comparison with 5/6 from depending on whether the sum
            // comes back reduced.
            actual.Uprosc();
            Assert.AreEqual(expected, actual);
        }

        [TestMethod]
        public void UproscTest()
        {
            Ulamek target1 = new Ulamek(-1, 2);
            Ulamek target2 = new Ulamek(6, -12);
            // Expects 6/-12 to reduce to -1/2, with the common factor 6 divided out and the sign
            // on the numerator.
            target2.Uprosc();
            Assert.AreEqual(target1, target2);
        }

        [TestMethod]
        public void EqualsTest()
        {
            Ulamek target1 = new Ulamek(1, 2);
            Ulamek target2 = new Ulamek(1, 3);
            Assert.AreNotEqual(target1, target2);
        }
    }
}
