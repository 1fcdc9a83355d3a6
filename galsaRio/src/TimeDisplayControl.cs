/*
 * Builds the timestamp prefix for log entries from two site options, which choose between the
 * simulator clock and the real clock and between Zulu and local time. Each variant starts with a
 * line break and ends with a source label and two spaces.
 */
using System;

namespace galsaRio
{
    public static class TimeDisplayControl
    {
        public static string Time
        {
            get
            {
                // The sim option picks the clock first, then the Zulu option picks UTC or local
                // time within that clock.
                if (SiteControlledOptions.SiteOption_LogTime_Sim)
                {
                    if (SiteControlledOptions.SiteOption_LogTime_Zulu)
                    {
                        return Time_FS_Zulu;
                    }
                    return Time_FS_Local;
                }
                if (SiteControlledOptions.SiteOption_LogTime_Zulu)
                {
                    return Time_RW_Zulu;
                }
                return Time_RW_Local;
            }
        }

        public static string Time_FS_Zulu
        {
            get
            {
                return "\r\n" + FS_Handler.Time_Zulu + " (SIM ZULU)  ";
            }
        }

        public static string Time_FS_Local
        {
            get
            {
                return "\r\n" + FS_Handler.Time_Local + " (SIM LOCAL)  ";
            }
        }

        public static string Time_RW_Zulu
        {
            get
            {
                // HH is a 24-hour format, so 2:05:09 pm UTC gives "\r\n14:05:09 (REAL ZULU)  ".
                return "\r\n" + string.Format("{0:HH:mm:ss}", DateTime.UtcNow) + " (REAL ZULU)  ";
            }
        }

        public static string Time_RW_Local
        {
            get
            {
                return "\r\n" + string.Format("{0:HH:mm:ss}", DateTime.Now) + " (REAL LOCAL)  ";
            }
        }
    }
}
