/*
 * Event data holding one double, P0, fixed at construction.
 */
using System;

namespace Com.Android.Advance
{
    public class MeasureEventArgs : EventArgs
    {
        public MeasureEventArgs(double p0)
        {
            P0 = p0;
        }

        public double P0 { get; }
    }
}
