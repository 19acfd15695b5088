/*
 * Event data holding a single read-only flag, IsBinding, fixed at construction.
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
