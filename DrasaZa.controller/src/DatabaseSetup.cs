using Microsoft.VisualStudio.TestTools.UnitTesting;

namespace DrasaZa.controller
{
    [TestClass]//Atributo de Classe
    public class DatabaseSetup
    {
        /// <summary>
        /// MSTest runs this once before any test in the assembly. It currently does nothing.
        /// </summary>
        [AssemblyInitialize] // atributo de Método
        public static void IntializeAssembly(TestContext ctx)
        {
        }
    }
}
