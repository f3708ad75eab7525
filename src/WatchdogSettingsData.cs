/*
 * Plain holder for watchdog settings, disabled and all zero by default, whose setters store values
 * unchecked.
 */
using System;

namespace CoreConfig
{
    public class WatchdogSettingsData
    {
        private bool watchdogEnabled = false;
        private byte watchdogPin = 0;
        /// <summary>
        /// Interval and pulse duration are 16-bit, so each ranges over 0–65535. No unit is fixed by
        /// this class.
        /// </summary>
        private UInt16 watchdogInterval = 0;
        private UInt16 watchdogPulseDuration = 0;

        public bool WatchdogEnabled
        {
            get { return watchdogEnabled; }
            set
            {
                watchdogEnabled = value;
                
            }
        }

        public byte WatchdogPin
        {
            get { return watchdogPin; }
            set
            {
                watchdogPin = value;
                
            }
        }

        public UInt16 WatchdogInterval
        {
            get { return watchdogInterval; }
            set
            {
                watchdogInterval = value;
                
            }
        }

        public UInt16 WatchdogPulseDuration
        {
            get { return watchdogPulseDuration; }
            set
            {
                watchdogPulseDuration = value;
                
            }
        }


    } // WatchdogSettingsData
}
