/*
 * Read-only updater progress payload: status, sub-status and a current value against a total, both
 * doubles.
 */
using System;

namespace Fenberia.Data
{
    public class UpdaterProgressArgs : EventArgs
    {
        /// <summary>
        /// Parameter order (status first, then counts) differs from property declaration order.
        /// </summary>
        public UpdaterProgressArgs(UpdaterStatus status, UpdaterSubStatus subStatus, double current, double totalCount)
        {
            Current = current;
            TotalCount = totalCount;
            Status = status;
            SubStatus = subStatus;
        }
        public double Current { get; }

        public double TotalCount { get; }

        public UpdaterStatus Status { get; }

        public UpdaterSubStatus SubStatus { get; }
    }
}
