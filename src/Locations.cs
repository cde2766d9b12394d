/*
 * Holds the shared list of locations, so the form and other code can read it and replace it.
 */
using System.Collections.Generic;

namespace Aardvark
{
    static class Locations
    {
        // ******************************************************************************************
        // ************* LocationList Property To Let And Read From Form  ***************************
        // ******************************************************************************************

        static List<Location> locationList;
        /// <summary>
        /// Starts as null, and nothing here creates it, so it must be assigned before anything
        /// reads or adds to it.
        /// </summary>
        internal static List<Location> LocationList
        {
            get { return locationList; }
            set { locationList = value; }
        }
    }
}
