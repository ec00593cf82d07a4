/*
 * Reads memory figures through the VisualBasic ComputerInfo class and reports 0 when a read
 * throws. The used-memory ratio treats a total of 0 as a failure.
 */
using System;
using Microsoft.VisualBasic.Devices;


namespace BELNOREL.Tools
{
    public class MachineInfo
    {
        public static ulong AvailablePhysicalMemory
        {
            get
            {
                try
                {
                    return new ComputerInfo().AvailablePhysicalMemory;
                }
                catch (Exception)
                {
                    return 0;
                }
            }
        }

        public static ulong TotalPhysicalMemory
        {
            get
            {
                try
                {
                    return new ComputerInfo().TotalPhysicalMemory;
                }
                catch (Exception)
                {
                    return 0;
                }
            }
        }

        public static ulong TotalVirtualMemory
        {
            get
            {
                try
                {
                    return new ComputerInfo().TotalVirtualMemory;
                }
                catch (Exception)
                {
                    return 0;
                }
            }
        }

        public static bool TryGetUsedPhysicalMemoryRatio(out double usedRatio)
        {
            usedRatio = 0;

            try
            {
                // A total of 0 means the read failed, and it would also make the division below
                // undefined, so false is returned.
                ulong total = TotalPhysicalMemory;
                if (total == 0)
                    return false;

                ulong available = AvailablePhysicalMemory;
                // The two values come from separate reads, so available is capped at total to keep
                // the ratio within 0 to 1.
                if (available > total)
                    available = total;

                // For example, 16 GB total with 4 GB available gives (16 - 4) / 16 = 0.75.
                usedRatio = (double)(total - available) / total;
                return true;
            }
            catch (Exception)
            {
                usedRatio = 0;
                return false;
            }
        }
    }
}
