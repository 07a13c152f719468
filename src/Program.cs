/*
 * Checks that a series of .NET Framework library assemblies can be loaded by touching one type
 * from each in turn, and prints a confirmation line after each check succeeds. Main runs the
 * checks in a fixed order inside one try block. The first exception stops the remaining checks,
 * its message is printed, and the process exits with -1. Exit code 0 means every check completed.
 */
using System;
using System.Data;

using System.ServiceProcess;
using System.Configuration;
using System.Configuration.Install;
using System.Runtime.Serialization.Formatters.Soap;


namespace NFWCHk
{
    class Program
    {
        static int Main(string[] args)
        {
            // An exception from any check, including a failure to load its assembly, lands in the
            // single catch below, so no check needs its own handler.
            try
            {
                CheckDrawing();

                CheckXml();

                CheckWindowsForms();

                CheckConfiguration();

                CheckManagement();

                CheckTransactions();
                CheckData();
                CheckAccessibility();
                CheckServiceProcess();
                CheckConfigurationInstall();
                CheckSerializationFormattersSoap();
          
                // Reached only when all eleven checks returned normally.
                return 0;
            }
            catch (System.Exception err)
            {
                System.Console.WriteLine("Check .Net Framework 2.0 Error:" + err.Message);
                // Failure is reported through the exit code, and only the first error's message is
                // printed, because the checks after it never run.
                return -1;
            }

        }

        static void CheckDrawing()
        {
            // A small bitmap keeps the probe cheap; the object is created and then discarded
            // without further use.
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(10,10);
            System.Console.WriteLine(".Net Framework 2.0 System.Drawing is well.");
        }

        static void CheckXml()
        {
            System.Xml.XmlDocument xmlDoc = new System.Xml.XmlDocument();
            System.Console.WriteLine(".Net Framework 2.0 System.Xml is well.");
        }

        static void CheckWindowsForms()
        {
            System.Windows.Forms.Form form = new System.Windows.Forms.Form();
            System.Console.WriteLine(".Net Framework 2.0 System.Windows.Forms is well.");
        }
        
        static void CheckManagement()
        {
            System.Management.ManagementObject managementObject = new System.Management.ManagementObject();
            System.Console.WriteLine(".Net Framework 2.0 System.Management is well.");
        }
        
        static void CheckConfiguration()
        {
            // Reading AppSettings exercises ConfigurationManager; the returned collection is not
            // inspected.
            System.Collections.Specialized.NameValueCollection appSettings = System.Configuration.ConfigurationManager.AppSettings;
            System.Console.WriteLine(".Net Framework 2.0 System.Configuration is well.");
        }

        static void CheckTransactions()
        {
            System.Transactions.TransactionScope transactionScope = new System.Transactions.TransactionScope();
            System.Console.WriteLine(".Net Framework 2.0 System.Transactions is well.");
        }

        static void CheckData()
        {
            System.Data.DataTable dataTable = new System.Data.DataTable();
            System.Console.WriteLine(".Net Framework 2.0 System.Data is well.");
        }

        static void CheckAccessibility()
        {
            // IAccessible is an interface, so typeof is used instead of construction; resolving
            // the type still requires the Accessibility assembly.
            System.Type accessibleType = typeof(Accessibility.IAccessible);
            System.Console.WriteLine(".Net Framework 2.0 Accessibility is well.");
        }
        
        static void CheckServiceProcess()
        {
            System.ServiceProcess.ServiceController serviceController = new System.ServiceProcess.ServiceController();
            System.Console.WriteLine(".Net Framework 2.0 System.ServiceProcess is well.");
        }

        static void CheckConfigurationInstall()
        {
            System.Configuration.Install.Installer installer = new System.Configuration.Install.Installer();
            System.Console.WriteLine(".Net Framework 2.0 System.Configuration.Install is well.");
        }

        static void CheckSerializationFormattersSoap()
        {
            // Only construction is tested here; nothing is serialized.
            System.Runtime.Serialization.Formatters.Soap.SoapFormatter soapFormatter = new System.Runtime.Serialization.Formatters.Soap.SoapFormatter();
            System.Console.WriteLine(".Net Framework 2.0 System.Runtime.Serialization.Formatters.Soap is well.");
        }
    }
}
