/*
 * Holds the logged-in user in static state and supplies the current local time.
 */
using System;
using TeldeLia.Data.Model;

namespace TeldeLia.Data
{
    public class Session
    {
        public static User user { get; set; }

        public static DateTime Get_DateTimeNow() {
            return DateTime.Now;
        }
    }
}
