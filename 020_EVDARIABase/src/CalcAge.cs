using System;

namespace EVDARIA.Base {
    /// <summary>
    /// Works from m_dtAge, a DateTime whose Year and Month count up from year 1 and month 1. The
    /// getters also cache their results in fields.
    /// </summary>
    public class CalcAge {

        /// <summary>
        /// Date of birth
        /// </summary>
        private DateTime m_dtDoB;     
        /// <summary>
        /// date now
        /// </summary>
        private DateTime m_dtNow;     
        /// <summary>
        /// some other date
        /// </summary>
        private DateTime m_dtAge;     

        /// <summary>
        /// age in years
        /// </summary>
        private int m_ageYear;      
        /// <summary>
        /// age in months
        /// </summary>
        private int m_ageMonths;     
        /// <summary>
        /// age in days
        /// </summary>
        private int m_ageDays;     
        /// <summary>
        /// age in hours
        /// </summary>
        private int m_ageHours;     
        /// <summary>
        /// age in minutes
        /// </summary>
        private int m_ageMinutes;     

        /// <summary>
        /// day
        /// </summary>
        private int m_day;    
        /// <summary>
        /// month
        /// </summary>
        private int m_month;      
        /// <summary>
        /// year
        /// </summary>
        private int m_year;    
        /// <summary>
        /// Hour on 24 hour clock
        /// </summary>
        private int m_hour;     
        /// <summary>
        /// minute
        /// </summary>
        private int m_minute;     

        /// <summary>
        /// Calculated age in years
        /// </summary>
        private int AgeInYears {
            get {
                // Year 1 means zero whole years, so m_dtAge of year 31 gives 30.
                m_ageYear = m_dtAge.Year - 1;
                return m_ageYear;
            }
        }

        /// <summary>
        /// Calculated age in months
        /// </summary>
        private int AgeInMonths {
            get {
                // Reads m_ageYear rather than calling AgeInYears, so AgeInYears must be read first
                // or this uses a stale value.
                m_ageMonths = m_ageYear * 12;
                m_ageMonths += (m_dtAge.Month - 1); //-1 because the year started in January =1
                return m_ageMonths;
            }
        }

        /// <summary>
        /// Calculated age in days
        /// </summary>
        private int AgeInDays {
            get {
                // Counts calendar days by DayOfYear only, ignoring time of day.
                if (m_dtDoB.Year == m_dtNow.Year) {
                    //if born in same year, just subtract
                    m_ageDays = m_dtNow.DayOfYear - m_dtDoB.DayOfYear;
                } else {
                    //if not born this year
                    if (DateTime.IsLeapYear(m_dtDoB.Year)) {
                        //if born in leap year must subtract birthday from 366 since DayOfYear is incremented
                        m_ageDays = 366 - m_dtDoB.DayOfYear;
                    } else {
                        //if born in non-leap year ....
                        m_ageDays = 365 - m_dtDoB.DayOfYear;
                    }

                    //add in years in between
                    for (int i = m_dtDoB.Year + 1; i < m_dtNow.Year; i++) {
                        // Each full year between the two gets 366 or 365 days. Born on day 300 of
                        // a 365-day year and now day 10 of the next year gives 65 + 10 = 75.
                        if (DateTime.IsLeapYear(i)) {
                            m_ageDays += 366;
                        } else {
                            m_ageDays += 365;
                        }
                    }

                    //finally, add in days this year
                    m_ageDays += m_dtNow.DayOfYear;
                }

                // Negative when m_dtNow is before m_dtDoB in the same year.
                return m_ageDays;
            }
        }

        /// <summary>
        /// Calculated age in hours
        /// </summary>
        private int AgeInHours {
            get {
                m_ageHours = AgeInDays * 24;
                // This hour difference can be negative. For example, 2 days with birth at 20h and
                // now at 5h gives 48 - 15 = 33.
                m_ageHours += m_dtNow.Hour - m_dtDoB.Hour; //difference between the current hour and the hour of birth
                return m_ageHours;
            }
        }

        /// <summary>
        /// Calculated age in minutes
        /// </summary>
        private int AgeInMinutes {
            get {
                m_ageMinutes = AgeInHours * 60;
                // As with hours, a negative minute difference subtracts from the total.
                m_ageMinutes += m_dtNow.Minute - m_dtDoB.Minute; //difference between the current minute and the minute of birth
                return m_ageMinutes;
            }
        }

        /// <summary>
        /// Months beyond the whole years
        /// </summary>
        private int MonthDiff {
            get {
                // Inherits AgeInMonths' reliance on m_ageYear having been set beforehand.
                return AgeInMonths % 12;
            }
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public CalcAge() {
        }
    }
}
