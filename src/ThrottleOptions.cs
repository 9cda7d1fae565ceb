/*
 * One throttle time slot: a start and an end time, with a rate and a percentage.
 */
using System;

namespace TORTEZA.MailExaminerCommon
{
    [Serializable]
    public class ThrottleOptions
    {
        public DateTime StartTime;
        public DateTime EndTime;
        public long Throttlingkbps;
        public float ThrottlingPercentage;

        public ThrottleOptions()
        {
        }
    }
}
