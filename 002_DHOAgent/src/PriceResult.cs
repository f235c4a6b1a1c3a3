/*
 * Holds one price lookup's outcome for a city and item; priceList starts empty so callers can
 * append to it directly.
 */
using System;
using System.Collections.Generic;

namespace DHOAgent
{
    public class PriceResult
    {
        public City city;
        public Item item;
        public List<Price> priceList;
        public String status;
        public int statusTime;

        public PriceResult()
        {
            this.priceList = new List<Price>();
        }
    }
}
