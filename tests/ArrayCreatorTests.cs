using Xunit;

namespace NationalInstruments.TestStand.Examples.DisplayArrayInReportDotNet
{
    /// <summary>
    /// Calls each public method of ArrayCreator as the test-sequencer host does.
    /// </summary>
    public class ArrayCreatorTests
    {
        /// <summary>
        /// GetArray returns one period of a sine wave in 1024 samples and clear error outputs.
        /// </summary>
        [Fact]
        public void GetArrayReturnsOneSinePeriod()
        {
            new ArrayCreator().GetArray(out double[] resultArray, out bool errorOccurred, out int errorCode, out string errorMsg);

            Assert.Equal(1024, resultArray.Length);
            Assert.Equal(0.0, resultArray[0], 1e-9);
            Assert.Equal(1.0, resultArray[256], 1e-9);
            Assert.Equal(0.0, resultArray[512], 1e-9);
            Assert.Equal(-1.0, resultArray[768], 1e-9);
            Assert.Equal((false, 0, string.Empty), (errorOccurred, errorCode, errorMsg));
        }

        /// <summary>
        /// Get2DArray returns the three 6-value rows and clear error outputs.
        /// </summary>
        [Fact]
        public void Get2DArrayReturnsThreeRows()
        {
            new ArrayCreator().Get2DArray(out double[,] resultArray, out bool errorOccurred, out int errorCode, out string errorMsg);

            double[,] expected =
            {
                { -1, -0.5, 0, 0.5, 1, 1.5 },
                { 0, 1, 2, 3, 4, 5 },
                { 1, 3, 5, 7, 9, 11 },
            };
            Assert.Equal(expected, resultArray);
            Assert.Equal((false, 0, string.Empty), (errorOccurred, errorCode, errorMsg));
        }
    }
}
