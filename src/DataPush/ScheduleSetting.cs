/*
 * Immutable schedule settings: a schedule type and an optional default TimeSpan, both fixed at
 * construction.
 */
using System;

namespace Lib_Common.Shared.DataPush
{
    public class ScheduleSetting
    {
        /// <summary>
        /// The time defaults to null, and the push metadata classes pass only the type.
        /// </summary>
        public ScheduleSetting(ScheduleType stype, TimeSpan? time = null)
        {
            this.Type = stype;
            this.DefaultTime = time;
        }

        public ScheduleType Type { get; private set; }
        public TimeSpan? DefaultTime { get; private set; }
    }
}
