/*
 * Stops a second copy of the program from starting by counting running processes that have the
 * same executable file name. Only when no other copy is found does it run frmNotifyLogin as the
 * main form.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Management;
using System.Reflection;

namespace AssistantTalabe
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            int instances = GetNumberOfRunningInstances();

            // The count includes this process, so 1 means no other copy is running. Exit returns
            // without opening any window, because no message loop has started yet.
            if (instances > 1)
            {
                MessageBox.Show("برنامه در حال اجرا می باشد");
                Application.Exit();
            }
            else
            {
               Application.Run(new frmNotifyLogin());
            }
        }

        /// <summary>
        /// Returns 0, 1 or 2: counting stops at the second match, since Main only asks whether
        /// there is more than one. Any process with the same file name counts, whatever folder it
        /// runs from.
        /// </summary>
        private static int GetNumberOfRunningInstances()
        {
            string[] arrPath = Assembly.GetExecutingAssembly().Location.Split("\\".ToCharArray());
            string exeName = arrPath[arrPath.Length - 1];
            // Backslashes and single quotes in the name are escaped so they cannot break the
            // quoted string in the WQL query.
            string strQuery = "select name from CIM_Process where name = '" + exeName.Replace("\\", "\\\\").Replace("'", "\\'") + "'";
            using (ManagementObjectSearcher mos = new ManagementObjectSearcher(strQuery))
            using (ManagementObjectCollection found = mos.Get())
            {
                int intExecutableCount = 0;
                foreach (ManagementObject mo in found)
                {
                    mo.Dispose();
                    intExecutableCount++;
                    if (intExecutableCount > 1) 
                    {
                        return intExecutableCount;
                    }
                }
                return intExecutableCount;
            }
        }
    }
}
