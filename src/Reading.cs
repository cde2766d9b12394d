/*
 * Holds one reading as a plain mutable record: its time as unparsed text, a double value, and a
 * flag marking it to be ignored.
 */
using System;
using System.Windows.Forms;

namespace Aardvark
{
    class Reading
    {
        /// <summary>
        /// No format is checked here; any string, null included, is stored as given.
        /// </summary>
        private String readingTime;

        public String ReadingTime
        {
            get { return readingTime; }
            set { readingTime = value; }
        }
        private Double readingValue;

        public Double ReadingValue
        {
            get { return readingValue; }
            set { readingValue = value; }
        }
        private Boolean isIgnore;

        public Boolean IsIgnore
        {
            get { return isIgnore; }
            set { isIgnore = value; }
        }
    }
}
