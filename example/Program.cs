// Stands in for the test-sequencer host that loads the module: it creates ArrayCreator, calls
// both methods and prints what comes back.
using System;
using System.Linq;

namespace NationalInstruments.TestStand.Examples.DisplayArrayInReportDotNet
{
    /// <summary>
    /// Prints the error outputs and the array of each ArrayCreator call.
    /// </summary>
    public static class Program
    {
        /// <summary>
        /// Calls GetArray and Get2DArray and prints their outputs.
        /// </summary>
        public static void Main()
        {
            ArrayCreator creator = new ArrayCreator();

            creator.GetArray(out double[] resultArray, out bool errorOccurred, out int errorCode, out string errorMsg);
            Console.WriteLine($"GetArray: errorOccurred {errorOccurred}, errorCode {errorCode}, errorMsg '{errorMsg}'");
            Console.WriteLine(string.Join(" ", resultArray));

            creator.Get2DArray(out double[,] result2D, out errorOccurred, out errorCode, out errorMsg);
            Console.WriteLine($"Get2DArray: errorOccurred {errorOccurred}, errorCode {errorCode}, errorMsg '{errorMsg}'");
            for (int row = 0; row < result2D.GetLength(0); row++)
            {
                Console.WriteLine(string.Join(" ", Enumerable.Range(0, result2D.GetLength(1)).Select(i => result2D[row, i])));
            }
        }
    }
}
