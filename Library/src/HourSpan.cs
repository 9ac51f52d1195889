/*
 * Holds one opening window of a location, with its menus, site address and coordinates; StartTime
 * parses StartTimeOfDay into hours and minutes, and StopTime adds DurationInTicks to that.
 */
using System;
using System.Collections.Generic;

namespace Library
{

    public class HourSpan
    {

        public HourSpan()
        {
            // Menus starts as an empty list, so items can be added without a null check, though
            // the setter can still replace it with null.
            this.Menus = new List<Menu>();
        }

        public Guid Id { get; set; }

        public int LocationId { get; set; }

        public byte StartDayOfWeek { get; set; }

        public string StartTimeOfDay { get; set; }

        public long DurationInTicks { get; set; }

        public string Description { get; set; }

        public string SiteAddress { get; set; }

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        public TimeSpan StartTime
        {
            get
            {
                string st = this.StartTimeOfDay;
                st = "0000" + st;
                // The "0000" prefix is added before four characters are taken and split into hour
                // and minute digits; a null StartTimeOfDay concatenates to just "0000", and
                // non-numeric pieces make Convert.ToInt32 throw a FormatException.
                string s = st.Right(4), hs = s.Left(2), ms = s.Right(2);
                int h = Convert.ToInt32(hs), m = Convert.ToInt32(ms);
                return new TimeSpan(0, h, m, 0);
            }
        }

        public TimeSpan StopTime
        {
            get
            {
                TimeSpan t = this.StartTime;
                TimeSpan d = TimeSpan.FromTicks(this.DurationInTicks);
                // The sum is not wrapped to a single day: 22:00 plus four hours of ticks gives
                // 1.02:00:00.
                return t.Add(d);
            }
        }

        public IList<Menu> Menus { get; set; }

    }

}
