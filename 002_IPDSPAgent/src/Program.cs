using log4net.Config;
using System;

namespace IPDSPAgent
{
    static class Program
    {
        /// <summary>
        /// Starts the agent: one upgrade check, download and install through the Controller.
        /// </summary>
        [STAThread]
        static void Main()
        {
            XmlConfigurator.Configure();
            Controller.instance().run().Wait();
        }
    }
}
