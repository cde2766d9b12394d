/*
 * Holds a location's name, a site count and an array of Site entries; both constructors size the
 * array at nine slots, each null until assigned.
 */
namespace Aardvark
{
    class Location
    {
       private string locationName;
       public string LocationName
        {
           get { return locationName; }
           set { locationName = value; }
        }

        private int numberOfSites;
        public int NumberOfSites
        {
            get { return numberOfSites; }
            set { numberOfSites = value; }
        }

        private Site[] sites;
        internal Site[] Sites
        {
            get { return sites; }
            set { sites = value; }
        }

        public Location()
        {
            // NumberOfSites is set separately and isn't kept in step with this array.
            sites = new Site[9];
        }

        public Location(string name)
        {
            locationName = name;
            sites = new Site[9];
        }
    }
}
