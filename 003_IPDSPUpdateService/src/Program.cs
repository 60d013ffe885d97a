using System.ServiceProcess;

namespace IPDSPUpdateService
{
    static class Program
    {
        /// <summary>
        /// Point d'entrée principal de l'application.
        /// </summary>
        static void Main()
        {
            ServiceBase.Run(new UpdateService());


        }

      

    }
}
