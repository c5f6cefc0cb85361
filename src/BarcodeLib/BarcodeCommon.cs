using System;
using System.Collections.Generic;


namespace BarcodeLib
{
    /// <summary>
    /// Common class that holds shared barcode values/functions
    /// </summary>
    abstract class BarcodeCommon
    {
        protected string Raw_Data = "";
        protected List<string> _Errors = new List<string>();

        /// <summary>
        /// Constructor
        /// </summary>
        protected BarcodeCommon()
        {
        }

        #region Properties

        /// <summary>
        /// This is the data that is stored in the barcode
        /// </summary>
        public string RawData { get { return this.Raw_Data; } }

        /// <summary>
        /// Errors found during barcode generation or decoding
        /// </summary>
        public List<string> Errors { get { return this._Errors; } }

        #endregion

        #region Functions

        /// <summary>
        /// Call this function when an error is detected.
        /// </summary>
        /// <param name="ErrorMessage">Error Message</param>
        public void Error(string ErrorMessage)
        {
            // The message is recorded before the throw, so Errors still holds it after the
            // exception is caught.
            this._Errors.Add(ErrorMessage);
            // Always throws, so code after a call to Error never runs.
            throw new Exception(ErrorMessage);
        }

        /// <summary>
        /// Returns true if Data is only composed of digits between 0-9
        /// </summary>
        /// <param name="Data"></param>
        /// <returns></returns>
        static internal bool CheckNumericOnly(string Data)
        {
            long val = 0;

            // Null returns false.
            if (Data != null)
            {
                // long.TryParse with its default style also accepts a leading sign and surrounding
                // whitespace.
                if (long.TryParse(Data, out val))
                    return true;
            }
            else return false;


            //Old algorithm
            const int maxLength = 18;


            //split the string into parts to be converted and verified.
            string tempData = Data;
            // Ceiling division into 18-character chunks, e.g. 40 characters give 3 chunks of 18,
            // 18 and 4. Any 18-digit chunk fits in a long.
            string[] newIn = new string[Data.Length / maxLength + (Data.Length % maxLength == 0 ? 0 : 1)];
            for (int i = 0; i < newIn.Length; )
            {
                // The last chunk takes the remainder, which ends the loop. An empty string yields
                // no chunks and so returns true.
                if (tempData.Length >= maxLength)
                {
                    newIn[i++] = tempData.Substring(0, maxLength);
                    tempData = tempData.Substring(maxLength);
                }
                else
                    newIn[i++] = tempData.Substring(0);
            }
            //check each integer value
            foreach (string value in newIn)
            {
                if (!long.TryParse(value, out val))
                    return false;
            }

            return true;
        }

        #endregion
    }
}
