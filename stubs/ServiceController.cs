// Stand-in for the Windows service manager (System.ServiceProcess), compiled into UninstallRegula
// only off Windows. A service is the processes of its name: Running while one runs, Stopped when
// none does; Stop ends them.
using System.Diagnostics;
using System.Threading;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus { Stopped = 1, Running = 4 }

    public class ServiceController
    {
        private readonly string name;

        public ServiceController(string name)
        {
            this.name = name;
        }

        public ServiceControllerStatus Status =>
            Process.GetProcessesByName(name).Length > 0 ? ServiceControllerStatus.Running : ServiceControllerStatus.Stopped;

        public void Stop()
        {
            foreach (var process in Process.GetProcessesByName(name))
                process.Kill();
        }

        public void WaitForStatus(ServiceControllerStatus status)
        {
            while (Status != status)
                Thread.Sleep(100);
        }
    }
}
