/*
 * View model wrapping a list of countries, which stays null until assigned.
 */
using System.Collections.Generic;


namespace MobileMvcSampleBrowser.Models
{

    public class CountriesModel
    {
        private List<Countries> _countries;
        public List<Countries> CountryList
        {
            get { return _countries; }
            set { _countries = value; }
        }
        
    }
}
