/*
 * Event data holding one read-only flag, IsBinding, set by the constructor.
 */
using System;

namespace ZentaTia.DataLoading
{
    public class DataSourceEventArgs : EventArgs
    {
        public bool IsBinding { get; }

        public DataSourceEventArgs(bool isBinding)
        {
            IsBinding = isBinding;
        }
    }
}
