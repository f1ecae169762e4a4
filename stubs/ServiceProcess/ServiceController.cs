// Stand-in for System.ServiceProcess.ServiceController: a service's state is the string value
// "State" (a ServiceControllerStatus name, Stopped when absent) of
// HKLM\SYSTEM\CurrentControlSet\Services\<name>; a missing key is a service that is not installed.
using Microsoft.Win32;

namespace System.ServiceProcess
{
    public enum ServiceControllerStatus
    {
        Stopped = 1,
        Running = 4,
        Paused = 7
    }

    public class ServiceController
    {
        private readonly string _serviceName;
        private ServiceControllerStatus? _status;

        public ServiceController(string name)
        {
            _serviceName = name;
        }

        /// <summary>
        /// Read once and kept until Refresh, as the framework's class does.
        /// </summary>
        public ServiceControllerStatus Status
        {
            get
            {
                if (_status == null)
                {
                    using (var key = OpenKey(false))
                    {
                        _status = (ServiceControllerStatus)Enum.Parse(typeof(ServiceControllerStatus), (string)key.GetValue("State", "Stopped"));
                    }
                }
                return _status.Value;
            }
        }

        public void Refresh()
        {
            _status = null;
        }

        public void Start()
        {
            SetState(ServiceControllerStatus.Running);
        }

        public void Stop()
        {
            SetState(ServiceControllerStatus.Stopped);
        }

        public void Continue()
        {
            SetState(ServiceControllerStatus.Running);
        }

        /// <summary>
        /// Holds no handle: nothing to free.
        /// </summary>
        public void Close()
        {
        }

        private void SetState(ServiceControllerStatus status)
        {
            using (var key = OpenKey(true))
            {
                key.SetValue("State", status.ToString());
            }
        }

        private RegistryKey OpenKey(bool writable)
        {
            var key = Registry.LocalMachine.OpenSubKey(@"SYSTEM\CurrentControlSet\Services\" + _serviceName, writable);
            if (key == null) throw new InvalidOperationException($"Service {_serviceName} was not found on computer '.'.");
            return key;
        }
    }
}
