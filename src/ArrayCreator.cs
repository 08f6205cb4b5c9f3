using System;

namespace NationalInstruments.TestStand.Examples.DisplayArrayInReportDotNet
{
    /// <summary>
    /// Demonstrates returning arrays from TestStand .NET steps
    /// </summary>
    public class ArrayCreator
    {
        /// <summary>
        /// Initializes a new instance of this class.
        /// </summary>
        public ArrayCreator()
        {
        }


        /// <summary>
        /// Composes a 1D array holding one period of a sine wave.
        /// </summary>
        public void GetArray(out double[] resultArray, out bool errorOccurred, out int errorCode, out string errorMsg)
        {
            int size = 1024;
            // Outputs are set before the try so every out parameter has a value even when an
            // exception returns early.
            errorOccurred = false;
            errorCode = 0;
            errorMsg = string.Empty;
            resultArray = new double[size];

            try
            {
                // Insert values in array
                for (int i = 0; i < size; i++)
                {
                    // Dividing by size, not size - 1, leaves out the endpoint 2π, so the 1024
                    // samples cover exactly one period without repeating the start value. The cast
                    // to double keeps i / size from truncating to zero in integer division.
                    resultArray[i] = Math.Sin(i / (double)size * 2.0 * Math.PI);
                }
            }
            catch (Exception ex)
            {
                errorOccurred = true;
                errorMsg = ex.Message;
                return;
            }
        }

        /// <summary>
        /// Composes a simple 2D array.
        /// </summary>
        public void Get2DArray (out double[,] resultArray, out bool errorOccurred, out int errorCode, out string errorMsg)
        {
            int yAxisLength = 6;
            errorOccurred = false;
            errorCode = 0;
            errorMsg = string.Empty;
            resultArray = new double[3,yAxisLength];
                
            try
            {
                // Insert values in rows
                for (int i = 0; i < yAxisLength; i++)
                {
                    // Row 0 runs from -1 to 1.5 in steps of 0.5, row 1 from 0 to 5, row 2 from 1
                    // to 11 in steps of 2.
                    resultArray[0, i] = (i / 2.0) - 1;
                    resultArray[1, i] = i;
                    resultArray[2, i] = (i * 2.0) + 1;
                }
                
            }
            catch (Exception ex)
            {
                // errorCode keeps 0 here; only the flag and message report the failure.
                errorOccurred = true;
                errorMsg = ex.Message;
                return;
            }
        }
    }
}
