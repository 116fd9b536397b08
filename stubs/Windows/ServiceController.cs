// Stand-in for the Windows service manager (System.ServiceProcess), with only the members that Winfix calls.
// It keeps the services in services.txt of the current folder, one "Name State" a line.
using System;
using System.IO;
using System.Threading;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        StartPending = 2,
        StopPending = 3,
        Running = 4,
        ContinuePending = 5,
        PausePending = 6,
        Paused = 7
    }

    public class ServiceController
    {
        private const string ServicesFile = "services.txt";
        private readonly string serviceName;

        public ServiceController(string name)
        {
            serviceName = name;
        }

        public ServiceControllerStatus Status
        {
            get
            {
                string[] lines = File.ReadAllLines(ServicesFile);
                return (ServiceControllerStatus)Enum.Parse(typeof(ServiceControllerStatus), lines[Find(lines)].Split(' ')[1]);
            }
        }

        public void Stop()
        {
            string[] lines = File.ReadAllLines(ServicesFile);
            int index = Find(lines);
            // Marks the service Stopped at once; the Stop of System.ServiceProcess only sends the
            // request and returns, so the service may still show StopPending until it ends.
            lines[index] = lines[index].Split(' ')[0] + " " + ServiceControllerStatus.Stopped;
            File.WriteAllLines(ServicesFile, lines);
        }

        public void WaitForStatus(ServiceControllerStatus desiredStatus)
        {
            while (Status != desiredStatus)
            {
                Thread.Sleep(250);
            }
        }

        private int Find(string[] lines)
        {
            int index = Array.FindIndex(lines, line => line.Split(' ')[0].Equals(serviceName, StringComparison.OrdinalIgnoreCase));
            if (index < 0)
            {
                throw new InvalidOperationException("Service " + serviceName + " was not found on computer '.'.");
            }
            return index;
        }
    }
}
