/*
 * Reports available physical, total physical and total virtual memory in bytes through Visual
 * Basic's ComputerInfo, creating a new instance on each read. Any exception turns the result into
 * 0, so 0 means the figure could not be read.
 */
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
                catch (System.Exception)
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
                catch (System.Exception)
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
                catch (System.Exception)
                {
                    return 0;
                }
            }
        }
    }
}
