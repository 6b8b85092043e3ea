/*
 * Supplies a fixed table of basketball standings as sample data. Standings holds one team's row,
 * and StandingsDetails.GetData builds the whole table from literals on each call, with no
 * database, file or network access. Nothing here computes, validates or sorts the figures: every
 * value is stored as written, and the list keeps the written order.
 */
using System.Collections.Generic;
using System.Web;

namespace MobileMvcSampleBrowser.Models
{
    /// <summary>
    /// One row of the table, a plain property bag with no constructor and no checks, so each field
    /// is set on its own and none is derived from another.
    /// </summary>
    public class Standings
    {
        /// <summary>
        /// Team name as displayed; it is not used as a key, so nothing checks that names are
        /// unique.
        /// </summary>
        public string Team { get; set; }

        /// <summary>
        /// Games won; with Loss it gives games played, so 16 won and 3 lost is 19 games.
        /// </summary>
        public int Won { get; set; }

        /// <summary>
        /// Games lost, held as an int, so unlike GB it cannot carry a half value.
        /// </summary>
        public int Loss { get; set; }

        /// <summary>
        /// Winning fraction, stored as given rather than worked out from Won and Loss. For Chicago,
        /// 16 / (16 + 3) = 0.8421..., written here rounded to three places as 0.842; a change to
        /// Won or Loss needs this value changed by hand.
        /// </summary>
        public double Percent { get; set; }

        /// <summary>
        /// Record over the last ten games as "won-lost" text such as "9-1"; it is kept as a string
        /// so it shows as written, and nothing here splits or checks it.
        /// </summary>
        public string L10 { get; set; }

        /// <summary>
        /// Games behind, a double so half values such as 2.5 or 3.5 can be held; like Percent it is
        /// a literal and is not computed from the other fields.
        /// </summary>
        public double GB { get; set; }
    }

    /// <summary>
    /// Static holder for the sample data; it has no fields, so nothing is kept between calls.
    /// </summary>
    public static class StandingsDetails
    {
        /// <summary>
        /// Builds and returns a new list on each call, with new Standings objects too, so a caller
        /// that sorts, filters or edits the result does not change what later callers get.
        /// </summary>
        public static List<Standings> GetData()
        {
            // Rows reach the caller in the order written here. The list is not ordered by Percent
            // or GB; for example Indiana at 0.733 comes after Washington at 0.706, so any ranking
            // has to be done by whoever uses the list.
            List<Standings> Catalog = new List<Standings>
                {
                    new Standings {
                        // Each initializer sets all six properties; the trailing comma after the
                        // last one is allowed by C# and has no effect.
                        Team = "Chicago",
                        Won = 16,
                        Loss = 3,
                        Percent = 0.842,
                        L10 = "9-1",
                        GB = 0,
                    },
                    new Standings {
                        Team = "Oklahoma City",
                        Won = 14,
                        Loss = 3,
                        Percent = 0.824,
                        L10 = "9-1",
                        GB = 0,
                    },
                    new Standings {
                        Team = "Washington",
                        Won = 12,
                        Loss = 5,
                        Percent = 0.706,
                        L10 = "7-3",
                        GB = 2,
                    },
                    new Standings {
                        Team =  "Indiana",
                        Won = 11,
                        Loss = 4,
                        Percent = 0.733,
                        L10 =  "7-3",
                        GB = 3,
                    },
                    new Standings {
                        Team = "Atlanta",
                        Won = 13,
                        Loss = 5,
                        Percent = 0.722,
                        L10 = "8-2",
                        GB = 2.5,
                    },
                    new Standings {
                        Team = "Philadelphia",
                        Won = 12,
                        Loss = 5,
                        Percent = 0.706,
                        L10 = "7-3",
                        GB = 3,
                    },
                    new Standings {
                        Team = "Orlando",
                        Won = 11,
                        Loss = 5,
                        Percent = 0.688,
                        L10 = "7-3",
                        GB = 3.5,
                    },
                    new Standings {
                        Team = "Miami",
                        Won = 11,
                        Loss = 5,
                        Percent = 0.688,
                        L10 = "6-4",
                        GB = 3.5,
                    },
                    new Standings {
                        Team = "L.A. Clippers",
                        Won = 9,
                        Loss = 5,
                        Percent = 0.643,
                        L10 = "7-3",
                        GB = 3.5,
                    },
                    new Standings {
                        Team = "Toronto",
                        Won = 11,
                        Loss = 7,
                        Percent = 0.611,
                        L10 = "5-5",
                        GB = 3.5,
                    },
                    new Standings {
                        Team = "Utah",
                        Won = 10,
                        Loss = 5,
                        Percent = 0.643,
                        L10 = "8-2",
                        GB = 3,
                    },
                    new Standings {
                        Team = "Indiana Bulls",
                        Won = 10,
                        Loss = 5,
                        Percent = 0.643,
                        L10 = "8-2",
                        GB = 3,
                    },
                    new Standings {
                        Team =  "Dallas",
                        Won = 11,
                        Loss = 7,
                        Percent = 0.611,
                        L10 = "8-2",
                        GB = 3.5,
                    },
                    new Standings {
                        Team = "Mempis",
                        Won = 9,
                        Loss = 6,
                        Percent = 0.600,
                        L10 = "7-3",
                        GB = 4,
                    },
                    new Standings {
                        Team = "Miami Magic",
                        Won = 9,
                        Loss = 6,
                        Percent = 0.600,
                        L10 = "7-3",
                        GB = 4,
                    },
                    new Standings {
                        Team =  "Houston",
                        Won = 10,
                        Loss = 7,
                        Percent = 0.588,
                        L10 = "8-2",
                        GB = 4,
                    },
                    new Standings {
                        Team =  "Portland",
                        Won = 10,
                        Loss = 7,
                        Percent = 0.588,
                        L10 = "7-3",
                        GB = 4,
                    },
                    new Standings {
                        Team =  "L.A, Lakers",
                        Won = 10,
                        Loss = 8,
                        Percent = 0.556,
                        L10 = "6-4",
                        GB = 4.5,
                    },
                    new Standings {
                        Team = "Boston",
                        Won = 7,
                        Loss = 9,
                        Percent = 0.438,
                        L10 = "4-6",
                        GB = 7.5,
                    },
                    new Standings {
                        Team = "Minnesota",
                        Won = 7,
                        Loss = 10,
                        Percent = 0.412,
                        L10 = "5-5",
                        GB = 7,
                    },
                    new Standings {
                        Team = "Phoenix",
                        Won = 6,
                        Loss = 10,
                        Percent = 0.375,
                        L10 = "4-6",
                        GB = 7.5,
                    },
                    new Standings {
                        Team = "Cleveland",
                        Won = 6,
                        Loss = 9,
                        Percent =  0.400,
                        L10 = "3-7",
                        GB = 8,
                    },
                    new Standings {
                        Team =  "Milwaukee",
                        Won = 6,
                        Loss = 10,
                        Percent = 0.375,
                        L10 = "4-6",
                        GB = 8.5,
                    },
                    new Standings {
                        Team = "Newyork",
                        Won = 6,
                        Loss = 10,
                        Percent = 0.375,
                        L10 = "4-6",
                        GB = 8.5,
                    },
                    new Standings {
                        Team = "Sacromento",
                        Won = 6,
                        Loss = 12,
                        Percent = 0.333,
                        L10 = "7-3",
                        GB = 9,
                    },
                    new Standings {
                        Team = "New Jersey",
                        Won = 5,
                        Loss = 13,
                        Percent = 0.278,
                        L10 = "3-7",
                        GB = 10.5,
                    },
                    new Standings {
                        Team = "New Pistons",
                        Won = 5,
                        Loss = 13,
                        Percent = 0.278,
                        L10 = "3-7",
                        GB = 10.5
                    },
                    new Standings {
                        Team = "Golden State",
                        Won = 5,
                        Loss = 10,
                        Percent = 0.333,
                        L10 = "3-7",
                        GB = 8,
                    },
                    new Standings {
                        Team = "San Antonio",
                        Won = 4,
                        Loss = 13,
                        Percent = 0.235,
                        L10 = "1-9",
                        GB = 11,
                    },
                    new Standings {
                        Team = "Detroit",
                        Won = 4,
                        Loss = 14,
                        Percent = 8.222,
                        L10 = "2-8",
                        GB = 11.5,
                    },
                    new Standings {
                        Team = "Golden Bobcats",
                        Won = 4,
                        Loss = 14,
                        Percent = 8.222,
                        L10 = "2-7",
                        GB = 11.5,
                    },
                    new Standings {
                        Team = "Charlotte",
                        Won = 3,
                        Loss = 14,
                        Percent = 0.176,
                        L10 = "1-9",
                        GB = 12,
                    },
                    new Standings {
                        Team = "New Orleans",
                        Won = 3,
                        Loss = 14,
                        Percent = 0.376,
                        L10 = "1-9",
                        GB = 11,
                    },
                    new Standings {
                        Team = "San Dallas",
                        Won = 3,
                        Loss = 14,
                        Percent = 0.118,
                        L10 = "2-8",
                        GB = 13,
                    },
                    new Standings {
                        Team = "Denver",
                        Won = 2,
                        Loss = 15,
                        Percent = 0.118,
                        L10 = "2-8",
                        GB = 13,
                    },
                    new Standings {
                        Team = "L.A. Nuggets",
                        Won = 2,
                        Loss = 15,
                        Percent = 0.118,
                        L10 = "2-8",
                        GB = 13,
                    }
                };
            // The returned list is never null or empty; it always holds the 36 rows above.
            return Catalog;
        }
    }
}
