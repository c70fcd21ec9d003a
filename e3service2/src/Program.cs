using System.ServiceProcess;

namespace e3service2
{
    static class Program
    {
        /// <summary>
        /// Entry point of the service process: hands e3sCore to the service control manager.
        /// </summary>
        static void Main()
        {
            ServiceBase.Run(new e3sCore());
        }
    }
}
